/*
 * Runs a search window that the caller configures. Before showing it, the caller sets
 * Procedimiento, DatosBusqueda, the two slot indexes and a Buscar handler. The first query runs on
 * Shown with DatosBusqueda as given, and its columns fill the field list. Later searches overwrite
 * the two slots and query again. Each result replaces _resultado, which Elegir reads to export the
 * chosen row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinGrid;

namespace Common_UI.Busqueda
{
    /// <summary>
    /// The search window of the screens. Each search raises Buscar with one table named after
    /// Procedimiento holding one row of DatosBusqueda, and shows the first table returned in
    /// sp_bus. The chosen field and value go into DatosBusqueda at NumeroColumnaCampoConsulta
    /// and NumeroColumnaValorConsulta. Choosing a row hands it to Exportar and closes the window.
    /// </summary>
    public class SegurosBusqueda : Form
    {
        public UltraGrid sp_bus;
        private readonly ComboBox cmbCampo;
        private readonly TextBox txtValor;
        private readonly Button btnBuscar;
        private readonly Button btnAceptar;
        private DataTable _resultado;

        public SegurosBusqueda(Form owner)
        {
            Text = "Búsqueda - " + owner.Text;
            sp_bus = new UltraGrid { Name = "sp_bus", Dock = DockStyle.Fill };
            cmbCampo = new ComboBox { Name = "cmbCampo", DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
            txtValor = new TextBox { Name = "txtValor", Width = 200 };
            btnBuscar = new Button { Name = "btnBuscar", Text = "Buscar", AutoSize = true };
            btnAceptar = new Button { Name = "btnAceptar", Text = "Aceptar", AutoSize = true };
            var filtros = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            filtros.Controls.AddRange(new Control[] { cmbCampo, txtValor, btnBuscar, btnAceptar });
            Controls.Add(sp_bus);
            Controls.Add(filtros);
            btnBuscar.Click += (s, e) => BuscarPorCampo();
            btnAceptar.Click += (s, e) => Elegir();
            sp_bus.DoubleClickRow += (s, e) => Elegir();
            Shown += (s, e) => Consultar();
        }

        public string Procedimiento { get; set; }
        public int NumeroColumnaCampoConsulta { get; set; }
        public int NumeroColumnaValorConsulta { get; set; }
        public object[] DatosBusqueda { get; set; }

        public event TransactionHandler Buscar;
        public event Action<DataSet> Exportar;

        private void BuscarPorCampo()
        {
            // The field list stays empty until a first result arrives, so before that the button
            // does nothing.
            if (cmbCampo.SelectedItem == null) return;
            // Both indexes must lie inside DatosBusqueda; these writes change the caller's array
            // in place, so the chosen filter stays in it for every later query.
            DatosBusqueda[NumeroColumnaCampoConsulta] = cmbCampo.SelectedItem.ToString();
            DatosBusqueda[NumeroColumnaValorConsulta] = txtValor.Text;
            Consultar();
        }

        private void Consultar()
        {
            if (Buscar == null) return;
            try
            {
                var consulta = new DataTable(Procedimiento);
                // One object column per value, named p0, p1 and so on, lets the whole array go in
                // as a single row; three values give columns p0 to p2. A null DatosBusqueda throws
                // here and ends in the message box.
                for (var i = 0; i < DatosBusqueda.Length; i++)
                    consulta.Columns.Add("p" + i, typeof(object));
                consulta.Rows.Add(DatosBusqueda);
                var datos = new DataSet();
                datos.Tables.Add(consulta);

                // Only the first returned table is used; if none comes back, Tables[0] throws
                // before _resultado changes, so the grid keeps the previous result.
                _resultado = Buscar(datos).Tables[0];
                sp_bus.DataSource = _resultado;
                // The list is filled only once, from the first result, so later results with other
                // columns leave it unchanged.
                if (cmbCampo.Items.Count == 0)
                    foreach (DataColumn columna in _resultado.Columns)
                        cmbCampo.Items.Add(columna.ColumnName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Elegir()
        {
            if (sp_bus.ActiveRow == null || _resultado == null) return;
            // Clone copies the schema only, so the exported table holds just the row taken from
            // _resultado at the active row's index.
            var elegido = _resultado.Clone();
            elegido.ImportRow(_resultado.Rows[sp_bus.ActiveRow.Index]);
            var datos = new DataSet();
            datos.Tables.Add(elegido);
            if (Exportar != null)
                Exportar(datos);
            // The window closes whether or not Exportar has a handler.
            Close();
        }
    }
}
