/*
 * Checks the database layer against the code: the catalogue tables must hold exactly the module
 * and permission codes of the enums, and Datos.Transaccion must undo every call of a DataSet when
 * one of them fails. The tests read tables with Bd.Tabla and write rows with Bd.Ejecutar.
 */
using System;
using System.Data;
using System.Linq;
using MdlAutorizaciones;
using Utilidad;
using Xunit;

namespace Tests
{
    public class BaseDatosTests
    {
        // The catalogues hold exactly the module and permission codes of the code's enums,
        // each permission under its module.
        [Fact]
        public void LosCatalogosGuardanLosCodigosDeLosEnums()
        {
            // Each module row becomes "code description", with the description in lower case so
            // the stored case does not matter; ordering by code puts 10 before 17.
            var modulosGuardados = Bd.Tabla("SELECT seguri_codigo, seguri_descripcion FROM SOL_SEGURI_MODULO ORDER BY seguri_codigo")
                .AsEnumerable().Select(r => r.Field<int>(0) + " " + r.Field<string>(1).ToLower());
            Assert.Equal(new[] { "10 siniestro", "17 emision" }, modulosGuardados);

            // Builds one "module permission name" string for every value of both permission enums,
            // prefixing emision values with module 17 and siniestro values with module 10.
            var esperados = Enum.GetValues(typeof(permisosEmision)).Cast<permisosEmision>().Select(p => (int)modulos.emision + " " + (int)p + " " + p)
                .Concat(Enum.GetValues(typeof(permisosSiniestro)).Cast<permisosSiniestro>().Select(p => (int)modulos.siniestro + " " + (int)p + " " + p));
            var guardados = Bd.Tabla("SELECT modulo, permiso, descripcion FROM SOL_AUTORIZACION_PERMISOS")
                .AsEnumerable().Select(r => r.Field<int>(0) + " " + r.Field<int>(1) + " " + r.Field<string>(2));
            // Both sides are sorted because the permissions query has no ORDER BY; the sequence
            // comparison then fails on any missing, extra or duplicated row.
            Assert.Equal(esperados.OrderBy(x => x), guardados.OrderBy(x => x));
        }

        // A transaction whose second call fails leaves the first undone and rethrows.
        [Fact]
        public void TransaccionSeDeshaceSiUnaLlamadaFalla()
        {
            // The table is emptied first so the one request inserted below is Rows[0] in the final
            // check, which has no WHERE.
            Bd.Vaciar();
            var id = Bd.Ejecutar("INSERT INTO SOL_AUTORIZACION_REQUERIMIENTOS (ciaId, sucursal, usuario, modulo, permiso) VALUES ('01', 1, 'ADMIN', 17, 1)");
            // The table name and columns are what the transaction reads; each row is one call, and
            // both rows point at the same request, with "A" first and "X" second.
            var llamadas = new DataTable("SOL_SEGURO_AUTORIZACION_A");
            llamadas.Columns.Add("id_requerimiento", typeof(int));
            llamadas.Columns.Add("estado", typeof(string));
            llamadas.Rows.Add(id, "A");
            llamadas.Rows.Add(id, "X");
            var datos = new DataSet();
            datos.Tables.Add(llamadas);

            Assert.ThrowsAny<Exception>(() => Datos.Transaccion(datos));

            // A null estado shows the "A" from the first row was undone as well, not only that "X"
            // was never stored.
            Assert.Equal(DBNull.Value, Bd.Tabla("SELECT estado FROM SOL_AUTORIZACION_REQUERIMIENTOS").Rows[0][0]);
        }
    }
}
