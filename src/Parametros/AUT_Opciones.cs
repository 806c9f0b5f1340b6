/*
 * A Windows Forms editor for authorization option records (SOL_AUTORIZACION_OPCIONES), built on
 * frm_Base, whose toolbar actions arrive through the overridden met...FormaBase methods. All
 * methods share one Entity Framework context, _context, which is replaced on load and whenever a
 * new record is started. The search form fills the controls through CargarOpcion, which also
 * reloads the stored entity into _opcion. Saving builds a separate entity from the controls and
 * upserts it with AddOrUpdate, while deleting only clears the estado flag of _opcion. _opcion is
 * set only by metNuevoFormaBase and CargarOpcion, and both save and delete read it.
 */
using Common;
using Common_UI.Busqueda;
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ModeloDeDatos;
using System;
using System.Data;
using System.Data.Entity.Migrations;
using System.Linq;
using System.Windows.Forms;
using Utilidad;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlAutorizaciones.Parametros
{
    public partial class AUT_Opciones : frm_Base
    {
        private readonly Acceso _acceso;
        private readonly TransactionHandler _transaction;
        private scEntities _context = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);
        /// <summary>
        /// Either the record loaded from a search or a fresh entity with id 0; its id decides which
        /// audit fields metGuardarFormaBase fills.
        /// </summary>
        private SOL_AUTORIZACION_OPCIONES _opcion;

        public AUT_Opciones(Acceso acceso, TransactionHandler transaction)
        {
            InitializeComponent();
            _acceso = acceso;
            // Kept so metBuscarFormaBase can hand it to the search form as its Buscar handler.
            _transaction = transaction;
            VerBtonImprimir = false;
        }

        private void AUT_Opciones_Load(object sender, EventArgs e)
        {
            // The form opens with every control locked; only the toolbar actions unlock it.
            AccionesBloqueo(Controls, AccionEnum.Deshabilitar);
            _context.Dispose();
            _context = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);
            CargarModulos();
        }

        /// <summary>
        /// Stops at the first empty field, shows a warning, and returns false. Text made only of
        /// spaces still passes both checks.
        /// </summary>
        private bool Valida()
        {
            if (string.IsNullOrEmpty(txtOpcion.Text))
            {
                MessageBox.Show("Ingrese una descripción", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (string.IsNullOrEmpty(cmbModulo.Text))
            {
                MessageBox.Show("Seleccione módulo", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }


            return true;
        }

        /// <summary>
        /// Binds the combo to a table of active modules (seguri_estado true), with a long id as the
        /// value and the description as the shown text. This replaces the designer-bound
        /// ultraDataSource1 as the data source.
        /// </summary>
        private void CargarModulos()
        {
            var modulos = _context.SOL_SEGURI_MODULO.Where(c => c.seguri_estado == true).ToList();

            var modulosTable = new DataTable();
            modulosTable.Columns.Add("id", typeof(long));
            modulosTable.Columns.Add("modulo", typeof(string));

            foreach (var item in modulos)
            {
                var fila = modulosTable.NewRow();
                fila["id"] = item.seguri_codigo;
                fila["modulo"] = item.seguri_descripcion;
                modulosTable.Rows.Add(fila);
            }

            cmbModulo.DataSource = modulosTable;
            cmbModulo.DisplayMember = "modulo";
            cmbModulo.ValueMember = "id";

            // Every column is hidden first, then only modulo is shown, so the id stays the value
            // member but is never displayed.
            foreach (var column in cmbModulo.DisplayLayout.Bands[0].Columns)
                column.Hidden = true;

            cmbModulo.DisplayLayout.Bands[0].Columns["modulo"].Hidden = false;
            cmbModulo.DisplayLayout.Bands[0].Columns["modulo"].Header.Caption = "MÓDULO";
            cmbModulo.DisplayLayout.Bands[0].Columns["modulo"].Width = 400;
        }

        /// <summary>
        /// These column keys must match the columns returned by the AUT_OPCIONES_CI procedure.
        /// </summary>
        private void sp_bus_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["CODIGO"].Width = 100;
            e.Layout.Bands[0].Columns["MODULO"].Width = 250;
            e.Layout.Bands[0].Columns["OPCION"].Width = 400;
            e.Layout.Bands[0].Columns["ESTADO"].Width = 100;
            e.Layout.Bands[0].Columns["segur_modulo"].Hidden = true;
        }

        /// <summary>
        /// Reads only the first row of the first table. ESTADO "ACTIVO" checks the box, and any
        /// other text leaves it unchecked.
        /// </summary>
        private void CargarOpcion(DataSet ds)
        {
            var fila = ds.Tables[0].Rows[0];
            txtCodigo.Text = fila["CODIGO"].ToString();
            // The combo's value member is the long module id, so the search row's value is given
            // as a long.
            cmbModulo.Value = Convert.ToInt64(fila["segur_modulo"]);
            txtOpcion.Text = fila["OPCION"].ToString();
            ckbEstado.Checked = fila["ESTADO"].ToString() == "ACTIVO";
            AccionesBloqueo(Controls, AccionEnum.Consultar);

            // int.Parse throws if CODIGO is not numeric. The tracked entity is fetched so that
            // later save and delete work from the stored values.
            var opcionId = int.Parse(fila["CODIGO"].ToString());
            _opcion = _context.SOL_AUTORIZACION_OPCIONES.FirstOrDefault(c => c.id == opcionId);
        }

        /// <summary>
        /// Starts an insert: with _opcion.id at 0, the next save fills the insert audit fields.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            // A new context drops the entities tracked during the previous edit before a new
            // record is started; the old one is disposed.
            _context.Dispose();
            _context = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);
            _opcion = new SOL_AUTORIZACION_OPCIONES();
            LimpiarControlesEditables(Controls, false);
            // A new option defaults to active; the modules are reloaded because the context was
            // just replaced.
            ckbEstado.Checked = true;
            CargarModulos();
            AccionesBloqueo(Controls, AccionEnum.Nuevo);
        }

        /// <summary>
        /// Insert or update depends on _opcion.id, not on txtCodigo. Example: after a search for
        /// record 15, txtCodigo is "15" and _opcion.id is 15, so the update branch runs. It copies
        /// the insert audit fields from _opcion, so AddOrUpdate does not overwrite them with nulls,
        /// and it stamps the modify fields. Any exception, including a parse failure, ends in the
        /// catch message.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                if (!Valida())
                    return;

                var opcion = new SOL_AUTORIZACION_OPCIONES()
                {
                    id = string.IsNullOrEmpty(txtCodigo.Text) ? 0 : int.Parse(txtCodigo.Text),
                    ciaId = _acceso.Empresa.ToString(),
                    sucursal = long.Parse(_acceso.Metodo.ToString()),
                    segur_modulo = int.Parse(cmbModulo.Value.ToString()),
                    opcion = txtOpcion.Text,
                    estado = ckbEstado.Checked
                };

                if (_opcion.id == 0)
                {
                    opcion.DATE_INSERTA = DateTime.Now;
                    opcion.USER_INSERTA = _acceso.Usuario.ToString();
                    opcion.HOST_INSERTA = Datos.HostIp();
                }
                else
                {
                    opcion.USER_INSERTA = _opcion.USER_INSERTA;
                    opcion.DATE_INSERTA = _opcion.DATE_INSERTA;
                    opcion.HOST_INSERTA = _opcion.HOST_INSERTA;
                    opcion.DATE_MODIFICA = DateTime.Now;
                    opcion.USER_MODIFICA = _acceso.Usuario.ToString();
                    opcion.HOST_MODIFICA = Datos.HostIp();
                }

                // AddOrUpdate matches on the key: id 0 adds a row, while an existing id overwrites
                // that row with this entity's values.
                _context.SOL_AUTORIZACION_OPCIONES.AddOrUpdate(opcion);
                var resp = _context.SaveChanges();

                // SaveChanges returns the number of entries written, so zero means nothing was
                // stored.
                if (resp <= 0)
                {
                    MessageBox.Show("Ocurrio un error al registrar los datos", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                MessageBox.Show("Datos Guardados con Éxito", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After a successful save the form is reset for a new record, which also replaces
                // the context.
                metNuevoFormaBase();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error al guardar \n" + ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override void metModificarFormaBase()
        {
            AccionesBloqueo(Controls, AccionEnum.Modificar);
        }

        /// <summary>
        /// Opens the search form docked at the bottom of the MDI parent. Its Exportar event
        /// delivers the chosen row to CargarOpcion, and its grid layout is sized by
        /// sp_bus_InitializeLayout.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                var search = new SegurosBusqueda(this)
                {
                    MdiParent = MdiParent,
                    Dock = DockStyle.Bottom
                };

                // A maximized form is restored to normal before the search form is shown.
                if (WindowState == FormWindowState.Maximized)
                    WindowState = FormWindowState.Normal;

                search.Buscar += _transaction;
                search.Exportar += CargarOpcion;
                search.sp_bus.InitializeLayout += sp_bus_InitializeLayout;
                search.Procedimiento = "AUT_OPCIONES_CI";
                search.NumeroColumnaCampoConsulta = 2;
                search.NumeroColumnaValorConsulta = 3;
                // Passes the company and Metodo from _acceso, two null arguments, and "True" to
                // the procedure.
                search.DatosBusqueda = new object[] { _acceso.Empresa, _acceso.Metodo, null, null, "True" };
                search.Show();
            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
            // This runs whether or not the search form opened.
            MaximizeBox = false;
        }

        /// <summary>
        /// A soft delete: it clears estado on the entity loaded by CargarOpcion and saves it, so no
        /// row is removed. It requires a code in txtCodigo, and answering No cancels. The
        /// SaveChanges count is not checked here.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            try
            {
                if (string.IsNullOrEmpty(txtCodigo.Text))
                {
                    MessageBox.Show("No ha seleccionado ningún registro", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (MessageBox.Show("Esta seguro de eliminar el registro?", "Administrador", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                _opcion.estado = false;
                _context.SOL_AUTORIZACION_OPCIONES.AddOrUpdate(_opcion);
                _context.SaveChanges();
                MessageBox.Show("Se elimino el registro", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
                metNuevoFormaBase();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error al eliminar el registro\n" + ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Clears and locks the controls but leaves _context and _opcion as they are.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            LimpiarControlesEditables(Controls, false);
            AccionesBloqueo(Controls, AccionEnum.Deshabilitar);
        }
    }
}
