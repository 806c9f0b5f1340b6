/*
 * Lets the user list, create and edit authorization profiles on top of the shared base form. Load
 * opens a data context and binds the grid straight to a list of every profile. A grid row click
 * copies that row into the editor fields and remembers it in _perfil. The base form's save and
 * modify actions write through the same context, then reload the full list and clear the editor,
 * so the grid shows the stored state after each write.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Migrations;
using System.Linq;
using System.Windows.Forms;
using MdlAutorizaciones;
using Utilidad_Vo;
using ModeloDeDatos;
using Utilidad;
using Utilidad_Base;

namespace MdlAutorizaciones.Parametros
{
    public partial class AUT_FrmPerfiles : frm_Base
    {
        private readonly Acceso _acceso;
        /// <summary>
        /// One context is kept for the form's lifetime; it is replaced on Load and on
        /// metNuevoFormaBase.
        /// </summary>
        private scEntities _context;
        private List<SOL_AUTORIZACION_PERFILES> _lstPerfiles;
        /// <summary>
        /// Row last picked in the grid; metModificarFormaBase reads its insertion audit fields, so
        /// a row must be clicked before modifying.
        /// </summary>
        private SOL_AUTORIZACION_PERFILES _perfil;
        public AUT_FrmPerfiles(Acceso acceso)
        {
            InitializeComponent();
            _acceso = acceso;
            // Only the new, delete, print and search buttons of the base toolbar are hidden; save,
            // modify and clear stay available.
            VerBtonNuevo = false;
            VerBtonEliminar = false;
            VerBtonImprimir = false;
            VerBtonBuscar = false;
        }

        private bool Valida()
        {
            // Only empty text is rejected; a name made of spaces passes.
            if (string.IsNullOrEmpty(txtNombre.Text))
            {
                MessageBox.Show(@"Ingrese una descripción", @"Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning); return false;
            }
            return true;
        }

        private void AUT_FrmPerfiles_Load(object sender, EventArgs e)
        {
            _context = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);
            _lstPerfiles = _context.SOL_AUTORIZACION_PERFILES.ToList();
            // Binding to the list replaces the BindingSource the designer set as the grid's
            // DataSource.
            gcPerfil.DataSource = _lstPerfiles;
            gcPerfil.RefreshDataSource();

            AccionesBloqueo(Controls, AccionEnum.Limpiar);
        }

        private void gvPerfil_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Negative handles are not data rows, so clicks on them are ignored.
            if (e.RowHandle < 0) return;
            var perfil = (SOL_AUTORIZACION_PERFILES)gvPerfil.GetFocusedRow();
            if (perfil == null) return;
            txtId.Text = perfil.id.ToString();
            txtNombre.Text = perfil.descripcion;
            // estado is nullable; a stored row with no state shows as inactive.
            ckbEstado.Checked = perfil.estado.GetValueOrDefault();
            _perfil = perfil;
            BloquearBotones(true,true,false,true,false,true,true,true);
        }

        /// <summary>
        /// Swaps in a fresh context and an empty list but leaves the grid bound to the earlier
        /// list.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            _context = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);
            _lstPerfiles = new List<SOL_AUTORIZACION_PERFILES>();
        }

        public override void metGuardarFormaBase()
        {
            try
            {
                if (!Valida()) return;
                // The new row is sent with id 0 and only the insertion audit columns filled.
                var perfil = new SOL_AUTORIZACION_PERFILES
                {
                    id = 0,
                    descripcion = txtNombre.Text,
                    estado = ckbEstado.Checked,
                    DATE_INSERTA = DateTime.Now,
                    USER_INSERTA = _acceso.Usuario.ToString(),
                    HOST_INSERTA = Datos.HostIp()
                };
                _context.SOL_AUTORIZACION_PERFILES.Add(perfil);
                // SaveChanges returns the number of rows written; zero or less is reported as a
                // failed save.
                var guardados = _context.SaveChanges();
                if (guardados <= 0)
                {
                    MessageBox.Show(@"Ocurrio un error al Guardar", @"Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                MessageBox.Show(@"Datos Guardados con Éxito", @"Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Reloading from the context keeps the grid in step with the store after the
                // insert.
                _lstPerfiles = _context.SOL_AUTORIZACION_PERFILES.ToList();
                gcPerfil.DataSource = _lstPerfiles;
                gcPerfil.RefreshDataSource();

                metLimpiarFormaBase();
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Ocurrio un error al Guardar" + "\n" + ex.Message, @"Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override void metModificarFormaBase()
        {
            try
            {
                if (!Valida()) return;
                // The row is rebuilt from the editor, so int.Parse throws on an empty txtId; the
                // catch below turns that into a message box.
                var perfil = new SOL_AUTORIZACION_PERFILES
                {
                    id = int.Parse(txtId.Text),
                    descripcion = txtNombre.Text,
                    estado = ckbEstado.Checked,
                    DATE_INSERTA = _perfil.DATE_INSERTA,
                    USER_INSERTA = _perfil.USER_INSERTA,
                    HOST_INSERTA = _perfil.HOST_INSERTA,
                    DATE_MODIFICA = DateTime.Now,
                    USER_MODIFICA = _acceso.Usuario.ToString(),
                    HOST_MODIFICA = Datos.HostIp()
                };
                // With no key expression, AddOrUpdate matches on the entity key, so an existing id
                // is updated rather than inserted.
                _context.SOL_AUTORIZACION_PERFILES.AddOrUpdate(perfil);
                var guardados = _context.SaveChanges();
                if (guardados <= 0)
                {
                    MessageBox.Show(@"Ocurrio un error al Guardar", @"Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                MessageBox.Show(@"Datos Guardados con Éxito", @"Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);

                _lstPerfiles = _context.SOL_AUTORIZACION_PERFILES.ToList();
                gcPerfil.DataSource = _lstPerfiles;
                gcPerfil.RefreshDataSource();

                metLimpiarFormaBase();
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Ocurrio un error al Guardar" + "\n" + ex.Message, @"Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Only the id and name fields are cleared; the state checkbox and _perfil keep their last
        /// values.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            txtId.Text = string.Empty;
            txtNombre.Text = string.Empty;

            BloquearBotones(true, false, false, true, true, true, true, true);
        }
    }
}
