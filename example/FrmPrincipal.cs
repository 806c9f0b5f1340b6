/*
 * Builds the host's MDI window. The session and the process id are read from appSettings once,
 * when the form is created. Each menu entry holds a factory that Agregar turns into a click
 * handler. Every click builds a fresh screen, parents it to this window and shows it. Database
 * access reaches the screens only as the Datos methods passed to them.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using MdlAutorizaciones.Dialogos;
using MdlAutorizaciones.Movimientos;
using MdlAutorizaciones.Parametros;
using Utilidad;
using Utilidad_Vo;

namespace Example
{
    /// <summary>
    /// The host's main window: its menu opens each screen of the module as a child, with the
    /// session (Acceso), the process id and the database handlers taken from the config file.
    /// </summary>
    public class FrmPrincipal : Form
    {
        /// <summary>
        /// Field initializers run before the constructor, so a missing or non-numeric Sucursal
        /// makes long.Parse throw while this window is being created, before anything is shown; a
        /// missing Empresa or Usuario just stays null.
        /// </summary>
        private readonly Acceso _acceso = new Acceso
        {
            Empresa = ConfigurationManager.AppSettings["Empresa"],
            Metodo = long.Parse(ConfigurationManager.AppSettings["Sucursal"]),
            Usuario = ConfigurationManager.AppSettings["Usuario"]
        };

        private readonly int _idProceso = int.Parse(ConfigurationManager.AppSettings["IdProceso"]);

        public FrmPrincipal()
        {
            Text = "Autorizaciones";
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            var menu = new MenuStrip { Name = "menu" };
            var opciones = new ToolStripMenuItem("Autorizaciones");
            menu.Items.Add(opciones);
            Agregar(opciones, "Autorizaciones pendientes", () =>
            {
                // This screen takes the session as three separate values and gets its Datos calls
                // after construction; the other screens share the one _acceso instance.
                var forma = new AUT_FrmAutorizacion(_acceso.Empresa, _acceso.Metodo, _acceso.Usuario);
                forma.Transaction += Datos.Transaccion;
                forma.TraerFiltrados = Datos.TraerFiltrado;
                return forma;
            });
            Agregar(opciones, "Perfiles", () => new AUT_FrmPerfiles(_acceso));
            Agregar(opciones, "Opciones", () => new AUT_Opciones(_acceso, Datos.Transaccion));
            Agregar(opciones, "Flujo por módulo y opción", () => new AUT_FrmAutorizacionProcesos(_acceso, Datos.TraerFiltrado, _idProceso));
            Agregar(opciones, "Ramos por nivel y documento", () => new AUT_FrmAutorizacionRamo(_acceso, Datos.TraerFiltrado, _idProceso));
            Agregar(opciones, "Flujo por ramo y documento", () => new AUT_FrmAutorizacionRamoV2(_acceso, Datos.TraerFiltrado, _idProceso));
            MainMenuStrip = menu;
            Controls.Add(menu);
        }

        private void Agregar(ToolStripMenuItem opciones, string texto, Func<Form> crear)
        {
            opciones.DropDownItems.Add(texto, null, (s, e) =>
            {
                try
                {
                    var forma = crear();
                    forma.MdiParent = this;
                    forma.Show();
                }
                catch (Exception ex)
                {
                    // A screen that fails to build is reported in a warning box under this
                    // window's caption, and the host keeps running.
                    MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            });
        }
    }
}
