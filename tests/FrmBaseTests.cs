/*
 * Exercises frm_Base's lock rules and its toolbar dispatch. On the Opciones screen,
 * AccionesBloqueo is called with each AccionEnum, and the enabled items of the "barra" ToolStrip
 * and the txtOpcion editor are read back. A minimal subclass, Pantalla, records AccionVar inside
 * each overridden action to show the value the bar sets before the action runs.
 */
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using MdlAutorizaciones.Parametros;
using Utilidad_Base;
using Utilidad_Vo;
using Xunit;

namespace Tests
{
    public class FrmBaseTests
    {
        private static string[] Habilitados(Form forma)
        {
            // Texts of the enabled items in the bar's own order, so the expected arrays check
            // order as well.
            return Usuario.Control<ToolStrip>(forma, "barra").Items.Cast<ToolStripItem>().Where(i => i.Enabled).Select(i => i.Text).ToArray();
        }

        // The buttons and editable controls that each lock state leaves enabled, on a screen
        // that uses the base rules.
        [Fact]
        public void CadaBloqueoDejaSusBotones()
        {
            using (var usuario = new Usuario())
            {
                var forma = usuario.Abrir<AUT_Opciones>("Opciones");
                var opcion = Usuario.Control<UltraTextEditor>(forma, "txtOpcion");
                var edicion = new[] { "Buscar", "Limpiar", "Guardar", "Imprimir", "Indice" };
                // Each state starts from Deshabilitar so the result does not depend on the state
                // before; Nuevo, Modificar and Limpiar must all leave the same five buttons and
                // txtOpcion enabled.
                foreach (var accion in new[] { AccionEnum.Nuevo, AccionEnum.Modificar, AccionEnum.Limpiar })
                {
                    forma.AccionesBloqueo(forma.Controls, AccionEnum.Deshabilitar);
                    forma.AccionesBloqueo(forma.Controls, accion);
                    Assert.Equal(edicion, Habilitados(forma));
                    Assert.True(opcion.Enabled);
                }

                // Consultar enables a different set, with Modificar, Nuevo and Eliminar but
                // without Guardar, and locks txtOpcion.
                forma.AccionesBloqueo(forma.Controls, AccionEnum.Consultar);
                Assert.Equal(new[] { "Buscar", "Modificar", "Nuevo", "Limpiar", "Imprimir", "Indice", "Eliminar" }, Habilitados(forma));
                Assert.False(opcion.Enabled);

                // Deshabilitar after Nuevo leaves only Buscar and Nuevo, with the editor locked.
                forma.AccionesBloqueo(forma.Controls, AccionEnum.Nuevo);
                forma.AccionesBloqueo(forma.Controls, AccionEnum.Deshabilitar);
                Assert.Equal(new[] { "Buscar", "Nuevo" }, Habilitados(forma));
                Assert.False(opcion.Enabled);
            }
        }

        /// <summary>
        /// Each override appends its action name and the AccionVar it sees, so the string records
        /// both the click order and the value at each click.
        /// </summary>
        private sealed class Pantalla : frm_Base
        {
            public string Vistas = "";
            public override void metNuevoFormaBase() { Vistas += "Nuevo:" + AccionVar + " "; }
            public override void metModificarFormaBase() { Vistas += "Modificar:" + AccionVar + " "; }
            public override void metLimpiarFormaBase() { Vistas += "Limpiar:" + AccionVar + " "; }
            public override void metBuscarFormaBase() { Vistas += "Buscar:" + AccionVar + " "; }
            public override void metGuardarFormaBase() { Vistas += "Guardar:" + AccionVar + " "; }
            public override void metEliminarFormaBase() { Vistas += "Eliminar:" + AccionVar; }
        }

        // A click on the bar sets AccionVar before the action runs; Guardar and Eliminar leave it.
        [Fact]
        public void LaBarraFijaAccionVarAntesDeLaAccion()
        {
            using (var forma = new Pantalla())
            {
                forma.Show();
                foreach (var boton in new[] { "Nuevo", "Modificar", "Limpiar", "Buscar", "Guardar", "Eliminar" })
                    Usuario.Clic(forma, boton);

                // Trace: Nuevo sets ACT, Modificar MOD, Limpiar LIM and Buscar BUS; Guardar and
                // Eliminar see BUS, the value Buscar left.
                Assert.Equal("Nuevo:ACT Modificar:MOD Limpiar:LIM Buscar:BUS Guardar:BUS Eliminar:BUS", forma.Vistas);
            }
        }
    }
}
