/*
 * Lets the user pick a ramo and a document, shows the ordered approval flow of profiles for that
 * pair in uwgFlujo, edits it in memory and saves it back as XML. Load calls metNuevoFormaBase,
 * which fills the three combos; once both ramo and document hold a value, either ValueChanged
 * handler queries the flow and binds its third result table to the grid. Add, up, down and delete
 * change the DataTable bound to the grid and keep the Orden column numbered 1..n with no gaps.
 * Saving reads the grid rows into XML, sends it through _traerFiltrado and then resets the form.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using Utilidad_Base;
using Common;
using Utilidad_Vo;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;

namespace MdlAutorizaciones.Dialogos
{
    public sealed partial class AUT_FrmAutorizacionRamoV2 : frm_Base
    {
        #region Declaraciones

        /// <summary>
        /// Supplies the Empresa and Metodo values passed to every query and written into the saved
        /// XML as CIA_ID and SUCURSAL.
        /// </summary>
        private readonly Acceso _acceso;
        /// <summary>
        /// Reset and given id/titulo columns by metNuevoFormaBase on each reset.
        /// </summary>
        private readonly DataTable _dtRamosDocumentos = new DataTable();
        private readonly DataTable _dtRamosNiveles = new DataTable();
        /// <summary>
        /// Passed to every query and written into each XML block, so all data this form loads and
        /// saves is scoped to one process.
        /// </summary>
        private readonly int _idProceso;
        /// <summary>
        /// The only data route in this form: called with a procedure name and arguments, and its
        /// returned DataSet's tables are read by index.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;

        #endregion

        #region Constructores

        #region Constructor

        /// <summary>
        ///     Constructor de la Clase
        /// </summary>
        public AUT_FrmAutorizacionRamoV2()
        {
            // Builds the controls only. _acceso, _traerFiltrado and _idProceso keep their
            // defaults, so the loading done in Load needs the three-argument constructor.
            InitializeComponent();
        }

        #endregion

        public AUT_FrmAutorizacionRamoV2(Acceso acceso, Traer_FiltradoHandler traerFiltrado, int idProceso)
        {
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _idProceso = idProceso;
            // The base toolbar buttons are hidden after InitializeComponent, which leaves saving
            // as the remaining toolbar action.
            InitializeComponent();
            VerBtonNuevo = VerBtonImprimir = VerBtonModificar = VerBtonEliminar = false;
            VerBtonIndice = false;
            VerBtonBuscar = false;
        }

        #endregion

        #region Eventos

        private void AUT_FrmAutorizacionRamoV2_Load(object sender, EventArgs e)
        {
            metNuevoFormaBase();
        }

        private void cmbRamos_ValueChanged(object sender, EventArgs e)
        {
            // Both combos must hold a value. Clearing the selection in CargaRamosPorNivel
            // therefore stops any query until the user has picked both.
            if (cmbRamos.Value == null || cmbDocumentos.Value == null ||
                string.IsNullOrEmpty(cmbRamos.Value.ToString()) || string.IsNullOrEmpty(cmbDocumentos.Value.ToString()))
                return;

            var idRamo = int.Parse(cmbRamos.Value.ToString());
            var idDocumento = int.Parse(cmbDocumentos.Value.ToString());
            var ds = _traerFiltrado("SOL_SEGURO_AUTORIZACION_RAMOS_C", _acceso.Empresa, _acceso.Metodo, _idProceso,
                idRamo, idDocumento);
            // The flow query returns several tables and the flow rows are the third. Binding a new
            // table replaces the grid contents and fires uwgFlujo_InitializeLayout again.
            var dtRamosDocumentos = ds.Tables[2];
            uwgFlujo.DataSource = dtRamosDocumentos;
            uwgFlujo.DataBind();
        }

        /// <summary>
        /// Same reload as cmbRamos_ValueChanged, so the grid refreshes whichever of the two combos
        /// changes last.
        /// </summary>
        private void cmbDocumentos_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRamos.Value == null || cmbDocumentos.Value == null ||
                string.IsNullOrEmpty(cmbRamos.Value.ToString()) || string.IsNullOrEmpty(cmbDocumentos.Value.ToString()))
                return;

            var idRamo = int.Parse(cmbRamos.Value.ToString());
            var idDocumento = int.Parse(cmbDocumentos.Value.ToString());
            var ds = _traerFiltrado("SOL_SEGURO_AUTORIZACION_RAMOS_C", _acceso.Empresa, _acceso.Metodo, _idProceso,
                idRamo, idDocumento);
            var dtRamosDocumentos = ds.Tables[2];
            uwgFlujo.DataSource = dtRamosDocumentos;
            uwgFlujo.DataBind();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Needs all three combos set. It also needs the grid already bound to a DataTable,
            // which only happens once a ramo and a document have both been chosen.
            if (cmbRamos.Value == null || cmbDocumentos.Value == null || cmbNiveles.Value == null ||
                string.IsNullOrEmpty(cmbRamos.Value.ToString()) || string.IsNullOrEmpty(cmbDocumentos.Value.ToString()) ||
                string.IsNullOrEmpty(cmbNiveles.Value.ToString()))
                return;

            var idRamo = int.Parse(cmbRamos.Value.ToString());
            var idDocumento = int.Parse(cmbDocumentos.Value.ToString());
            var idNivel = int.Parse(cmbNiveles.Value.ToString());
            var dt = (DataTable)uwgFlujo.DataSource;
            var cantidadRegistros = dt.Rows.Count;
            var newRow = dt.NewRow();
            // Orden is kept as 1..n, so the new row goes last: with 3 rows it gets Orden 4.
            newRow["Orden"] = cantidadRegistros + 1;
            // Id holds the profile value from cmbNiveles (its id_perfil column), and Titulo holds
            // the text shown for it.
            newRow["Id"] = idNivel;
            newRow["Titulo"] = cmbNiveles.Text;
            newRow["IdRamo"] = idRamo;
            newRow["IdDoc"] = idDocumento;
            dt.Rows.Add(newRow);
            uwgFlujo.Refresh();
        }

        private void uwgFlujo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Runs on every rebind, because each new DataTable rebuilds the band. The designer
            // settings alone would not stay in effect.
            uwgFlujo.DisplayLayout.Bands[0].Columns["Id"].Hidden = true;
            uwgFlujo.DisplayLayout.Bands[0].Columns["IdRamo"].Hidden = true;
            uwgFlujo.DisplayLayout.Bands[0].Columns["IdDoc"].Hidden = true;
            uwgFlujo.DisplayLayout.Bands[0].Columns["Titulo"].Width = 250;
            uwgFlujo.DisplayLayout.Bands[0].Columns["Orden"].CellActivation = Activation.NoEdit;
            uwgFlujo.DisplayLayout.Bands[0].Columns["Titulo"].CellActivation = Activation.NoEdit;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            var drRow = uwgFlujo.ActiveRow;
            if (drRow == null) return;
            // The first row cannot move up. The test compares the text of the cell, so it works
            // whether Orden holds a short or an int.
            if (drRow.Cells["Orden"].Value.ToString() == "1") return;
            var ordenModificar = int.Parse(drRow.Cells["Orden"].Value.ToString());
            var dt = (DataTable)uwgFlujo.DataSource;
            // The lookup reads Orden with Field<int>, so the bound table's Orden column must be an
            // int column. Example: active row Orden 3 swaps with the row at Orden 2.
            var dr = dt.AsEnumerable().Where(d => d.Field<int>("Orden") == ordenModificar - 1).ToList()[0];
            var drSelected =
                dt.AsEnumerable().Where(d => d.Field<int>("Orden") == ordenModificar).ToList()[0];
            dr["Orden"] = ordenModificar;
            drSelected["Orden"] = ordenModificar - 1;
            var dvOrden = dt.DefaultView;
            // Sorting and copying with ToTable makes the physical row order match Orden again.
            // btnDelete renumbers in physical row order and relies on this.
            dvOrden.Sort = "Orden";
            dt = dvOrden.ToTable();
            uwgFlujo.DataSource = dt;
            uwgFlujo.DataBind();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            var dt = (DataTable)uwgFlujo.DataSource;
            var drRow = uwgFlujo.ActiveRow;
            if (drRow == null) return;
            // The last row cannot move down. Because Orden is contiguous, the last row's Orden
            // equals the row count.
            if (drRow.Cells["Orden"].Value.ToString() == dt.Rows.Count.ToString()) return;
            var ordenModificar = int.Parse(drRow.Cells["Orden"].Value.ToString());
            var dr = dt.AsEnumerable().Where(d => d.Field<int>("Orden") == ordenModificar).ToList()[0];
            var drSelected =
                dt.AsEnumerable().Where(d => d.Field<int>("Orden") == ordenModificar + 1).ToList()[0];
            // Example: active row Orden 2 becomes 3, and the row that held 3 becomes 2. Then the
            // table is rebuilt in sorted order, as in btnUp_Click.
            dr["Orden"] = ordenModificar + 1;
            drSelected["Orden"] = ordenModificar;
            var dvOrden = dt.DefaultView;
            dvOrden.Sort = "Orden";
            dt = dvOrden.ToTable();
            uwgFlujo.DataSource = dt;
            uwgFlujo.DataBind();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Confirmation is asked before checking for an active row, so the user may be asked
            // even when nothing is then removed.
            if (
                MessageBox.Show("¿Esta seguro de eliminar este perfil del flujo?", "Mensaje del Sistema",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            var dt = (DataTable)uwgFlujo.DataSource;
            var drRow = uwgFlujo.ActiveRow;
            if (drRow == null) return;
            var ordenModificar = int.Parse(drRow.Cells["Orden"].Value.ToString());
            var drSelected =
                dt.AsEnumerable().Where(d => d.Field<int>("Orden") == ordenModificar).ToList()[0];
            dt.Rows.Remove(drSelected);
            // After the removal, remaining rows are renumbered in table order. Deleting Orden 2 of
            // rows 1,2,3 leaves Orden values 1,2.
            var i = 1;
            foreach (DataRow dr in dt.Rows)
            {
                dr["Orden"] = i;
                i++;
            }
            uwgFlujo.Refresh();
        }

        private void cmbRamos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Headers and every column are hidden, so the dropdown shows only the titulo text at
            // 210 pixels.
            cmbRamos.DisplayLayout.Bands[0].ColHeadersVisible = false;
            var columnsCollection = cmbRamos.DisplayLayout.Bands[0].Columns;
            foreach (UltraGridColumn ugc in columnsCollection)
                ugc.Hidden = true;
            columnsCollection["titulo"].Hidden = false;
            columnsCollection["titulo"].Width = 210;
        }
        #endregion

        #region Metodos

        private void FormatoTablas()
        {
            // Columns are added without a check. metNuevoFormaBase clears them first, so a
            // repeated reset does not hit duplicate column names.
            _dtRamosNiveles.Columns.Add("id", typeof(int));
            _dtRamosNiveles.Columns.Add("titulo", typeof(string));

            _dtRamosDocumentos.Columns.Add("id", typeof(int));
            _dtRamosDocumentos.Columns.Add("titulo", typeof(string));
        }

        private void CargaRamosPorNivel()
        {
            // The ramo list comes from the first table of this query and is shown by titulo and
            // keyed by id, which cmbRamos_ValueChanged later parses as an int.
            var dsRamos = _traerFiltrado("SOL_SEGURO_RAMOS_C_TODO", _acceso.Empresa, _acceso.Metodo,
                null, null, null, null, 'A');
            var dt = dsRamos.Tables[0];
            cmbRamos.DataSource = dt;
            cmbRamos.DisplayMember = "titulo";
            cmbRamos.ValueMember = "id";

            // Called with only the process id, the same procedure used for the flow returns
            // profiles in table 0 and documents in table 1.
            var ds = _traerFiltrado("SOL_SEGURO_AUTORIZACION_RAMOS_C", _acceso.Empresa, _acceso.Metodo, _idProceso);
            dt = ds.Tables[0];
            cmbNiveles.DataSource = dt;
            cmbNiveles.DisplayMember = "descripcion";
            cmbNiveles.ValueMember = "id_perfil";

            dt = ds.Tables[1];
            cmbDocumentos.DataSource = dt;
            cmbDocumentos.DisplayMember = "titulo";
            cmbDocumentos.ValueMember = "id";

            // Clearing both selections leaves the flow query unrun until the user chooses. The
            // grid stays unbound, having been set to null in metNuevoFormaBase.
            cmbDocumentos.SelectedIndex = -1;
            cmbNiveles.SelectedIndex = -1;
        }

        #endregion

        #region Base

        public override void metNuevoFormaBase()
        {
            // Columns are cleared before FormatoTablas re-adds them, which makes this reset safe
            // to run again after each save.
            _dtRamosNiveles.Columns.Clear();
            _dtRamosNiveles.Rows.Clear();
            _dtRamosDocumentos.Columns.Clear();
            _dtRamosDocumentos.Rows.Clear();
            uwgFlujo.DataSource = null;


            FormatoTablas();
            CargaRamosPorNivel();
        }

        public override void metGuardarFormaBase()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Commits any cell still being edited so its value is read into the XML.
                uwgFlujo.PerformAction(UltraGridAction.ExitEditMode);
                // With no ramo or document chosen, Value is null. The exception is caught below
                // and shown through mensaje.
                var idRamo = int.Parse(cmbRamos.Value.ToString());
                var idDoc = int.Parse(cmbDocumentos.Value.ToString());
                var xml = new StringBuilder();
                // The XML has one FILTROS block for the selected pair and one EXCLUSIONES block
                // per grid row. Two flow rows give FILTROS followed by two EXCLUSIONES.
                xml.Append("<INSTRUCCION>");
                xml.Append("<FILTROS>");
                xml.Append("<CIA_ID>" + _acceso.Empresa + "</CIA_ID>");
                xml.Append("<SUCURSAL>" + _acceso.Metodo + "</SUCURSAL>");
                xml.Append("<ID_PROCESO>" + _idProceso + "</ID_PROCESO>");
                xml.Append("<ID_RAMO>" + idRamo + "</ID_RAMO>");
                xml.Append("<ID_DOCUMENTO>" + idDoc + "</ID_DOCUMENTO>");
                xml.Append("</FILTROS>");

                #region Detalle

                // Rows are read in grid order, but each block carries its own Orden value, so the
                // saved sequence comes from ID_ORDEN.
                foreach (
                    var drDetalle in
                        uwgFlujo.Rows.Select(uwgRow => new
                        {
                            id = uwgRow.Cells["Id"].Value,
                            orden = uwgRow.Cells["Orden"].Value,
                            idRamo = uwgRow.Cells["IdRamo"].Value,
                            idDoc = uwgRow.Cells["IdDoc"].Value
                        }))
                {
                    xml.Append("<EXCLUSIONES>");
                    xml.Append("<CIA_ID>" + _acceso.Empresa + "</CIA_ID>");
                    xml.Append("<SUCURSAL>" + _acceso.Metodo + "</SUCURSAL>");
                    xml.Append("<ID_PROCESO>" + _idProceso + "</ID_PROCESO>");
                    xml.Append("<ID_RAMO>" + drDetalle.idRamo + "</ID_RAMO>");
                    xml.Append("<ID_DOCUMENTO>" + drDetalle.idDoc + "</ID_DOCUMENTO>");
                    xml.Append("<ID_PERFIL>" + drDetalle.id + "</ID_PERFIL>");
                    xml.Append("<ID_ORDEN>" + drDetalle.orden + "</ID_ORDEN>");
                    xml.Append("</EXCLUSIONES>");
                }
                #endregion
                xml.Append("</INSTRUCCION>");

                _traerFiltrado("SOL_SEGURO_AUTORIZACION_RAMOS_GUARDAR", xml.ToString());

                MessageBox.Show("Datos Guardados con Exito", "Mensaje del Sistema", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                // Resetting reloads the combos, clears their selection and unbinds the grid, so
                // the user must reselect a pair to see the saved flow.
                metNuevoFormaBase();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
            finally
            {
                // Restores the cursor whether the save succeeded or failed.
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion
    }
}
