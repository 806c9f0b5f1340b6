/*
 * Opens six screens by their menu text through Usuario.Abrir and checks the type of each form
 * returned. It then checks that the main window's MDI children are those same types, in opening
 * order, and that no message was shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MdlAutorizaciones.Dialogos;
using MdlAutorizaciones.Movimientos;
using MdlAutorizaciones.Parametros;
using Xunit;

namespace Tests
{
    public class InicioTests
    {
        // The host's menu opens each screen as a child of the main window, with no error.
        [Fact]
        public void ElMenuAbreCadaPantalla()
        {
            using (var usuario = new Usuario())
            {
                var pantallas = new[]
                {
                    Tuple.Create("Autorizaciones pendientes", typeof(AUT_FrmAutorizacion)),
                    Tuple.Create("Perfiles", typeof(AUT_FrmPerfiles)),
                    Tuple.Create("Opciones", typeof(AUT_Opciones)),
                    Tuple.Create("Flujo por módulo y opción", typeof(AUT_FrmAutorizacionProcesos)),
                    Tuple.Create("Ramos por nivel y documento", typeof(AUT_FrmAutorizacionRamo)),
                    Tuple.Create("Flujo por ramo y documento", typeof(AUT_FrmAutorizacionRamoV2))
                };
                // Abrir is asked only for a Form, so Assert.IsType checks the exact type against
                // the tuple's second item.
                foreach (var pantalla in pantallas)
                    Assert.IsType(pantalla.Item2, usuario.Abrir<Form>(pantalla.Item1));

                // Comparing the sequences checks order and count, so a screen opened twice or not
                // added as a child fails.
                Assert.Equal(pantallas.Select(p => p.Item2), usuario.Principal.MdiChildren.Select(f => f.GetType()));
                Assert.Empty(usuario.Mensajes);
            }
        }
    }
}
