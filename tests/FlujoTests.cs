/*
 * Drives the two flow-chain screens as a user would, by module and option and by line and
 * document, then reads SOL_AUTORIZACION_FLUJO to check the stored order. Each test inserts active
 * profiles, picks values in combos, adds profiles with btnAdd, reorders them with btnUp and
 * btnDown, and saves with Guardar. Titulos reads the grid in row order and Cadena reads the saved
 * chain in its orden column, so both the screen and the database can be compared with the same
 * expected arrays.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlAutorizaciones.Dialogos;
using Xunit;

namespace Tests
{
    public class FlujoTests
    {
        private static int Perfil(string nombre)
        {
            // The name is bound as @p0 and the profile is stored with estado 1.
            return Bd.Ejecutar("INSERT INTO SOL_AUTORIZACION_PERFILES (descripcion, estado) VALUES (@p0, 1)", nombre);
        }

        private static string[] Titulos(UltraGrid flujo)
        {
            // Titulo values in grid row order, which is the order the up and down buttons change.
            return flujo.Rows.Select(r => (string)r.Cells["Titulo"].Value).ToArray();
        }

        private static object[] Cadena(int proceso, int ramo, int documento)
        {
            // Fixed to company '01' and branch 1, the rows these screens write here; ordering by
            // orden gives the saved chain order, and the inner join leaves out entries whose
            // profile is missing.
            return Bd.Tabla("SELECT p.descripcion FROM SOL_AUTORIZACION_FLUJO f JOIN SOL_AUTORIZACION_PERFILES p ON p.id = f.id_perfil " +
                            "WHERE f.ciaId = '01' AND f.sucursal = 1 AND f.id_proceso = @p0 AND f.id_ramo = @p1 AND f.id_documento = @p2 ORDER BY f.orden",
                            proceso, ramo, documento).AsEnumerable().Select(r => r[0]).ToArray();
        }

        // The chain of a module and option: three profiles added, moved up and down, one
        // deleted, and saved in the order shown.
        [Fact]
        public void FlujoPorModuloYOpcion()
        {
            using (var usuario = new Usuario())
            {
                foreach (var nombre in new[] { "P1", "P2", "P3" })
                    Perfil(nombre);
                // The option belongs to module 17, picked as EMISION below; its returned id is the
                // document argument of Cadena at the end.
                var opcion = Bd.Ejecutar("INSERT INTO SOL_AUTORIZACION_OPCIONES (ciaId, sucursal, segur_modulo, opcion, estado) VALUES ('01', 1, 17, 'TASA', 1)");

                var forma = usuario.Abrir<AUT_FrmAutorizacionProcesos>("Flujo por módulo y opción");
                var flujo = Usuario.Control<UltraGrid>(forma, "uwgFlujo");
                Usuario.Elegir(Usuario.Control<UltraCombo>(forma, "cmbModulo"), "EMISION");
                Usuario.Elegir(Usuario.Control<UltraCombo>(forma, "cmbOpciones"), "TASA");
                foreach (var nombre in new[] { "P1", "P2", "P3" })
                {
                    Usuario.Elegir(Usuario.Control<UltraCombo>(forma, "cmbPerfiles"), nombre);
                    Usuario.Clic(Usuario.Control<Button>(forma, "btnAdd"));
                }
                // After the three adds the rows are P1, P2, P3; selecting index 2 (P3) and Up
                // gives P1, P3, P2.
                Usuario.Seleccionar(Usuario.Banda(flujo), 2);
                Usuario.Clic(Usuario.Control<Button>(forma, "btnUp"));
                Assert.Equal(new[] { "P1", "P3", "P2" }, Titulos(flujo));
                // Index 0 is P1; Down swaps it with P3, giving P3, P1, P2.
                Usuario.Seleccionar(Usuario.Banda(flujo), 0);
                Usuario.Clic(Usuario.Control<Button>(forma, "btnDown"));
                Assert.Equal(new[] { "P3", "P1", "P2" }, Titulos(flujo));
                // Index 2 is now P2; the Yes answer is set before Delete because Delete asks for
                // confirmation, the first recorded message.
                Usuario.Seleccionar(Usuario.Banda(flujo), 2);
                usuario.Responder(DialogResult.Yes);
                Usuario.Clic(Usuario.Control<Button>(forma, "btnDelete"));
                Usuario.Clic(forma, "Guardar");

                // Process and line are both 17 for this screen; only P3 and P1 remain, so the
                // delete reached the database on save.
                Assert.Equal(new object[] { "P3", "P1" }, Cadena(17, 17, opcion));
                // Only the confirmation and the save notice appear, so the up and down moves raise
                // no message.
                Assert.Equal(new[] { "¿Esta seguro de eliminar este perfil del flujo?", "Datos Guardados con Exito" }, usuario.Mensajes);
            }
        }

        // Add with no module chosen adds nothing.
        [Fact]
        public void AgregarSinModuloNoAgrega()
        {
            using (var usuario = new Usuario())
            {
                Perfil("P1");
                var forma = usuario.Abrir<AUT_FrmAutorizacionProcesos>("Flujo por módulo y opción");
                // Only a profile is chosen; cmbModulo is left empty.
                Usuario.Elegir(Usuario.Control<UltraCombo>(forma, "cmbPerfiles"), "P1");
                Usuario.Clic(Usuario.Control<Button>(forma, "btnAdd"));

                Assert.Empty(Usuario.Control<UltraGrid>(forma, "uwgFlujo").Rows);
                Assert.Empty(usuario.Mensajes);
            }
        }

        // The chain of a line and document: two profiles added, the second moved up, saved;
        // chosen again, the stored chain comes back in order, and a delete is saved too.
        [Fact]
        public void FlujoPorRamoYDocumento()
        {
            using (var usuario = new Usuario())
            {
                Perfil("P1");
                Perfil("P2");
                // The returned ramo and documento ids are the keys Cadena reads back; the process
                // stays 17.
                var ramo = Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS (ciaId, titulo) VALUES ('01', 'INCENDIO')");
                var documento = Bd.Ejecutar("INSERT INTO SOL_SEGURO_DOCUMENTOS (titulo) VALUES ('POLIZA')");

                var forma = usuario.Abrir<AUT_FrmAutorizacionRamoV2>("Flujo por ramo y documento");
                var flujo = Usuario.Control<UltraGrid>(forma, "uwgFlujo");
                // On this screen profiles are chosen in cmbNiveles, an UltraComboEditor, not in a
                // cmbPerfiles combo.
                var niveles = Usuario.Control<UltraComboEditor>(forma, "cmbNiveles");
                Usuario.Elegir(Usuario.Control<UltraCombo>(forma, "cmbRamos"), "INCENDIO");
                Usuario.Elegir(Usuario.Control<UltraComboEditor>(forma, "cmbDocumentos"), "POLIZA");
                foreach (var nombre in new[] { "P1", "P2" })
                {
                    Usuario.Elegir(niveles, nombre);
                    Usuario.Clic(Usuario.Control<Button>(forma, "btnAdd"));
                }
                // Index 1 is P2; Up gives P2, P1.
                Usuario.Seleccionar(Usuario.Banda(flujo), 1);
                Usuario.Clic(Usuario.Control<Button>(forma, "btnUp"));
                Usuario.Clic(forma, "Guardar");
                Assert.Equal(new object[] { "P2", "P1" }, Cadena(17, ramo, documento));

                // Choosing the same line and document again reloads the chain, so the grid must
                // show the saved order.
                Usuario.Elegir(Usuario.Control<UltraCombo>(forma, "cmbRamos"), "INCENDIO");
                Usuario.Elegir(Usuario.Control<UltraComboEditor>(forma, "cmbDocumentos"), "POLIZA");
                Assert.Equal(new[] { "P2", "P1" }, Titulos(flujo));
                // Index 1 is now P1; it is deleted after the Yes answer, and the save leaves only
                // P2.
                Usuario.Seleccionar(Usuario.Banda(flujo), 1);
                usuario.Responder(DialogResult.Yes);
                Usuario.Clic(Usuario.Control<Button>(forma, "btnDelete"));
                Usuario.Clic(forma, "Guardar");

                Assert.Equal(new object[] { "P2" }, Cadena(17, ramo, documento));
            }
        }

        // Up on the first entry and Down on the last leave the chain as it is.
        [Fact]
        public void SubirElPrimeroYBajarElUltimoNoCambianNada()
        {
            using (var usuario = new Usuario())
            {
                Perfil("P1");
                Perfil("P2");
                Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS (ciaId, titulo) VALUES ('01', 'INCENDIO')");
                Bd.Ejecutar("INSERT INTO SOL_SEGURO_DOCUMENTOS (titulo) VALUES ('POLIZA')");
                var forma = usuario.Abrir<AUT_FrmAutorizacionRamoV2>("Flujo por ramo y documento");
                var flujo = Usuario.Control<UltraGrid>(forma, "uwgFlujo");
                Usuario.Elegir(Usuario.Control<UltraCombo>(forma, "cmbRamos"), "INCENDIO");
                Usuario.Elegir(Usuario.Control<UltraComboEditor>(forma, "cmbDocumentos"), "POLIZA");
                foreach (var nombre in new[] { "P1", "P2" })
                {
                    Usuario.Elegir(Usuario.Control<UltraComboEditor>(forma, "cmbNiveles"), nombre);
                    Usuario.Clic(Usuario.Control<Button>(forma, "btnAdd"));
                }

                // Up on index 0 and Down on the last index (1) are the boundary cases.
                Usuario.Seleccionar(Usuario.Banda(flujo), 0);
                Usuario.Clic(Usuario.Control<Button>(forma, "btnUp"));
                Usuario.Seleccionar(Usuario.Banda(flujo), 1);
                Usuario.Clic(Usuario.Control<Button>(forma, "btnDown"));

                Assert.Equal(new[] { "P1", "P2" }, Titulos(flujo));
                // Orden must still read 1 and 2, so the boundary moves renumber nothing either.
                Assert.Equal(new object[] { 1, 2 }, flujo.Rows.Select(r => r.Cells["Orden"].Value).ToArray());
            }
        }
    }
}
