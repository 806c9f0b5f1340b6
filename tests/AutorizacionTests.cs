/*
 * Drives the authorization screen the way a user would. Each test inserts requests into the test
 * database through Requerimiento, opens AUT_FrmAutorizacion and clicks its toolbar and grid bands.
 * It then checks the message boxes shown and the estado stored for each request.
 */
using System;
using System.Data;
using System.Linq;
using Common;
using Infragistics.Win.UltraWinGrid;
using MdlAutorizaciones.Movimientos;
using Utilidad;
using Xunit;

namespace Tests
{
    public class AutorizacionTests
    {
        private static int Requerimiento(int ramo, int poliza, int permiso, string usuario = "ADMIN", string estado = null)
        {
            return Bd.Ejecutar("INSERT INTO SOL_AUTORIZACION_REQUERIMIENTOS (ciaId, sucursal, usuario, modulo, permiso, ramoId, poliza, ejercicio, limite, valor, cliente, user_request, estado) " +
                               "VALUES ('01', 1, @p0, 17, @p1, @p2, @p3, 2026, 100, 150, 'CLIENTE', 'VENDEDOR', @p4)", usuario, permiso, ramo, poliza, estado);
        }

        // The user's pending requests in two groups; the first group approved as a whole, one
        // request of the second denied alone (the group turns blank); Guardar stores A, A, N and
        // leaves the untouched request pending.
        [Fact]
        public void AprobarGrupoYNegarUnaSolicitud()
        {
            using (var usuario = new Usuario())
            {
                var ramo = Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS (ciaId, titulo) VALUES ('01', 'VEHICULOS')");
                var a1 = Requerimiento(ramo, 100, 1);
                var a2 = Requerimiento(ramo, 100, 2);
                var b1 = Requerimiento(ramo, 200, 1);
                var b2 = Requerimiento(ramo, 200, 2);
                // Neither this request for user OTRO nor the one already marked N is expected
                // among the two groups, which hold polizas 100 and 200.
                Requerimiento(ramo, 300, 1, "OTRO");
                var decidido = Requerimiento(ramo, 400, 1, estado: "N");

                var forma = usuario.Abrir<AUT_FrmAutorizacion>("Autorizaciones pendientes");
                var grid = Usuario.Control<UltraGrid>(forma, "ultraGrid1");
                var grupos = Usuario.Banda(grid);
                Assert.Equal(2, grupos.Rows.Count);

                // Modificar comes first, since Clic fails on a disabled button and Editar fails on
                // a read-only cell.
                Usuario.Clic(forma, "Modificar");
                Usuario.Editar(grupos, 0, "CEstado", "APROBADO");
                // Making group 1 current fills band1 with its requests, so row 0 there is b1.
                Usuario.Seleccionar(grupos, 1);
                Usuario.Editar(Usuario.Banda(grid, "band1"), 0, "estado", "NEGADO");
                // One request denied and one untouched leaves the group's CEstado as a single
                // space.
                Assert.Equal(" ", grid.Rows[1].Cells["CEstado"].Value);
                Usuario.Clic(forma, "Guardar");

                Assert.Equal(new[] { "Autorizaciones Realizadas con exito" }, usuario.Mensajes);
                var estados = Bd.Tabla("SELECT id_requerimiento, estado FROM SOL_AUTORIZACION_REQUERIMIENTOS").AsEnumerable()
                    .ToDictionary(r => r.Field<int>("id_requerimiento"), r => r["estado"]);
                Assert.Equal("A", estados[a1]);
                Assert.Equal("A", estados[a2]);
                Assert.Equal("N", estados[b1]);
                // b2 was never edited, so it stays NULL.
                Assert.Equal(DBNull.Value, estados[b2]);
                Assert.Equal("N", estados[decidido]);
            }
        }

        // Guardar with nothing changed sends nothing to the Transaction handler.
        [Fact]
        public void GuardarSinCambiosNoEnviaNada()
        {
            using (var usuario = new Usuario())
            {
                Requerimiento(0, 100, 1);
                var envios = 0;
                // Built directly instead of through Abrir so that the counting handler is attached
                // before Show. The handler still forwards the data to Datos.Transaccion.
                var forma = new AUT_FrmAutorizacion("01", 1, "ADMIN") { MdiParent = usuario.Principal };
                forma.Transaction += datos => { envios++; return Datos.Transaccion(datos); };
                forma.TraerFiltrados = Datos.TraerFiltrado;
                forma.Show();

                Usuario.Clic(forma, "Modificar");
                Usuario.Clic(forma, "Guardar");

                // No call reaches Transaction, yet the success message still appears.
                Assert.Equal(0, envios);
                Assert.Equal(new[] { "Autorizaciones Realizadas con exito" }, usuario.Mensajes);
            }
        }
    }
}
