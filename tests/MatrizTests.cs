/*
 * Checks the matrix screen, where one grid crosses lines with levels and another crosses lines
 * with documents. A ticked level cell is saved as a row of SOL_AUTORIZACION_RAMOS_NIVELES and a
 * ticked document cell as a row of SOL_AUTORIZACION_EXCLUSIONES. After saving, the grids must show
 * those ticks and no others.
 */
using System.Data;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using MdlAutorizaciones.Dialogos;
using Xunit;

namespace Tests
{
    public class MatrizTests
    {
        // A line ticked for a level and a line ticked for a document are saved, and the
        // screen reloads them ticked.
        [Fact]
        public void MarcarNivelYDocumentoPorRamo()
        {
            using (var usuario = new Usuario())
            {
                // P1 is inserted but never ticked; only P2's id goes into the level column key.
                Bd.Ejecutar("INSERT INTO SOL_AUTORIZACION_PERFILES (descripcion, estado) VALUES ('P1', 1)");
                var p2 = Bd.Ejecutar("INSERT INTO SOL_AUTORIZACION_PERFILES (descripcion, estado) VALUES ('P2', 1)");
                var r1 = Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS (ciaId, titulo) VALUES ('01', 'R1')");
                var r2 = Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS (ciaId, titulo) VALUES ('01', 'R2')");
                var d1 = Bd.Ejecutar("INSERT INTO SOL_SEGURO_DOCUMENTOS (titulo) VALUES ('D1')");
                // Column keys are built from the inserted ids: the level key joins a leading 2,
                // P2's id and its description with "|", and the document key joins D1's id and its
                // title.
                var nivel = "2|" + p2 + "|P2";
                var documento = d1 + "|D1";

                var forma = usuario.Abrir<AUT_FrmAutorizacionRamo>("Ramos por nivel y documento");
                var niveles = Usuario.Control<UltraGrid>(forma, "uwgRamosNiveles");
                var documentos = Usuario.Control<UltraGrid>(forma, "uwgRamosDocumentos");
                // Row 0 of the level grid and row 1 of the document grid are ticked; the saved
                // rows show they are lines R1 and R2.
                Usuario.Editar(Usuario.Banda(niveles), 0, nivel, true);
                Usuario.Editar(Usuario.Banda(documentos), 1, documento, true);
                Usuario.Clic(forma, "Guardar");

                Assert.Equal(new[] { "Datos Guardados con Exito" }, usuario.Mensajes);
                var requisito = Bd.Tabla("SELECT ciaId, sucursal, id_proceso, id_ramo, id_nivel FROM SOL_AUTORIZACION_RAMOS_NIVELES").Rows.Cast<DataRow>().Single();
                // sucursal comes back as a long (1L) and the process as 17; Single fails if the
                // save wrote more than one row.
                Assert.Equal(new object[] { "01", 1L, 17, r1, p2 }, requisito.ItemArray);
                var exclusion = Bd.Tabla("SELECT ciaId, sucursal, id_ramo, id_documento FROM SOL_AUTORIZACION_EXCLUSIONES").Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "01", 1L, r2, d1 }, exclusion.ItemArray);
                // Reading the cells after saving checks that each grid holds exactly one tick, in
                // the row ticked.
                Assert.Equal(new object[] { true, false }, niveles.Rows.Select(r => r.Cells[nivel].Value).ToArray());
                Assert.Equal(new object[] { false, true }, documentos.Rows.Select(r => r.Cells[documento].Value).ToArray());
            }
        }
    }
}
