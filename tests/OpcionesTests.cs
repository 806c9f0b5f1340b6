/*
 * Drives the Opciones screen through its toolbar and the SegurosBusqueda search window, then
 * checks SOL_AUTORIZACION_OPCIONES and the recorded messages. BuscarYElegir opens the search,
 * filters the OPCION field by part of the text, requires exactly one hit, and accepts it to load
 * the option into the form. The main test then modifies the loaded option and deletes it, so the
 * search must load the record before Modificar and Eliminar act on it.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlAutorizaciones.Parametros;
using Xunit;

namespace Tests
{
    public class OpcionesTests
    {
        private static void BuscarYElegir(AUT_Opciones forma, string opcion)
        {
            Usuario.Clic(forma, "Buscar");
            // Single fails if the search window did not open or is open more than once.
            var busqueda = Application.OpenForms.OfType<SegurosBusqueda>().Single();
            Usuario.Control<ComboBox>(busqueda, "cmbCampo").SelectedItem = "OPCION";
            Usuario.Control<TextBox>(busqueda, "txtValor").Text = opcion;
            Usuario.Clic(Usuario.Control<Button>(busqueda, "btnBuscar"));
            var filas = Usuario.Banda(busqueda.sp_bus);
            // "TAS" must match TASA but not DEDUCIBLE, so the search matches part of the text.
            Assert.Equal(1, filas.Rows.Count);
            Usuario.Seleccionar(filas, 0);
            Usuario.Clic(Usuario.Control<Button>(busqueda, "btnAceptar"));
            // Aceptar must close the search window, or the next search would find two.
            Assert.Empty(Application.OpenForms.OfType<SegurosBusqueda>());
        }

        // Two options saved as new, one found by the search window and modified, then
        // deleted (its state cleared).
        [Fact]
        public void NuevaBuscarModificarYEliminar()
        {
            using (var usuario = new Usuario())
            {
                var forma = usuario.Abrir<AUT_Opciones>("Opciones");
                var modulo = Usuario.Control<UltraCombo>(forma, "cmbModulo");
                var opcion = Usuario.Control<UltraTextEditor>(forma, "txtOpcion");
                // Nuevo is clicked once; the final table still holds two rows, so each Guardar in
                // the loop inserts.
                Usuario.Clic(forma, "Nuevo");
                foreach (var texto in new[] { "TASA", "DEDUCIBLE" })
                {
                    Usuario.Elegir(modulo, "EMISION");
                    opcion.Text = texto;
                    Usuario.Clic(forma, "Guardar");
                }
                // TASA's id, compared with txtCodigo after the search loads it.
                var id = Bd.Tabla("SELECT id FROM SOL_AUTORIZACION_OPCIONES WHERE opcion = 'TASA'").Rows[0]["id"];

                BuscarYElegir(forma, "TAS");
                Assert.Equal(id.ToString(), Usuario.Control<UltraTextEditor>(forma, "txtCodigo").Text);
                Assert.Equal("EMISION", modulo.Text);
                Usuario.Clic(forma, "Modificar");
                opcion.Text = "TASA MAXIMA";
                Usuario.Clic(forma, "Guardar");

                BuscarYElegir(forma, "MAXIMA");
                // The Yes answer is set before Eliminar because it asks for confirmation.
                usuario.Responder(DialogResult.Yes);
                Usuario.Clic(forma, "Eliminar");

                var filas = Bd.Tabla("SELECT * FROM SOL_AUTORIZACION_OPCIONES ORDER BY id").Rows.Cast<DataRow>().ToList();
                // Ordered by id, the first inserted row comes first; the delete keeps the row and
                // sets estado to false.
                Assert.Equal(new object[] { "TASA MAXIMA", "DEDUCIBLE" }, filas.Select(f => f["opcion"]));
                Assert.Equal(new object[] { false, true }, filas.Select(f => f["estado"]));
                Assert.All(filas, f => Assert.Equal(17, f["segur_modulo"]));
                Assert.Equal("ADMIN", filas[0]["USER_MODIFICA"]);
                // Three save notices (two inserts and one modify), then the confirmation and the
                // delete notice.
                Assert.Equal(new[] { "Datos Guardados con Éxito", "Datos Guardados con Éxito", "Datos Guardados con Éxito",
                    "Esta seguro de eliminar el registro?", "Se elimino el registro" }, usuario.Mensajes);
            }
        }

        // With no option loaded, Eliminar is locked, and the form's own check warns and
        // deletes nothing.
        [Fact]
        public void EliminarSinOpcionCargada()
        {
            using (var usuario = new Usuario())
            {
                var forma = usuario.Abrir<AUT_Opciones>("Opciones");
                // With nothing loaded the bar's Eliminar is locked, so the method is called
                // directly to reach the form's own guard.
                Assert.False(Usuario.Control<ToolStrip>(forma, "barra").Items["btnEliminar"].Enabled);

                forma.metEliminarFormaBase();

                // Only the warning appears; no confirmation is asked.
                Assert.Equal(new[] { "No ha seleccionado ningún registro" }, usuario.Mensajes);
            }
        }
    }
}
