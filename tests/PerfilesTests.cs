/*
 * Tests the Perfiles screen against SOL_AUTORIZACION_PERFILES. Guardar inserts a profile from
 * txtNombre, a click on a row of the gcPerfil grid loads it into the editors, and Modificar then
 * updates that same row. Further cases cover a stored null estado, read as inactive and saved as
 * false, and an empty name, which is refused.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Infragistics.Win.UltraWinEditors;
using MdlAutorizaciones.Parametros;
using Xunit;

namespace Tests
{
    public class PerfilesTests
    {
        // A profile inserted from the screen, then picked in the list and modified; the
        // insert audit columns stay.
        [Fact]
        public void InsertarYModificarPerfil()
        {
            using (var usuario = new Usuario())
            {
                var forma = usuario.Abrir<AUT_FrmPerfiles>("Perfiles");
                var nombre = Usuario.Control<UltraTextEditor>(forma, "txtNombre");
                nombre.Text = "SUPERVISOR";
                Usuario.Clic(forma, "Guardar");

                // Single requires exactly one profile after the first save.
                var perfil = Bd.Tabla("SELECT * FROM SOL_AUTORIZACION_PERFILES").Rows.Cast<DataRow>().Single();
                Assert.Equal("SUPERVISOR", perfil["descripcion"]);
                // A new profile is stored active, with the user in USER_INSERTA.
                Assert.Equal(true, perfil["estado"]);
                Assert.Equal("ADMIN", perfil["USER_INSERTA"]);

                // Clicking row 0 loads the profile, so txtId must show its id.
                Usuario.ClicFila(Usuario.Control<GridControl>(forma, "gcPerfil"), 0);
                Assert.Equal(perfil["id"].ToString(), Usuario.Control<UltraTextEditor>(forma, "txtId").Text);
                nombre.Text = "GERENTE";
                Usuario.Clic(forma, "Modificar");

                var modificado = Bd.Tabla("SELECT * FROM SOL_AUTORIZACION_PERFILES").Rows.Cast<DataRow>().Single();
                // The same id and an unchanged DATE_INSERTA show that Modificar updated the row in
                // place instead of inserting one.
                Assert.Equal(perfil["id"], modificado["id"]);
                Assert.Equal("GERENTE", modificado["descripcion"]);
                Assert.Equal(perfil["DATE_INSERTA"], modificado["DATE_INSERTA"]);
                Assert.Equal("ADMIN", modificado["USER_MODIFICA"]);
                Assert.Equal(new[] { "Datos Guardados con Éxito", "Datos Guardados con Éxito" }, usuario.Mensajes);
            }
        }

        // A stored profile with no state is picked as inactive and can be modified.
        [Fact]
        public void PerfilSinEstadoSeModifica()
        {
            using (var usuario = new Usuario())
            {
                // estado is stored NULL to test how a missing state is loaded.
                var id = Bd.Ejecutar("INSERT INTO SOL_AUTORIZACION_PERFILES (descripcion, estado) VALUES (@p0, NULL)", "SUPERVISOR");
                var forma = usuario.Abrir<AUT_FrmPerfiles>("Perfiles");

                Usuario.ClicFila(Usuario.Control<GridControl>(forma, "gcPerfil"), 0);
                // A null state loads as unchecked.
                Assert.False(Usuario.Control<CheckEdit>(forma, "ckbEstado").Checked);
                Usuario.Control<UltraTextEditor>(forma, "txtNombre").Text = "GERENTE";
                Usuario.Clic(forma, "Modificar");

                var perfil = Bd.Tabla("SELECT * FROM SOL_AUTORIZACION_PERFILES").Rows.Cast<DataRow>().Single();
                Assert.Equal(id, perfil["id"]);
                Assert.Equal("GERENTE", perfil["descripcion"]);
                // After Modificar the null state is stored as false.
                Assert.Equal(false, perfil["estado"]);
            }
        }

        // Saving with an empty name warns and stores nothing.
        [Fact]
        public void GuardarSinNombreNoGuarda()
        {
            using (var usuario = new Usuario())
            {
                var forma = usuario.Abrir<AUT_FrmPerfiles>("Perfiles");
                // Guardar with txtNombre still empty.
                Usuario.Clic(forma, "Guardar");

                Assert.Equal(new[] { "Ingrese una descripción" }, usuario.Mensajes);
                Assert.Equal(0, Bd.Tabla("SELECT * FROM SOL_AUTORIZACION_PERFILES").Rows.Count);
            }
        }
    }
}
