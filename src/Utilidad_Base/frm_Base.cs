/*
 * Builds its own action bar of plain buttons inside the bottom toolbar dock area and sends each
 * click to a virtual method that a screen overrides; Nuevo, Modificar, Limpiar and Buscar record
 * AccionVar first, Guardar and Eliminar do not. Screens then call AccionesBloqueo or
 * BloquearBotones to switch between editing and locked states, and LimpiarControlesEditables to
 * empty their inputs. Both walk the control tree through Editables, so inputs nested in panels or
 * group boxes are reached. Mensaje and mensaje report to the user, in the status bar and in a
 * modal box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using Utilidad_Vo;

namespace Utilidad_Base
{
    /// <summary>
    /// The base form of every screen: its action bar (Buscar, Modificar, Nuevo, Limpiar, Guardar,
    /// Imprimir, Indice, Eliminar), the status bar, and the lock rules that the screens call. A
    /// click on the bar sets AccionVar and then calls the matching virtual method.
    /// </summary>
    public class frm_Base : Form
    {
        /// <summary>
        /// Holds utbm_menu, so Dispose releases it along with the form.
        /// </summary>
        private IContainer componentesBase;
        protected UltraToolbarsManager utbm_menu;
        protected UltraStatusBar stb_mensages;
        protected UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Left;
        protected UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Right;
        protected UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Top;
        protected UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Bottom;
        protected Panel frm_Base_Fill_Panel;
        protected ProgressBarControl progressBar;
        protected ProgressPanel progressPanel1;
        /// <summary>
        /// Lives in the bottom dock area, not at the top of the form, even though its own Dock is
        /// Top.
        /// </summary>
        private ToolStrip barra;
        private ToolStripButton btnBuscar;
        private ToolStripButton btnModificar;
        private ToolStripButton btnNuevo;
        private ToolStripButton btnLimpiar;
        private ToolStripButton btnGuardar;
        private ToolStripButton btnImprimir;
        private ToolStripButton btnIndice;
        private ToolStripButton btnEliminar;

        public frm_Base()
        {
            InitializeComponent();
            // Nuevo records ACT, not AccionEnum.Nuevo; the values Nuevo, Modificar, Consultar,
            // Limpiar and Deshabilitar are lock states for AccionesBloqueo only.
            btnNuevo.Click += (s, e) => { AccionVar = AccionEnum.ACT; metNuevoFormaBase(); };
            btnModificar.Click += (s, e) => { AccionVar = AccionEnum.MOD; metModificarFormaBase(); };
            btnLimpiar.Click += (s, e) => { AccionVar = AccionEnum.LIM; metLimpiarFormaBase(); };
            btnBuscar.Click += (s, e) => { AccionVar = AccionEnum.BUS; metBuscarFormaBase(); };
            // Neither Guardar nor Eliminar touches AccionVar, so an override can tell a save after
            // Nuevo (ACT) from one after Modificar (MOD).
            btnGuardar.Click += (s, e) => metGuardarFormaBase();
            btnEliminar.Click += (s, e) => metEliminarFormaBase();
            // The bar sits in the bottom dock area, which is as tall as the bar whatever size the screen's Designer gave it.
            Load += (s, e) => _frm_Base_Toolbars_Dock_Area_Bottom.Height = barra.Height;
        }

        /// <summary>
        /// The last action chosen on the bar; Guardar leaves it, so metGuardarFormaBase can read it.
        /// </summary>
        public AccionEnum AccionVar { get; set; }

        /// <summary>
        /// Available rather than Visible: a hidden button gives up its place and the rest of the
        /// bar closes up.
        /// </summary>
        public bool VerBtonNuevo { get { return btnNuevo.Available; } set { btnNuevo.Available = value; } }
        public bool VerBtonImprimir { get { return btnImprimir.Available; } set { btnImprimir.Available = value; } }
        public bool VerBtonModificar { get { return btnModificar.Available; } set { btnModificar.Available = value; } }
        public bool VerBtonEliminar { get { return btnEliminar.Available; } set { btnEliminar.Available = value; } }
        public bool VerBtonIndice { get { return btnIndice.Available; } set { btnIndice.Available = value; } }
        public bool VerBtonBuscar { get { return btnBuscar.Available; } set { btnBuscar.Available = value; } }

        /// <summary>
        /// Each default does nothing, so a screen overrides only the actions it supports.
        /// </summary>
        public virtual void metNuevoFormaBase() { }
        public virtual void metGuardarFormaBase() { }
        public virtual void metModificarFormaBase() { }
        public virtual void metEliminarFormaBase() { }
        public virtual void metLimpiarFormaBase() { }
        public virtual void metBuscarFormaBase() { }

        /// <summary>
        /// Enables (true) or disables (false) the bar's buttons, in the bar's order.
        /// </summary>
        public void BloquearBotones(bool buscar, bool modificar, bool nuevo, bool limpiar, bool guardar, bool imprimir, bool indice, bool eliminar)
        {
            // Enabled, not Available: a disabled button stays on the bar, greyed out.
            btnBuscar.Enabled = buscar;
            btnModificar.Enabled = modificar;
            btnNuevo.Enabled = nuevo;
            btnLimpiar.Enabled = limpiar;
            btnGuardar.Enabled = guardar;
            btnImprimir.Enabled = imprimir;
            btnIndice.Enabled = indice;
            btnEliminar.Enabled = eliminar;
        }

        /// <summary>
        /// Nuevo, Modificar and Limpiar open the editable controls for editing, with Nuevo,
        /// Modificar and Eliminar disabled; Consultar locks them and enables every button but
        /// Guardar; Deshabilitar locks them and leaves only Nuevo and Buscar enabled. Buscar,
        /// Imprimir and Indice stay enabled as in the screens' own calls.
        /// </summary>
        public virtual void AccionesBloqueo(Control.ControlCollection controles, AccionEnum accion)
        {
            // Values such as ACT, MOD or BUS match no case and leave controls and buttons as they
            // are.
            switch (accion)
            {
                case AccionEnum.Nuevo:
                case AccionEnum.Modificar:
                case AccionEnum.Limpiar:
                    Editables(controles, c => c.Enabled = true);
                    // Example for Nuevo: Buscar, Limpiar, Guardar, Imprimir and Indice are
                    // enabled; Modificar, Nuevo and Eliminar are disabled until the record is
                    // saved.
                    BloquearBotones(true, false, false, true, true, true, true, false);
                    break;
                case AccionEnum.Consultar:
                    Editables(controles, c => c.Enabled = false);
                    BloquearBotones(true, true, true, true, false, true, true, true);
                    break;
                case AccionEnum.Deshabilitar:
                    Editables(controles, c => c.Enabled = false);
                    BloquearBotones(true, false, true, false, false, false, false, false);
                    break;
            }
        }

        /// <summary>
        /// Empties the editable controls found in the collection and sets their Enabled to habilitar.
        /// </summary>
        public void LimpiarControlesEditables(Control.ControlCollection controles, bool habilitar)
        {
            // Clearing a combo that had a choice raises its ValueChanged, so a screen's handlers
            // run during a clear.
            Editables(controles, c =>
            {
                switch (c)
                {
                    // Combos are cleared through Value because their Text only reports the chosen
                    // item and does not choose one.
                    case UltraCombo combo: combo.Value = null; break;
                    case UltraComboEditor editor: editor.Value = null; break;
                    case CheckEdit check: check.Checked = false; break;
                    case CheckBox check: check.Checked = false; break;
                    // Covers UltraTextEditor, other text boxes and plain ComboBox, whose text is
                    // simply emptied.
                    default: c.Text = string.Empty; break;
                }
                // Runs after clearing for every editable type, so the whole set ends in the same
                // state.
                c.Enabled = habilitar;
            });
        }

        private static void Editables(Control.ControlCollection controles, Action<Control> accion)
        {
            // A null collection is accepted and changes nothing.
            if (controles == null) return;
            foreach (Control c in controles)
            {
                // A matching control is not searched further: UltraCombo and UltraComboEditor hold
                // an inner ComboBox, which would otherwise be reached and handled a second time.
                if (c is UltraTextEditor || c is UltraCombo || c is UltraComboEditor || c is CheckEdit ||
                    c is TextBoxBase || c is ComboBox || c is CheckBox)
                    accion(c);
                else
                    Editables(c.Controls, accion);
            }
        }

        /// <summary>
        /// Writes the text in the status bar.
        /// </summary>
        public void Mensaje(string texto)
        {
            // The text stays until the next call replaces it.
            stb_mensages.Text = texto;
        }

        /// <summary>
        /// Shows the text in a message box.
        /// </summary>
        public void mensaje(string texto)
        {
            // Modal: the call returns only when the user presses OK.
            MessageBox.Show(texto, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private ToolStripButton Boton(string texto)
        {
            // The name is the caption with a prefix, for example "btnBuscar".
            var boton = new ToolStripButton(texto) { Name = "btn" + texto };
            // Buttons appear in creation order, which is the order BloquearBotones takes its
            // arguments in.
            barra.Items.Add(boton);
            return boton;
        }

        /// <summary>
        /// WinForms docks the last-added controls first, so stb_mensages sits at the very bottom,
        /// the bottom dock area with the bar just above it, and the fill panel, added first, takes
        /// the space left over.
        /// </summary>
        private void InitializeComponent()
        {
            componentesBase = new Container();
            utbm_menu = new UltraToolbarsManager(componentesBase);
            stb_mensages = new UltraStatusBar { Name = "stb_mensages", Dock = DockStyle.Bottom };
            _frm_Base_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea { Name = "_frm_Base_Toolbars_Dock_Area_Left", Dock = DockStyle.Left };
            _frm_Base_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea { Name = "_frm_Base_Toolbars_Dock_Area_Right", Dock = DockStyle.Right };
            _frm_Base_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea { Name = "_frm_Base_Toolbars_Dock_Area_Top", Dock = DockStyle.Top };
            _frm_Base_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea { Name = "_frm_Base_Toolbars_Dock_Area_Bottom", Dock = DockStyle.Bottom };
            frm_Base_Fill_Panel = new Panel { Name = "frm_Base_Fill_Panel", Dock = DockStyle.Fill };
            progressBar = new ProgressBarControl { Name = "progressBar", Visible = false };
            progressPanel1 = new ProgressPanel { Name = "progressPanel1", Visible = false };
            barra = new ToolStrip { Name = "barra", Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            btnBuscar = Boton("Buscar");
            btnModificar = Boton("Modificar");
            btnNuevo = Boton("Nuevo");
            btnLimpiar = Boton("Limpiar");
            btnGuardar = Boton("Guardar");
            btnImprimir = Boton("Imprimir");
            btnIndice = Boton("Indice");
            btnEliminar = Boton("Eliminar");
            frm_Base_Fill_Panel.Controls.Add(progressPanel1);
            stb_mensages.Controls.Add(progressBar);
            Controls.Add(frm_Base_Fill_Panel);
            Controls.Add(_frm_Base_Toolbars_Dock_Area_Left);
            Controls.Add(_frm_Base_Toolbars_Dock_Area_Right);
            Controls.Add(_frm_Base_Toolbars_Dock_Area_Top);
            _frm_Base_Toolbars_Dock_Area_Bottom.Controls.Add(barra);
            Controls.Add(_frm_Base_Toolbars_Dock_Area_Bottom);
            Controls.Add(stb_mensages);
            Name = "frm_Base";
        }

        protected override void Dispose(bool disposing)
        {
            // Only the components in the container are released here; child controls are released
            // by base.Dispose.
            if (disposing && componentesBase != null)
                componentesBase.Dispose();
            base.Dispose(disposing);
        }
    }
}
