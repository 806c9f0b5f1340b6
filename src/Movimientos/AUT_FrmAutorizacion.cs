/*
 * Loads authorization requests through the TraerFiltrados delegate, builds a parent table of
 * distinct policy and claim groups over them, and shows both in a two-band grid where a state can
 * be set per request or per whole group. _dsAutorizaciones is the shared state: Consultar replaces
 * it, the grid handlers keep group and child states in step inside it, and metGuardarFormaBase
 * sends its modified child rows through the Transaction event. Assigning a non-null TraerFiltrados
 * loads data at once. metModificarFormaBase makes the grid editable, and saving, clearing or
 * searching makes it read-only again.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Utilidad_Vo;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinCalcManager;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;


namespace MdlAutorizaciones.Movimientos
{
    public partial class AUT_FrmAutorizacion : Utilidad_Base.frm_Base
    {
        private readonly string _ciaId;
        private readonly long _sucursal;
        private readonly string _user;
        private DataSet _dsAutorizaciones;
        private Traer_FiltradoHandler _traerFiltrado;

        public AUT_FrmAutorizacion( string ciaId, long sucursal, string user)
        {
            InitializeComponent();

            _ciaId = ciaId;
            _sucursal = sucursal;
            _user = user;

            // CAN is not ACT, MOD or REP, so the form opens with the default button set.
            AccionesBloqueo(null, AccionEnum.CAN);
        }


        /// <summary>
        /// Setting a non-null delegate runs Consultar right away, so the company, branch and user
        /// passed to the constructor are already in place for that query.
        /// </summary>
        public Traer_FiltradoHandler TraerFiltrados
        {
            get { return _traerFiltrado; }
            set
            {
                _traerFiltrado = value;
                if (_traerFiltrado != null)
                    Consultar();
            }
        }

        /// <summary>
        /// Receives a DataSet holding one table, SOL_SEGURO_AUTORIZACION_A, with the
        /// id_requerimiento and estado of each changed request.
        /// </summary>
        public event TransactionHandler Transaction;

        #region "Eventos de la busqueda"

        /// <summary>
        /// Busqueda en la que nos apoyamos para llenar los controles
        /// segun el usuario que busquemos
        /// </summary>
        private void Consultar()
        {
            // With no delegate, nothing is queried and the current data and grid stay as they are.
            if (_traerFiltrado == null) return;

            _dsAutorizaciones = _traerFiltrado("SOL_SEGURO_AUTORIZACION_C", _ciaId, _sucursal, _user);

            // The first returned table is renamed so that later lookups by the name Permisos
            // succeed.
            _dsAutorizaciones.Tables[0].TableName = "Permisos";
            // Only rows added without an id get 0, and the save filter id_requerimiento>0 leaves
            // those rows out.
            _dsAutorizaciones.Tables["Permisos"].Columns["id_requerimiento"].DefaultValue = 0;

            var view = new DataView(_dsAutorizaciones.Tables["Permisos"]);
            // The distinct flag keeps one row per unique combination of the six columns; for
            // example, three requests on the same policy, annex, claim and year become one group
            // row.
            var dtGrupos = view.ToTable("Grupos", true, "ramo", "ramoId", "poliza", "anexo", "num_reclamo", "ejercicio");
            _dsAutorizaciones.Tables.Add(dtGrupos);

            // The relation is keyed on five columns and leaves ramo out. Each group's child rows
            // come from Permisos, and the grid shows them as band 1 under their group.
            _dsAutorizaciones.Relations.Add(
                new[]
                {
                    _dsAutorizaciones.Tables["Grupos"].Columns["ramoId"],
                    _dsAutorizaciones.Tables["Grupos"].Columns["poliza"],
                    _dsAutorizaciones.Tables["Grupos"].Columns["anexo"],
                    _dsAutorizaciones.Tables["Grupos"].Columns["num_reclamo"],
                    _dsAutorizaciones.Tables["Grupos"].Columns["ejercicio"],

                },
                new[]
                {
                    _dsAutorizaciones.Tables["Permisos"].Columns["ramoId"],
                    _dsAutorizaciones.Tables["Permisos"].Columns["poliza"],
                    _dsAutorizaciones.Tables["Permisos"].Columns["anexo"],
                    _dsAutorizaciones.Tables["Permisos"].Columns["num_reclamo"],
                    _dsAutorizaciones.Tables["Permisos"].Columns["ejercicio"]
                });

            
            // Binding raises InitializeLayout and then InitializeRow for the rows of both bands.
            ultraGrid1.DataSource = _dsAutorizaciones.Tables["Grupos"];

            // Gives each group the shared state of its children, or " " when they differ; for
            // example, children A,A give A and children A,N give " ". Each group row has at least
            // one child, because groups are built from Permisos rows.
            foreach (var row in ultraGrid1.DisplayLayout.Bands[0].Layout.Rows)
            {
                var estado = Convert.ToString(row.ChildBands[0].Rows[0].Cells["estado"].Value);

                if (row.ChildBands[0].Rows.Any(ugr => Convert.ToString(ugr.Cells["estado"].Value) != estado))
                    estado = " ";

                // The value is written only when it differs, so cells that already match are not
                // touched.
                if (Convert.ToString(row.Cells["CEstado"].Value) != estado)
                    row.Cells["CEstado"].Value = estado;
            }
        }

        #endregion

        #region "Eventos del Grid"

        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // A new calc manager is created each time the layout is initialized, which happens
            // again on every rebind from Consultar; the previous one is disposed first.
            if (e.Layout.Grid.CalcManager != null)
                e.Layout.Grid.CalcManager.Dispose();
            e.Layout.Grid.CalcManager = new UltraCalcManager(Container);

            // Band 0 is bound to Grupos and band 1 to the child rows of the relation; both get the
            // shared layout, and AparienciaGrid tells them apart by band key.
            var ugbGrupos = ultraGrid1.DisplayLayout.Bands[0];
            AparienciaGrid(ugbGrupos);

            var ugbPermisos = ultraGrid1.DisplayLayout.Bands[1];
            ultraGrid1.DisplayLayout.Bands[1].ColHeadersVisible = false;
            ultraGrid1.DisplayLayout.Bands[1].Override.BorderStyleRow = UIElementBorderStyle.Dashed;
            AparienciaGrid(ugbPermisos);
        }

        private void ultraGrid1_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Both bands have a CodigoPoliza column, so this runs for group and child rows alike;
            // ramoId 5, poliza 120 and anexo 0 give "5-120-0".
            e.Row.Cells["CodigoPoliza"].Value = string.Format("{0}-{1}-{2}", e.Row.Cells["ramoId"].Value, e.Row.Cells["poliza"].Value, e.Row.Cells["anexo"].Value);
        }

        private void ultraGrid1_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            // " " marks a group whose children have mixed states, so it is derived only and cannot
            // be picked for a group row.
            if (ultraGrid1.ActiveCell != null)
                if (ultraGrid1.ActiveCell.Band == ultraGrid1.DisplayLayout.Bands[0] && Convert.ToString(e.NewValue) == " ")
                    e.Cancel = true;

        }

        /// <summary>
        /// Keeps the two levels in step: a group change is copied to every child, and a child
        /// change recomputes its group's state.
        /// </summary>
        private void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            var newValue = Convert.ToString(e.Cell.Value);

            if (e.Cell.Band == ultraGrid1.DisplayLayout.Bands[0])
            {
                if (e.Cell.Column.Key == "CEstado")
                {
                    // Only children whose state differs are rewritten.
                    foreach (var row in e.Cell.Row.ChildBands[0].Rows)
                        if (Convert.ToString(row.Cells["estado"].Value) != newValue)
                            row.Cells["estado"].Value = newValue;
                }
            }
            else
            {
                if (e.Cell.Column.Key == "estado")
                {
                    // Starts from the new value and falls back to " " at the first sibling that
                    // differs; siblings A, A, N with a new value N give " ".
                    var estado = newValue;

                    foreach (var row in e.Cell.Row.ParentRow.ChildBands[0].Rows)
                        if (Convert.ToString(row.Cells["estado"].Value) != newValue)
                        {
                            estado = " ";
                            break;
                        }

                    if (Convert.ToString(e.Cell.Row.ParentRow.Cells["CEstado"].Value) != estado)
                        e.Cell.Row.ParentRow.Cells["CEstado"].Value = estado;
                }
            }
        }

        private void ultraGrid1_CellChange(object sender, CellEventArgs e)
        {
            // Leaving edit mode commits the dropdown choice at once, so AfterCellUpdate runs
            // without the user leaving the cell.
            ultraGrid1.PerformAction(UltraGridAction.ExitEditMode);
        }

        #endregion

        #region "Acciones"

        public override void AccionesBloqueo(Control.ControlCollection controls, AccionEnum accionBlo)
        {
            try
            {
                // ACT and MOD share one button set, REP leaves the buttons as they are, and every
                // other action (CAN, GRA, LIM, BUS) uses the default set.
                switch (accionBlo)
                {
                    case AccionEnum.ACT:
                    case AccionEnum.MOD:
                        BloquearBotones(true, false, false, true, true, true, true, true);

                        break;
                    case AccionEnum.REP:
                        break;
                    default:
                        BloquearBotones(true, true, true, false, false, true, true, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override void metNuevoFormaBase()
        {
            // Only switches the buttons to the ACT set; it does not reload or unlock the grid.
            AccionesBloqueo(null, AccionEnum.ACT);
        }

        public override void metGuardarFormaBase()
        {
            // Outside ACT or MOD nothing is sent; the grid is still locked and the buttons reset.
            if (AccionVar == AccionEnum.ACT || AccionVar == AccionEnum.MOD)
            {
                // Pushes any pending grid edit into the DataTable, so the row-state filter below
                // can see it.
                ultraGrid1.UpdateData();

                // Picks only rows changed since the last AcceptChanges that have a positive id.
                // The distinct copy keeps just the id and its new state.
                var view = new DataView(_dsAutorizaciones.Tables["Permisos"], "id_requerimiento>0", "", DataViewRowState.ModifiedCurrent);
                var autorizaciones = view.ToTable("SOL_SEGURO_AUTORIZACION_A", true, "id_requerimiento", "estado");

                var dsAutorizaciones = new DataSet();
                dsAutorizaciones.Tables.Add(autorizaciones);

                try
                {
                    // With no changed rows or no subscriber, nothing is sent, but AcceptChanges
                    // and the success message still follow.
                    if (autorizaciones.Rows.Count > 0)
                        if (Transaction != null)
                            dsAutorizaciones = Transaction(dsAutorizaciones);
                    
                     // Clears the modified state, so a later save does not send these rows again.
                     _dsAutorizaciones.AcceptChanges();

                    MessageBox.Show("Autorizaciones Realizadas con exito", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Mensaje("");
                }
                catch (Exception ex)
                {
                    MessageBox.Show("No se realizaron los cambios " + ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Returning here keeps the grid editable and the changes pending, so the user
                    // can retry the save.
                    return;
                }


            }
            ultraGrid1.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            AccionesBloqueo(null, AccionEnum.GRA);
        }

        public override void metModificarFormaBase()
        {
            // Editing rights for both bands come from this layout-wide override.
            ultraGrid1.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            AccionesBloqueo(null, AccionEnum.MOD);
        }

        public override void metLimpiarFormaBase()
        {
            // Reloads from the source, dropping unsaved edits, since the old DataSet is replaced.
            Consultar();
            ultraGrid1.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            AccionesBloqueo(null, AccionEnum.LIM);
        }

        public override void metBuscarFormaBase()
        {
            Consultar();
            ultraGrid1.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            AccionesBloqueo(null, AccionEnum.BUS);
        }

        #endregion

        #region "Apariencia"

        /// <summary>
        /// Shared by both bands. Exists checks keep repeated layout initialization from adding the
        /// same unbound columns twice.
        /// </summary>
        public void AparienciaGrid(UltraGridBand ugb)
        {
            var columnasGrupo = ugb.Columns;
            columnasGrupo["ramoId"].Hidden = true;
            columnasGrupo["poliza"].Hidden = true;
            columnasGrupo["anexo"].Hidden = true;

            if (!columnasGrupo.Exists("CodigoPoliza"))
            {
                columnasGrupo.Add("CodigoPoliza", "Póliza");
                columnasGrupo["CodigoPoliza"].DataType = typeof(string);
                columnasGrupo["CodigoPoliza"].CellAppearance.TextHAlign = HAlign.Center;
                columnasGrupo["CodigoPoliza"].Width = 60;
            }

            // Positions 0 to 3 are left for the state and amount columns set in the branches
            // below.
            columnasGrupo["ramo"].Header.VisiblePosition = 4;
            columnasGrupo["CodigoPoliza"].Header.VisiblePosition = 5;
            columnasGrupo["num_reclamo"].Header.VisiblePosition = 6;
            columnasGrupo["ejercicio"].Header.VisiblePosition = 7;

            // The parent band's key is its table name; the child band is keyed by the relation, so
            // it takes the else branch.
            if (ugb.Key == "Grupos")
            {
                if (!columnasGrupo.Exists("CEstado"))
                {
                    columnasGrupo.Add("CEstado", "Acción");
                    columnasGrupo["CEstado"].DataType = typeof(string);
                    // The group dropdown also lists a " " item, so it can show the mixed state.
                    columnasGrupo["CEstado"].EditorControl = uceCEstadosGrupo;
                    columnasGrupo.Add("Permiso", "Autorización Requerida Por");
                    columnasGrupo.Add("Limite", "Limite");
                    columnasGrupo.Add("Valor", "Valor Doc.");
                    columnasGrupo.Add("Cliente", "Cliente");
                    columnasGrupo.Add("user_re", "Usuario Requeridor");

                    columnasGrupo["CEstado"].Header.VisiblePosition = 0;
                    columnasGrupo["Permiso"].Header.VisiblePosition = 1;
                    columnasGrupo["Limite"].Header.VisiblePosition = 2;
                    columnasGrupo["Valor"].Header.VisiblePosition = 3;

                    columnasGrupo["Cliente"].Width = 150;
                    columnasGrupo["user_re"].Width = 100;
                    columnasGrupo["CEstado"].Width = 75;
                    columnasGrupo["Limite"].Width = 75;
                    columnasGrupo["Valor"].Width = 75;
                }
            }
            else
            {
                // The child dropdown has no " " item, so a single request is approved, denied or
                // left as none.
                columnasGrupo["estado"].EditorControl = uceCEstadosPermisos;
                columnasGrupo["id_requerimiento"].Hidden = true;
                columnasGrupo["Modulo"].Hidden = true;
                columnasGrupo["estado"].Header.VisiblePosition = 0;
                columnasGrupo["permiso"].Header.VisiblePosition = 1;
                columnasGrupo["limite"].Header.VisiblePosition = 2;
                columnasGrupo["valor"].Header.VisiblePosition = 3;

                columnasGrupo["limite"].CellAppearance.TextHAlign = HAlign.Center;
                columnasGrupo["valor"].CellAppearance.TextHAlign = HAlign.Center;
                columnasGrupo["user_request"].CellAppearance.TextHAlign = HAlign.Right;

                columnasGrupo["limite"].Style = ColumnStyle.DoubleNonNegative;
                columnasGrupo["valor"].Style = ColumnStyle.DoubleNonNegative;
                columnasGrupo["limite"].MaskDisplayMode = MaskMode.IncludeLiterals;
                columnasGrupo["valor"].MaskDisplayMode = MaskMode.IncludeLiterals;

                columnasGrupo["estado"].Width = 70;
                columnasGrupo["permiso"].Width = 150;
                columnasGrupo["cliente"].Width = 150;
                columnasGrupo["user_request"].Width = 92;
                columnasGrupo["limite"].Width = 70;
                columnasGrupo["valor"].Width = 70;
            }

            columnasGrupo["ramo"].Header.Caption = "Ramo";
            columnasGrupo["num_reclamo"].Header.Caption = "No Reclamo";
            columnasGrupo["ejercicio"].Header.Caption = "Ejercicio";

            columnasGrupo["num_reclamo"].CellAppearance.TextHAlign = HAlign.Center;
            columnasGrupo["ejercicio"].CellAppearance.TextHAlign = HAlign.Center;
            columnasGrupo["ramo"].Width = 150;
            columnasGrupo["num_reclamo"].Width = 70;
            columnasGrupo["ejercicio"].Width = 60;

            // Runs last, so every header, including added ones, is right-aligned.
            if (columnasGrupo.Count > 0)
                foreach (var col in columnasGrupo)
                    col.Header.Appearance.TextHAlign = HAlign.Right;
        }

        #endregion
    }
}
