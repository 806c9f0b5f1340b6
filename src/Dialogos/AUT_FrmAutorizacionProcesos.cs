/*
 * A dialog where the user builds an ordered approval flow of profiles for one module and option,
 * then saves it as an XML instruction passed to a delegate. On load, the module and profile combos
 * are filled from the entity context, and metNuevoFormaBase binds an empty DataTable to the flow
 * grid. Choosing a module fills the option combo. Add, Up, Down and Delete edit that DataTable and
 * keep Orden numbered 1..N with no gaps. Save walks the grid rows into the XML, hands it to
 * _traerFiltrado and then resets the form through metNuevoFormaBase, which also replaces the
 * shared context.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

using ModeloDeDatos;
using Utilidad;

using Utilidad_Vo;

namespace MdlAutorizaciones.Dialogos
{
    public sealed class AUT_FrmAutorizacionProcesos : Utilidad_Base.frm_Base
    {

        /// <summary>
        /// Supplies Empresa and Metodo, which metGuardarFormaBase writes into every CIA_ID and
        /// SUCURSAL element; it stays null with the parameterless constructor, so saving then
        /// throws and the error goes to mensaje.
        /// </summary>
        private readonly Acceso _acceso;
        /// <summary>
        /// Called once per save with a procedure name and the built XML string.
        /// </summary>
        private readonly Common.Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Written into ID_PROCESO; it starts as the constructor argument, but
        /// cmbModulo_ValueChanged overwrites it with the chosen module id.
        /// </summary>
        private int _idProceso;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ugbNivel;
        private Infragistics.Win.UltraWinGrid.UltraGrid uwgFlujo;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnUp;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbModulo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbOpciones;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsPermisos;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbPerfiles;
        private System.ComponentModel.IContainer components = null;

        public AUT_FrmAutorizacionProcesos()
        {
            InitializeComponent();
        }

        public AUT_FrmAutorizacionProcesos(Acceso acceso, Common.Traer_FiltradoHandler traerFiltrado, int idProceso)

        {
            // The fields are set before InitializeComponent, and the base toolbar buttons are
            // hidden afterwards, so only the save action of the base form remains in use.
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _idProceso = idProceso;
            InitializeComponent();
           
            VerBtonNuevo = false;
            VerBtonImprimir = false;
            VerBtonModificar = false;
            VerBtonEliminar = false;
            VerBtonIndice = false;
            VerBtonBuscar = false;
        }

        /// <summary>
        /// Both tables get their columns from FormatoTablas and are emptied on each reset.
        /// </summary>
        private readonly DataTable _dtRamosDocumentos = new DataTable();
        private readonly DataTable _dtRamosNiveles = new DataTable();


        /// <summary>
        /// This first context only serves CargarModulos and CargarNiveles during Load;
        /// metNuevoFormaBase then disposes it and creates a fresh one. The module list survives
        /// because it has already been copied into a DataTable.
        /// </summary>
        private scEntities _context = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);

        #region Eventos

        /// <summary>
        /// The order matters: metNuevoFormaBase must run before any button is used, because it
        /// swaps the designer's UltraDataSource for the DataTable that Add, Up, Down and Delete
        /// cast to. It also loads the profile combo a second time.
        /// </summary>
        private void AUT_FrmAutorizacionProcesos_Load(object sender, EventArgs e)
        {
            CargarModulos();
            CargarNiveles();
            metNuevoFormaBase();
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Nothing is added unless all three combos hold a value. int.Parse throws if an id
            // exceeds the int range, even though the combo tables store ids as long.
            if (cmbModulo.Value == null) return;
            if (cmbOpciones.Value == null) return;
            if (cmbPerfiles.Value == null) return;
            if (string.IsNullOrEmpty(cmbModulo.Value.ToString()) || string.IsNullOrEmpty(cmbOpciones.Value.ToString()) ||
                string.IsNullOrEmpty(cmbPerfiles.Value.ToString())) return;
            var idModulo = int.Parse(cmbModulo.Value.ToString());
            var idOpcion = int.Parse(cmbOpciones.Value.ToString());
            var idPerfil = int.Parse(cmbPerfiles.Value.ToString());
            // The same profile can be added more than once; no check for duplicates is made.
            var dt = (DataTable)uwgFlujo.DataSource;
            var cantidadRegistros = dt.Rows.Count;
            var dr = dt.NewRow();
            // The new row goes last, so with three rows it gets Orden 4, which keeps the numbering
            // contiguous.
            dr["Orden"] = cantidadRegistros + 1;
            dr["Id"] = idPerfil;
            dr["Titulo"] = cmbPerfiles.Text;
            dr["IdRamo"] = idModulo;
            dr["IdDoc"] = idOpcion;
            dt.Rows.Add(dr);
            uwgFlujo.Refresh();

        }
        /// <summary>
        /// Runs whenever the grid binds to a table, including each rebind in Up and Down. The id
        /// columns are hidden, and Orden and Titulo cannot be edited, so Orden changes only through
        /// the buttons.
        /// </summary>
        private void uwgFlujo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            uwgFlujo.DisplayLayout.Bands[0].Columns["Id"].Hidden = true;
            uwgFlujo.DisplayLayout.Bands[0].Columns["IdRamo"].Hidden = true;
            uwgFlujo.DisplayLayout.Bands[0].Columns["IdDoc"].Hidden = true;
            uwgFlujo.DisplayLayout.Bands[0].Columns["Titulo"].Width = 250;
            uwgFlujo.DisplayLayout.Bands[0].Columns["Orden"].CellActivation = Activation.Disabled;
            uwgFlujo.DisplayLayout.Bands[0].Columns["Titulo"].CellActivation = Activation.Disabled;

        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            var rw = uwgFlujo.ActiveRow;
            if (rw == null) return;
            // The first row cannot move up. Both lookups below use ToList()[0], which depends on
            // Orden being contiguous so that each value is present.
            if (rw.Cells["Orden"].Value.ToString() == "1") return;
            var ordenModificar = int.Parse(rw.Cells["Orden"].Value.ToString());
            var dt = (DataTable)uwgFlujo.DataSource;
            var dr1 = dt.AsEnumerable().Where(d => d.Field<int>("Orden") == ordenModificar - 1).ToList()[0];

            var dr2 = dt.AsEnumerable().Where(d => d.Field<int>("Orden") == ordenModificar).ToList()[0];
            // The row is swapped with the one above it. With Orden 1,2,3 and row 3 active, the old
            // row 2 becomes 3 and the active row becomes 2.
            dr1["Orden"] = ordenModificar;
            dr2["Orden"] = ordenModificar - 1;
            var dv = dt.DefaultView;
            dv.Sort = "Orden";
            // A sorted copy is rebound, so the table's physical row order matches Orden again.
            // Delete's renumbering and the save order both rely on that.
            dt = dv.ToTable();
            uwgFlujo.DataSource = dt;
            uwgFlujo.DataBind();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            var dt = (DataTable)uwgFlujo.DataSource;
            var rw = uwgFlujo.ActiveRow;
            if (rw == null) return;
            // The last row cannot move down. Comparing against Rows.Count works only because Orden
            // runs 1..N.
            if (rw.Cells["Orden"].Value.ToString() == dt.Rows.Count.ToString()) return;

            var ordenModificar = int.Parse(rw.Cells["Orden"].Value.ToString());
            var dr1 = dt.AsEnumerable().Where(d => d.Field<int>("Orden") == ordenModificar).ToList()[0];

            var dr2 = dt.AsEnumerable().Where(d => d.Field<int>("Orden") == ordenModificar + 1).ToList()[0];
            dr1["Orden"] = ordenModificar + 1;
            dr2["Orden"] = ordenModificar;
            var dv = dt.DefaultView;
            dv.Sort = "Orden";
            dt = dv.ToTable();
            uwgFlujo.DataSource = dt;
            uwgFlujo.DataBind();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The confirmation is asked before checking that a row is active; answering Yes with
            // no active row does nothing.
            if (
                    MessageBox.Show(@"¿Esta seguro de eliminar este perfil del flujo?", "Mensaje del Sistema",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.No)
                return;
            var dt = (DataTable)uwgFlujo.DataSource;
            var rw = uwgFlujo.ActiveRow;
            if (rw == null) return;
            var ordenModificar = int.Parse(rw.Cells["Orden"].Value.ToString());

            var dr1 = dt.AsEnumerable().Where(d => d.Field<int>("Orden") == ordenModificar).ToList()[0];

            // Rows.Remove drops the row outright, so the loop below sees only the rows that
            // remain.
            dt.Rows.Remove(dr1);
            var count = 1;
            // The rows are renumbered in table order. Deleting Orden 2 from 1,2,3 leaves rows
            // numbered 1,2.
            foreach (DataRow row in dt.Rows)
            {
                row["Orden"] = count;
                count++;
            }
            uwgFlujo.Refresh();
        }

        #endregion

        private void cmbModulo_ValueChanged(object sender, EventArgs e)
        {
            if (cmbModulo.Value == null) return;
            var idModulo = int.Parse(cmbModulo.Value.ToString());

            // Options are queried from the current context on every module change.
            var opciones = _context.SOL_AUTORIZACION_OPCIONES.Where(c => c.segur_modulo == idModulo).ToList();

            if (opciones.Count == 0)
            {
                MessageBox.Show("No se han encontrado opciones para el módulo indicado", "Administrador",
                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The handler is detached while the module is cleared, so the reset does not run
                // this handler again; the option combo keeps whatever it held before.
                cmbModulo.ValueChanged -= cmbModulo_ValueChanged;
                cmbModulo.Value = null;
                cmbModulo.ValueChanged += cmbModulo_ValueChanged;
            }
            else
            {
                var dt = new DataTable();
                dt.Columns.Add("id", typeof(long));
                dt.Columns.Add("opcion", typeof(string));
                foreach (var p in opciones)
                {

                    var dr = dt.NewRow();
                    dr["id"] = p.id;
                    dr["opcion"] = p.opcion;
                    dt.Rows.Add(dr);
                }
                cmbOpciones.DataSource = dt;
                cmbOpciones.DisplayMember = "opcion";
                cmbOpciones.ValueMember = "id";
                // Every column is hidden first, then only the option text is shown.
                foreach (UltraGridColumn col in cmbOpciones.DisplayLayout.Bands[0].Columns)
                {
                    col.Hidden = true;
                }
                cmbOpciones.DisplayLayout.Bands[0].Columns["opcion"].Hidden = false;
                cmbOpciones.DisplayLayout.Bands[0].Columns["opcion"].Header.Caption = "OPCIÓN";
                cmbOpciones.DisplayLayout.Bands[0].Columns["opcion"].Width = 400;
                _idProceso = idModulo;
            }
        }

        #region Metodos Privados

        private void FormatoTablas()
        {

            // metNuevoFormaBase clears the columns before calling this; a second Columns.Add of
            // the same name would throw otherwise.
            _dtRamosNiveles.Columns.Add("id", typeof(int));
            _dtRamosNiveles.Columns.Add("titulo", typeof(string));


            _dtRamosDocumentos.Columns.Add("id", typeof(int));
            _dtRamosDocumentos.Columns.Add("titulo", typeof(string));
        }
        private void CargarModulos()
        {
            // Only modules whose seguri_estado is true are listed; the id column becomes the
            // combo's Value, which btnAdd and the save parse as int.
            var modulos = _context.SOL_SEGURI_MODULO.Where(c => c.seguri_estado == true).ToList();

            var dt = new DataTable();
            dt.Columns.Add("id", typeof(long));
            dt.Columns.Add("modulo", typeof(string));
            foreach (var p in modulos)
            {

                var dr = dt.NewRow();
                dr["id"] = p.seguri_codigo;
                dr["modulo"] = p.seguri_descripcion;
                dt.Rows.Add(dr);
            }
            cmbModulo.DataSource = dt;
            cmbModulo.DisplayMember = "modulo";
            cmbModulo.ValueMember = "id";
            foreach (UltraGridColumn col in cmbModulo.DisplayLayout.Bands[0].Columns)
            {
                col.Hidden = true;
            }
            cmbModulo.DisplayLayout.Bands[0].Columns["modulo"].Hidden = false;
            cmbModulo.DisplayLayout.Bands[0].Columns["modulo"].Header.Caption = "MÓDULO";
            cmbModulo.DisplayLayout.Bands[0].Columns["modulo"].Width = 400;

        }

        private void CargarNiveles()
        {
            // Only active profiles are listed; btnAdd copies the combo Text into Titulo and its
            // Value into the hidden Id column.
            var perfiles = _context.SOL_AUTORIZACION_PERFILES.Where(c => c.estado == true).ToList();

            var dt = new DataTable();
            dt.Columns.Add("id", typeof(long));
            dt.Columns.Add("perfil", typeof(string));
            foreach (var p in perfiles)
            {

                var dr = dt.NewRow();
                dr["id"] = p.id;
                dr["perfil"] = p.descripcion;
                dt.Rows.Add(dr);
            }
            cmbPerfiles.DataSource = dt;
            cmbPerfiles.DisplayMember = "perfil";
            cmbPerfiles.ValueMember = "id";
            foreach (UltraGridColumn col in cmbPerfiles.DisplayLayout.Bands[0].Columns)
            {
                col.Hidden = true;
            }
            cmbPerfiles.DisplayLayout.Bands[0].Columns["perfil"].Hidden = false;
            cmbPerfiles.DisplayLayout.Bands[0].Columns["perfil"].Header.Caption = "PERFIL";
            cmbPerfiles.DisplayLayout.Bands[0].Columns["perfil"].Width = 400;
        }
        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Starts a fresh entry. It disposes the old context and creates a new one so earlier
        /// queries are not served from cached entities. It also empties the flow grid and rebuilds
        /// the helper tables.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            _context.Dispose();
            _context = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);
            _dtRamosNiveles.Columns.Clear();
            _dtRamosNiveles.Rows.Clear();
            _dtRamosDocumentos.Columns.Clear();
            _dtRamosDocumentos.Rows.Clear();
            // The flow grid starts each reset with its empty table, which Add, Up, Down and Delete
            // work on; Orden is int because they read it with Field<int>.
            var dtFlujo = new DataTable();
            dtFlujo.Columns.Add("Orden", typeof(int));
            dtFlujo.Columns.Add("Id", typeof(int));
            dtFlujo.Columns.Add("Titulo", typeof(string));
            dtFlujo.Columns.Add("IdRamo", typeof(int));
            dtFlujo.Columns.Add("IdDoc", typeof(int));
            uwgFlujo.DataSource = dtFlujo;
            // This call must follow the Columns.Clear calls above.
            FormatoTablas();
            // The profile combo is reloaded from the new context; the module and option combos
            // keep their current data and selection.
            CargarNiveles();
        }

        /// <summary>
        /// Builds a single FILTROS block from the combos and one EXCLUSIONES block per grid row, in
        /// Orden order. With two rows, ID_ORDEN values 1 and 2 are emitted; with no rows, only
        /// FILTROS is sent. Values are concatenated into the markup as they are. A null combo value
        /// or a failing delegate call lands in the catch, which reports ex.Message and leaves the
        /// grid intact, because the reset runs only after success.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Commits any cell still being edited so that its value is read by the loop.
                uwgFlujo.PerformAction(UltraGridAction.ExitEditMode);
                var idModulo = int.Parse(cmbModulo.Value.ToString());
                var idOpcion = int.Parse(cmbOpciones.Value.ToString());
                var xml = new StringBuilder();
                xml.Append("<INSTRUCCION>");
                xml.Append("<FILTROS>");
                xml.Append("<CIA_ID>" + _acceso.Empresa + "</CIA_ID>");
                xml.Append("<SUCURSAL>" + _acceso.Metodo + "</SUCURSAL>");
                xml.Append("<ID_PROCESO>" + _idProceso + "</ID_PROCESO>");
                xml.Append("<ID_RAMO>" + idModulo + "</ID_RAMO>");
                xml.Append("<ID_DOCUMENTO>" + idOpcion + "</ID_DOCUMENTO>");
                xml.Append("</FILTROS>");
                foreach (UltraGridRow row in uwgFlujo.Rows)
                {
                    xml.Append("<EXCLUSIONES>");
                    xml.Append("<CIA_ID>" + _acceso.Empresa + "</CIA_ID>");
                    xml.Append("<SUCURSAL>" + _acceso.Metodo + "</SUCURSAL>");
                    xml.Append("<ID_PROCESO>" + _idProceso + "</ID_PROCESO>");
                    xml.Append("<ID_RAMO>" + row.Cells["IdRamo"].Value + "</ID_RAMO>");
                    xml.Append("<ID_DOCUMENTO>" + row.Cells["IdDoc"].Value + "</ID_DOCUMENTO>");
                    xml.Append("<ID_PERFIL>" + row.Cells["Id"].Value + "</ID_PERFIL>");
                    xml.Append("<ID_ORDEN>" + row.Cells["Orden"].Value + "</ID_ORDEN>");
                    xml.Append("</EXCLUSIONES>");
                }
                xml.Append("</INSTRUCCION>");
                _traerFiltrado("SOL_SEGURO_AUTORIZACION_RAMOS_GUARDAR", xml.ToString());
                MessageBox.Show(@"Datos Guardados con Exito", @"Mensaje del Sistema", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                metNuevoFormaBase();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
            finally
            {
                // Restores the cursor whether the save succeeded or not.
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Diseñador

        /// <summary>
        /// The context is disposed only on explicit disposal; because each reset disposes its
        /// predecessor, only the current context is still open here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing) _context.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It binds the grid to dsPermisos with short-typed columns, which Load
        /// replaces, and it wires the Load, ValueChanged, InitializeLayout and button handlers.
        /// That wiring is why cmbModulo_ValueChanged can detach and reattach itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modulo");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modulo");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Orden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Titulo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdRamo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdDoc");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Orden");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Titulo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IdRamo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IdDoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("modulo");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AUT_FrmAutorizacionProcesos));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modulo");
            this.ugbNivel = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbOpciones = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbModulo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uwgFlujo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsPermisos = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.cmbPerfiles = new Infragistics.Win.UltraWinGrid.UltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbNivel)).BeginInit();
            this.ugbNivel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgFlujo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPermisos)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPerfiles)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 358);
            this.stb_mensages.Size = new System.Drawing.Size(461, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 331);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(461, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 331);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(461, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 331);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(461, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbNivel);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(461, 331);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ugbNivel, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox1, 0);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // ugbNivel
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ugbNivel.Appearance = appearance1;
            appearance2.BorderColor = System.Drawing.Color.Black;
            this.ugbNivel.ContentAreaAppearance = appearance2;
            this.ugbNivel.Controls.Add(this.cmbPerfiles);
            this.ugbNivel.Controls.Add(this.cmbOpciones);
            this.ugbNivel.Controls.Add(this.ultraLabel3);
            this.ugbNivel.Controls.Add(this.ultraLabel1);
            this.ugbNivel.Controls.Add(this.ultraLabel2);
            this.ugbNivel.Controls.Add(this.cmbModulo);
            this.ugbNivel.Controls.Add(this.btnDelete);
            this.ugbNivel.Controls.Add(this.btnAdd);
            this.ugbNivel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbNivel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance3.FontData.BoldAsString = "True";
            this.ugbNivel.HeaderAppearance = appearance3;
            this.ugbNivel.Location = new System.Drawing.Point(0, 0);
            this.ugbNivel.Name = "ugbNivel";
            this.ugbNivel.Size = new System.Drawing.Size(461, 118);
            this.ugbNivel.TabIndex = 3;
            this.ugbNivel.Text = "Selección Procesos";
            // 
            // cmbOpciones
            // 
            ultraGridColumn1.Header.Editor = null;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.Editor = null;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.cmbOpciones.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbOpciones.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbOpciones.Location = new System.Drawing.Point(103, 57);
            this.cmbOpciones.Margin = new System.Windows.Forms.Padding(2);
            this.cmbOpciones.Name = "cmbOpciones";
            this.cmbOpciones.Size = new System.Drawing.Size(246, 23);
            this.cmbOpciones.TabIndex = 28;
            // 
            // ultraLabel3
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel3.Location = new System.Drawing.Point(28, 85);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(66, 19);
            this.ultraLabel3.TabIndex = 27;
            this.ultraLabel3.Text = "Perfil :";
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(28, 60);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(66, 19);
            this.ultraLabel1.TabIndex = 26;
            this.ultraLabel1.Text = "Proceso :";
            // 
            // ultraLabel2
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(28, 35);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(66, 19);
            this.ultraLabel2.TabIndex = 25;
            this.ultraLabel2.Text = "Módulo :";
            // 
            // cmbModulo
            // 
            ultraGridColumn3.Header.Editor = null;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn4.Header.Editor = null;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4});
            this.cmbModulo.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbModulo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbModulo.Location = new System.Drawing.Point(103, 31);
            this.cmbModulo.Margin = new System.Windows.Forms.Padding(2);
            this.cmbModulo.Name = "cmbModulo";
            this.cmbModulo.Size = new System.Drawing.Size(246, 23);
            this.cmbModulo.TabIndex = 24;
            this.cmbModulo.ValueChanged += new System.EventHandler(this.cmbModulo_ValueChanged);
            // 
            // ultraGroupBox1
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance8;
            this.ultraGroupBox1.Controls.Add(this.uwgFlujo);
            this.ultraGroupBox1.Controls.Add(this.panel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance9.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance9;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 118);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(461, 213);
            this.ultraGroupBox1.TabIndex = 4;
            this.ultraGroupBox1.Text = "Flujo de Aprobación";
            // 
            // uwgFlujo
            // 
            this.uwgFlujo.DataSource = this.dsPermisos;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.uwgFlujo.DisplayLayout.Appearance = appearance10;
            ultraGridColumn5.Header.Editor = null;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Width = 47;
            ultraGridColumn6.Header.Editor = null;
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.Editor = null;
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn7.Width = 316;
            ultraGridColumn8.Header.Editor = null;
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.Editor = null;
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridColumn9.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.uwgFlujo.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.uwgFlujo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uwgFlujo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgFlujo.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgFlujo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.uwgFlujo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgFlujo.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.uwgFlujo.DisplayLayout.MaxColScrollRegions = 1;
            this.uwgFlujo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uwgFlujo.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uwgFlujo.DisplayLayout.Override.ActiveRowAppearance = appearance15;
            this.uwgFlujo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.uwgFlujo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.uwgFlujo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.uwgFlujo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.uwgFlujo.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.uwgFlujo.DisplayLayout.Override.CellAppearance = appearance17;
            this.uwgFlujo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.uwgFlujo.DisplayLayout.Override.CellPadding = 0;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgFlujo.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            appearance19.TextHAlignAsString = "Left";
            this.uwgFlujo.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.uwgFlujo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.uwgFlujo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            this.uwgFlujo.DisplayLayout.Override.RowAppearance = appearance20;
            this.uwgFlujo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uwgFlujo.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            this.uwgFlujo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uwgFlujo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uwgFlujo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwgFlujo.Location = new System.Drawing.Point(3, 17);
            this.uwgFlujo.Name = "uwgFlujo";
            this.uwgFlujo.Size = new System.Drawing.Size(412, 193);
            this.uwgFlujo.TabIndex = 1;
            this.uwgFlujo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.uwgFlujo_InitializeLayout);
            // 
            // dsPermisos
            // 
            ultraDataColumn1.DataType = typeof(short);
            ultraDataColumn2.DataType = typeof(short);
            ultraDataColumn4.DataType = typeof(short);
            ultraDataColumn5.DataType = typeof(short);
            this.dsPermisos.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5});
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDown);
            this.panel1.Controls.Add(this.btnUp);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(415, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(43, 193);
            this.panel1.TabIndex = 2;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn6.DataType = typeof(short);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn6,
            ultraDataColumn7});
            // 
            // btnDown
            // 
            this.btnDown.Image = ((System.Drawing.Image)(resources.GetObject("btnDown.Image")));
            this.btnDown.Location = new System.Drawing.Point(5, 27);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(33, 23);
            this.btnDown.TabIndex = 24;
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.Image")));
            this.btnUp.Location = new System.Drawing.Point(5, 2);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(33, 23);
            this.btnUp.TabIndex = 23;
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::MdlAutorizaciones.Properties.Resources.DeleteHS;
            this.btnDelete.Location = new System.Drawing.Point(390, 82);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 23);
            this.btnDelete.TabIndex = 23;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::MdlAutorizaciones.Properties.Resources.addd;
            this.btnAdd.Location = new System.Drawing.Point(355, 82);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(33, 23);
            this.btnAdd.TabIndex = 22;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // cmbPerfiles
            // 
            ultraGridColumn10.Header.Editor = null;
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn11.Header.Editor = null;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11});
            this.cmbPerfiles.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cmbPerfiles.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbPerfiles.Location = new System.Drawing.Point(103, 82);
            this.cmbPerfiles.Margin = new System.Windows.Forms.Padding(2);
            this.cmbPerfiles.Name = "cmbPerfiles";
            this.cmbPerfiles.Size = new System.Drawing.Size(246, 23);
            this.cmbPerfiles.TabIndex = 29;
            // 
            // AUT_FrmAutorizacionProcesos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 379);
            this.Name = "AUT_FrmAutorizacionProcesos";
            this.Text = "AUT_FrmAutorizacionRamo";
            this.Load += new System.EventHandler(this.AUT_FrmAutorizacionProcesos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbNivel)).EndInit();
            this.ugbNivel.ResumeLayout(false);
            this.ugbNivel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uwgFlujo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPermisos)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPerfiles)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
