/*
 * Shows two editable checkbox grids for one process, both loaded by a single stored procedure
 * call. One grid marks which profile, per approval level, each line requires; the other marks
 * which documents each line excludes. Load and the reload after a save both go through
 * metNuevoFormaBase. It empties both shared DataTables and re-adds id and titulo, then
 * CargaRamosPorNivel adds one bool column per returned descripcion, fills the rows, binds the
 * grids and groups their columns. Saving turns each checked cell into XML, sends it through the
 * same handler, then reloads.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Utilidad_Vo;

namespace MdlAutorizaciones.Dialogos
{
    public sealed partial class AUT_FrmAutorizacionRamo : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Supplies Empresa and Metodo, which are passed to the load procedure and written as
        /// CIA_ID and SUCURSAL in the saved XML.
        /// </summary>
        private readonly Acceso _acceso;
        /// <summary>
        /// Passed to the load procedure and written as ID_PROCESO in each RAMOS element, but not in
        /// EXCLUSIONES elements.
        /// </summary>
        private readonly int _idProceso;
        /// <summary>
        /// Single data gateway: the load call reads a DataSet from its result, and the save call
        /// passes it the XML string.
        /// </summary>
        private readonly Common.Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Backing table for the documents grid, kept across reloads; metNuevoFormaBase empties its
        /// columns and rows instead of replacing it.
        /// </summary>
        private readonly DataTable _dtRamosDocumentos = new DataTable();
        /// <summary>
        /// Backing table for the levels grid: id, titulo, then one bool column per profile
        /// descripcion.
        /// </summary>
        private readonly DataTable _dtRamosNiveles = new DataTable();

        /// <summary>
        /// Initializes controls only; the readonly fields keep their default values.
        /// </summary>
        public AUT_FrmAutorizacionRamo()
        {
            InitializeComponent();
        }
        public AUT_FrmAutorizacionRamo(Acceso acceso, Common.Traer_FiltradoHandler traerFiltrado, int idProceso)
        {
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _idProceso = idProceso;
            InitializeComponent();
            // Of the base form buttons set here, only Nuevo stays visible.
            VerBtonNuevo = true;
            VerBtonImprimir = false;
            VerBtonModificar = false;
            VerBtonEliminar = false;
            VerBtonIndice = false;
            VerBtonBuscar = false;
        }
        private void AUT_FrmAutorizacionRamo_Load(object sender, EventArgs e)
        {
            // The first fill uses the same reset-and-load path as the post-save reload.
            metNuevoFormaBase();
        }
        private void FormatoTablas()
        {
            // These become positions 0 and 1 in both tables; later loops treat every column from
            // index 2 on as a checkbox, so these two must be added first.
            _dtRamosNiveles.Columns.Add("id", typeof(int));
            _dtRamosNiveles.Columns.Add("titulo", typeof(string));
            _dtRamosDocumentos.Columns.Add("id", typeof(int));
            _dtRamosDocumentos.Columns.Add("titulo", typeof(string));
        }
        private void FormatoGridRamosNivel(DataTable dtNiveles)
        {
            // Distinct id_nivel values in order of first appearance; for example, rows with levels
            // 1, 1, 2 give [1, 2] and the groups "Nivel 1" and "Nivel 2".
            var niveles = dtNiveles.AsEnumerable().GroupBy(d => d.Field<int>("id_nivel"), d => d.Field<int>("id_nivel")).Select(g => new { Orden = g.Key }).ToList();
            var bandaRamos = uwgRamosNiveles.DisplayLayout.Bands[0].Groups.Add("RAMOS");
            bandaRamos.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            var ramoColId = uwgRamosNiveles.DisplayLayout.Bands[0].Columns["id"];
            ramoColId.CellActivation = Activation.Disabled;
            ramoColId.Header.Caption = "CODIGO";
            ramoColId.Width = 50;
            var ramoColDescripcion = uwgRamosNiveles.DisplayLayout.Bands[0].Columns["titulo"];
            ramoColDescripcion.CellActivation = Activation.Disabled;
            ramoColDescripcion.Header.Caption = "DESCRIPCION";
            ramoColDescripcion.Width = 200;
            bandaRamos.Columns.Add(ramoColId);
            bandaRamos.Columns.Add(ramoColDescripcion);

            foreach (var nivel in niveles)
            {
                var grupoNiveles = uwgRamosNiveles.DisplayLayout.Bands[0].Groups.Add("Nivel " + nivel.Orden);
                grupoNiveles.Tag = nivel.Orden.ToString();
                grupoNiveles.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                var perfilesNivel = dtNiveles.AsEnumerable().Where(d => d.Field<int>("id_nivel") == nivel.Orden).ToList();
                foreach (var d in perfilesNivel)
                {
                    // Looking up by descripcion finds the bool column CargaRamosPorNivel created
                    // under that same name, so this only works after binding. A descripcion with
                    // fewer than three '|' parts makes the [2] index throw.
                    var col = uwgRamosNiveles.DisplayLayout.Bands[0].Columns[d["descripcion"].ToString()];
                    col.Header.Caption = d["descripcion"].ToString().Split('|')[2];
                    // The Tag carries id_perfil, which metGuardarFormaBase writes as ID_NIVEL.
                    col.Tag = d["id_perfil"].ToString();
                    grupoNiveles.Columns.Add(col);
                }
            }
        }
        private void FormatoGridRamosDocumentos(DataTable dtDocumentos)
        {
            var bandaRamos = uwgRamosDocumentos.DisplayLayout.Bands[0].Groups.Add("RAMOS");
            bandaRamos.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            var ramoColId = uwgRamosDocumentos.DisplayLayout.Bands[0].Columns["id"];
            ramoColId.CellActivation = Activation.Disabled;
            ramoColId.Header.Caption = "CODIGO";
            ramoColId.Width = 50;
            var ramoColDescripcion = uwgRamosDocumentos.DisplayLayout.Bands[0].Columns["titulo"];
            ramoColDescripcion.CellActivation = Activation.Disabled;
            ramoColDescripcion.Header.Caption = "DESCRIPCION";
            ramoColDescripcion.Width = 200;
            bandaRamos.Columns.Add(ramoColId);
            bandaRamos.Columns.Add(ramoColDescripcion);
            var bandaDocumentos = uwgRamosDocumentos.DisplayLayout.Bands[0].Groups.Add("DOCUMENTOS");
            bandaDocumentos.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            // Each descripcion is split on '|': part 1 becomes the header and part 0 becomes the
            // Tag written as ID_DOCUMENTO. For example, "A|B" shows B and saves A.
            foreach (DataRow dr in dtDocumentos.Rows)
            {
                var col = uwgRamosDocumentos.DisplayLayout.Bands[0].Columns[dr["descripcion"].ToString()];
                col.Header.Caption = dr["descripcion"].ToString().Split('|')[1];
                col.Tag = dr["descripcion"].ToString().Split('|')[0];
                bandaDocumentos.Columns.Add(col);
            }
        }
        private void CargaRamosPorNivel()
        {
            var ds = _traerFiltrado("SOL_SEGURO_AUTORIZACION_RAMOS_NIVELES_C", _acceso.Empresa, _acceso.Metodo, _idProceso);
            // This screen's own procedure: SOL_SEGURO_AUTORIZACION_RAMOS_C gives the chain screen
            // another shape. A result with no tables leaves both grids empty. When tables exist, the
            // code reads four of them by position: approvals per line, level columns, lines by
            // document, and document columns.
            if (ds.Tables.Count <= 0) return;
            // Tables 1 and 3 list the column names. Tables 0 and 2 hold rows whose column names
            // must match the id, titulo and descripcion columns added here, or the name indexer
            // throws.
            var dtAprobacionRamos = ds.Tables[0];
            var dtColumnasRamosAprobacion = ds.Tables[1];
            var dtRamos = ds.Tables[2];
            var dtColumnasDocumentos = ds.Tables[3];
            foreach (DataRow col in dtColumnasRamosAprobacion.Rows)
                _dtRamosNiveles.Columns.Add(col["descripcion"].ToString(), typeof(bool));
            foreach (DataRow col in dtColumnasDocumentos.Rows)
                _dtRamosDocumentos.Columns.Add(col["descripcion"].ToString(), typeof(bool));
            foreach (DataRow dr in dtAprobacionRamos.Rows)
            {
                var drn = _dtRamosNiveles.NewRow();
                // c starts at 2 and grows with i, so only i = 0 and 1 copy raw values. At i=2,
                // c=2, so the cell becomes a bool and c becomes 3; at i=3, c=3, so it is a bool
                // again and c becomes 4.
                var c = 2;
                for (var i = 0; i <= dtAprobacionRamos.Columns.Count - 1; i++)
                {
                    var col = dtAprobacionRamos.Columns[i];
                    // A checkbox is true when the source cell has any non-empty text; DBNull
                    // converts to an empty string and so gives false.
                    drn[col.ColumnName] = i < c ? dr[col.ColumnName] : !string.IsNullOrEmpty(dr[col.ColumnName].ToString());
                    if (i >= c) c++;
                }
                _dtRamosNiveles.Rows.Add(drn);
            }
            foreach (DataRow dr in dtRamos.Rows)
            {
                // Same rule as above, counting with c: the first two columns are copied and the
                // rest become non-empty-means-true flags.
                var c = 0;
                var drn = _dtRamosDocumentos.NewRow();
                foreach (DataColumn col in dtRamos.Columns)
                {
                    if (c < 2) drn[col.ColumnName] = dr[col.ColumnName];
                    else drn[col.ColumnName] = !string.IsNullOrEmpty(dr[col.ColumnName].ToString());
                    c++;
                }
                _dtRamosDocumentos.Rows.Add(drn);
            }
            // Binding creates the band columns that the formatting methods look up by name, so it
            // must come before them.
            uwgRamosNiveles.DataSource = _dtRamosNiveles;
            uwgRamosNiveles.DataBind();
            uwgRamosDocumentos.DataSource = _dtRamosDocumentos;
            uwgRamosDocumentos.DataBind();
            FormatoGridRamosNivel(dtColumnasRamosAprobacion);
            FormatoGridRamosDocumentos(dtColumnasDocumentos);
        }
        public override void metNuevoFormaBase()
        {
            // Both tables are unbound and their columns cleared before FormatoTablas re-adds id
            // and titulo; otherwise a reload would throw on a duplicate column name.
            _dtRamosNiveles.Columns.Clear();
            _dtRamosNiveles.Rows.Clear();
            uwgRamosNiveles.DataSource = null;
            _dtRamosDocumentos.Columns.Clear();
            _dtRamosDocumentos.Rows.Clear();
            uwgRamosDocumentos.DataSource = null;
            FormatoTablas();
            CargaRamosPorNivel();
        }
        public override void metGuardarFormaBase()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Commits any cell still being edited so its checkbox value is in the row before
                // it is read.
                uwgRamosNiveles.PerformAction(UltraGridAction.ExitEditMode);
                uwgRamosDocumentos.PerformAction(UltraGridAction.ExitEditMode);
                var xml = new StringBuilder();
                xml.Append("<INSTRUCCION>");
                foreach (UltraGridRow row in uwgRamosNiveles.Rows)
                {
                    // Starts at 2 to skip id and titulo; each remaining column is one profile
                    // checkbox.
                    for (var i = 2; i <= uwgRamosNiveles.DisplayLayout.Bands[0].Columns.Count - 1; i++)
                    {
                        var col = uwgRamosNiveles.DisplayLayout.Bands[0].Columns[i];
                        // Only checked cells produce XML. A value whose text is not True or False
                        // makes bool.Parse throw; the catch reports it and nothing is sent.
                        if (bool.Parse(row.Cells[col.Key].Value.ToString()) == false) continue;
                        xml.Append("<RAMOS>");
                        xml.Append("<CIA_ID>" + _acceso.Empresa + "</CIA_ID>");
                        xml.Append("<SUCURSAL>" + _acceso.Metodo + "</SUCURSAL>");
                        xml.Append("<ID_PROCESO>" + _idProceso + "</ID_PROCESO>");
                        xml.Append("<ID_RAMO>" + row.Cells["id"].Value + "</ID_RAMO>");
                        xml.Append("<ID_NIVEL>" + col.Tag + "</ID_NIVEL>");
                        xml.Append("<REQ_APROBACION>1</REQ_APROBACION>");
                        xml.Append("</RAMOS>");
                    }
                }
                foreach (UltraGridRow row in uwgRamosDocumentos.Rows)
                {
                    for (var i = 2; i <= uwgRamosDocumentos.DisplayLayout.Bands[0].Columns.Count - 1; i++)
                    {
                        var col = uwgRamosDocumentos.DisplayLayout.Bands[0].Columns[i];
                        if (bool.Parse(row.Cells[col.Key].Value.ToString()) == false) continue;
                        // Unlike RAMOS, exclusion elements carry no ID_PROCESO.
                        xml.Append("<EXCLUSIONES>");
                        xml.Append("<CIA_ID>" + _acceso.Empresa + "</CIA_ID>");
                        xml.Append("<SUCURSAL>" + _acceso.Metodo + "</SUCURSAL>");
                        xml.Append("<ID_RAMO>" + row.Cells["id"].Value + "</ID_RAMO>");
                        xml.Append("<ID_DOCUMENTO>" + col.Tag + "</ID_DOCUMENTO>");
                        xml.Append("<EXCLUYE>1</EXCLUYE>");
                        xml.Append("</EXCLUSIONES>");
                    }
                }
                xml.Append("</INSTRUCCION>");
                // One call sends all RAMOS and EXCLUSIONES elements; with nothing checked, the
                // payload is only an empty INSTRUCCION element.
                _traerFiltrado("SOL_SEGURO_AUTORIZACION_RAMOS_GUARDAR", xml.ToString());
                MessageBox.Show("Datos Guardados con Exito", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After a successful save, both grids are rebuilt through the load procedure.
                metNuevoFormaBase();
            }
            catch (Exception ex)
            {
                // On any failure, including the save call, the message is shown and no reload
                // runs, so the grids keep their edits.
                mensaje(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
