using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Example;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The private database of the tests (db/start): each test empties the tables that other
    /// modules fill and inserts its own rows; the catalogue rows stay.
    /// </summary>
    internal static class Bd
    {
        private static MySqlCommand Comando(MySqlConnection cn, string sql, object[] valores)
        {
            var cmd = new MySqlCommand(sql, cn);
            for (var i = 0; i < valores.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, valores[i] ?? DBNull.Value);
            return cmd;
        }

        public static DataTable Tabla(string sql, params object[] valores)
        {
            using (var cn = new MySqlConnection(ConfigurationManager.ConnectionStrings["scEntities"].ConnectionString))
            {
                cn.Open();
                var tabla = new DataTable();
                new MySqlDataAdapter(Comando(cn, sql, valores)).Fill(tabla);
                return tabla;
            }
        }

        /// <summary>
        /// Runs the statement and returns the id that it generated, if any.
        /// </summary>
        public static int Ejecutar(string sql, params object[] valores)
        {
            using (var cn = new MySqlConnection(ConfigurationManager.ConnectionStrings["scEntities"].ConnectionString))
            {
                cn.Open();
                var cmd = Comando(cn, sql, valores);
                cmd.ExecuteNonQuery();
                return (int)cmd.LastInsertedId;
            }
        }

        public static void Vaciar()
        {
            foreach (var tabla in new[] { "SOL_AUTORIZACION_FLUJO", "SOL_AUTORIZACION_RAMOS_NIVELES", "SOL_AUTORIZACION_EXCLUSIONES",
                "SOL_AUTORIZACION_REQUERIMIENTOS", "SOL_AUTORIZACION_OPCIONES", "SOL_AUTORIZACION_PERFILES", "SOL_SEGURO_RAMOS", "SOL_SEGURO_DOCUMENTOS" })
                Ejecutar("DELETE FROM " + tabla);
        }
    }

    /// <summary>
    /// Acts as the user: opens screens from the host's menu, clicks buttons and answers the
    /// message boxes, whose texts it keeps.
    /// </summary>
    internal sealed class Usuario : IDisposable
    {
        private readonly Queue<DialogResult> _respuestas = new Queue<DialogResult>();
        private readonly Timer _reloj = new Timer { Interval = 20 };
        public readonly List<string> Mensajes = new List<string>();
        public readonly FrmPrincipal Principal = new FrmPrincipal();

        public Usuario()
        {
            Bd.Vaciar();
            Principal.Show();
            _reloj.Tick += (s, e) =>
            {
                var caja = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (caja == null) return;
                Mensajes.Add((string)caja.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(caja));
                caja.DialogResult = _respuestas.Count > 0 ? _respuestas.Dequeue() : DialogResult.OK;
            };
            _reloj.Start();
        }

        /// <summary>
        /// The answer to the next message box; boxes with no answer given are accepted (OK).
        /// </summary>
        public void Responder(DialogResult respuesta)
        {
            _respuestas.Enqueue(respuesta);
        }

        public T Abrir<T>(string opcion) where T : Form
        {
            var menu = (ToolStripMenuItem)Principal.MainMenuStrip.Items[0];
            menu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == opcion).PerformClick();
            Application.DoEvents();
            return (T)Principal.ActiveMdiChild;
        }

        public static void Clic(Form forma, string boton)
        {
            var barra = Control<ToolStrip>(forma, "barra");
            var item = barra.Items["btn" + boton];
            Assert.True(item.Enabled, boton + " is disabled");
            item.PerformClick();
            Application.DoEvents();
        }

        public static T Control<T>(Form forma, string nombre) where T : Control
        {
            return (T)forma.Controls.Find(nombre, true).Single();
        }

        public static void Clic(Button boton)
        {
            boton.PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// The grid shown on screen for a band of an UltraGrid: "band0", or "band1" for the child
        /// rows of the active row.
        /// </summary>
        public static DataGridView Banda(Control grid, string nombre = "band0")
        {
            return grid.Controls.OfType<DataGridView>().Single(d => d.Name == nombre);
        }

        public static void Seleccionar(DataGridView tabla, int fila)
        {
            tabla.CurrentCell = tabla.Rows[fila].Cells[0];
            Application.DoEvents();
        }

        /// <summary>
        /// Edits a cell on screen: a text, the shown text of a choice, or a check.
        /// </summary>
        public static void Editar(DataGridView tabla, int fila, string columna, object valor)
        {
            tabla.CurrentCell = tabla.Rows[fila].Cells[columna];
            Assert.True(tabla.BeginEdit(true), columna + " is read-only");
            var casilla = tabla.CurrentCell as DataGridViewCheckBoxCell;
            if (casilla != null)
                casilla.EditingCellFormattedValue = valor;
            else if (tabla.EditingControl is ComboBox)
                ((ComboBox)tabla.EditingControl).SelectedItem = valor;
            else
                tabla.EditingControl.Text = (string)valor;
            tabla.EndEdit();
            Application.DoEvents();
        }

        /// <summary>
        /// Chooses the item with that shown text in an UltraCombo or UltraComboEditor.
        /// </summary>
        public static void Elegir(Control combo, string texto)
        {
            var lista = combo.Controls.OfType<ComboBox>().Single();
            lista.SelectedItem = lista.Items.Cast<object>().Single(i => lista.GetItemText(i) == texto);
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks a row of a DevExpress GridControl.
        /// </summary>
        public static void ClicFila(Control grid, int fila)
        {
            var tabla = grid.Controls.OfType<DataGridView>().Single();
            tabla.CurrentCell = tabla.Rows[fila].Cells[0];
            typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(tabla, new object[] { new DataGridViewCellEventArgs(0, fila) });
            Application.DoEvents();
        }

        public void Dispose()
        {
            _reloj.Stop();
            Principal.Close();
            Principal.Dispose();
        }
    }
}
