namespace MdlAutorizaciones.Parametros
{
    partial class AUT_FrmPerfiles
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.ugbNivel = new Infragistics.Win.Misc.UltraGroupBox();
            this.ckbEstado = new DevExpress.XtraEditors.CheckEdit();
            this.txtNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gcPerfil = new DevExpress.XtraGrid.GridControl();
            this.sOLAUTORIZACIONPERFILESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvPerfil = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATE_INSERTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSER_INSERTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHOST_INSERTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATE_MODIFICA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSER_MODIFICA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHOST_MODIFICA = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbNivel)).BeginInit();
            this.ugbNivel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckbEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPerfil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sOLAUTORIZACIONPERFILESBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPerfil)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 405);
            this.stb_mensages.Size = new System.Drawing.Size(531, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 378);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(531, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 378);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(531, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 378);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(531, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbNivel);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(531, 378);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ugbNivel, 0);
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
            this.ugbNivel.Controls.Add(this.ckbEstado);
            this.ugbNivel.Controls.Add(this.txtNombre);
            this.ugbNivel.Controls.Add(this.ultraLabel3);
            this.ugbNivel.Controls.Add(this.txtId);
            this.ugbNivel.Controls.Add(this.ultraLabel1);
            this.ugbNivel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbNivel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance3.FontData.BoldAsString = "True";
            this.ugbNivel.HeaderAppearance = appearance3;
            this.ugbNivel.Location = new System.Drawing.Point(0, 0);
            this.ugbNivel.Name = "ugbNivel";
            this.ugbNivel.Size = new System.Drawing.Size(531, 84);
            this.ugbNivel.TabIndex = 4;
            this.ugbNivel.Text = "Definición de Perfil";
            // 
            // ckbEstado
            // 
            this.ckbEstado.EditValue = true;
            this.ckbEstado.Location = new System.Drawing.Point(429, 26);
            this.ckbEstado.Name = "ckbEstado";
            this.ckbEstado.Properties.Caption = "ESTADO";
            this.ckbEstado.Size = new System.Drawing.Size(75, 19);
            this.ckbEstado.TabIndex = 30;
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(100, 49);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(404, 22);
            this.txtNombre.TabIndex = 29;
            // 
            // ultraLabel3
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel3.Location = new System.Drawing.Point(28, 51);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(66, 19);
            this.ultraLabel3.TabIndex = 28;
            this.ultraLabel3.Text = "Nombre :";
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(99, 24);
            this.txtId.Name = "txtId";
            this.txtId.ReadOnly = true;
            this.txtId.Size = new System.Drawing.Size(100, 22);
            this.txtId.TabIndex = 27;
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel1.Location = new System.Drawing.Point(28, 26);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(66, 19);
            this.ultraLabel1.TabIndex = 26;
            this.ultraLabel1.Text = "Código :";
            // 
            // ultraGroupBox1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance7;
            this.ultraGroupBox1.Controls.Add(this.gcPerfil);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance8.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance8;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 84);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(531, 294);
            this.ultraGroupBox1.TabIndex = 5;
            this.ultraGroupBox1.Text = "Perfiles";
            // 
            // gcPerfil
            // 
            this.gcPerfil.DataSource = this.sOLAUTORIZACIONPERFILESBindingSource;
            this.gcPerfil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPerfil.Location = new System.Drawing.Point(3, 17);
            this.gcPerfil.MainView = this.gvPerfil;
            this.gcPerfil.Name = "gcPerfil";
            this.gcPerfil.Size = new System.Drawing.Size(525, 274);
            this.gcPerfil.TabIndex = 0;
            this.gcPerfil.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPerfil});
            // 
            // gvPerfil
            // 
            this.gvPerfil.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.coldescripcion,
            this.colestado,
            this.colDATE_INSERTA,
            this.colUSER_INSERTA,
            this.colHOST_INSERTA,
            this.colDATE_MODIFICA,
            this.colUSER_MODIFICA,
            this.colHOST_MODIFICA});
            this.gvPerfil.GridControl = this.gcPerfil;
            this.gvPerfil.Name = "gvPerfil";
            this.gvPerfil.OptionsView.ShowGroupPanel = false;
            this.gvPerfil.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvPerfil_RowClick);
            // 
            // colid
            // 
            this.colid.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colid.AppearanceHeader.Options.UseFont = true;
            this.colid.Caption = "CÓDIGO";
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.OptionsColumn.AllowEdit = false;
            this.colid.OptionsColumn.ReadOnly = true;
            this.colid.Visible = true;
            this.colid.VisibleIndex = 0;
            this.colid.Width = 74;
            // 
            // coldescripcion
            // 
            this.coldescripcion.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.coldescripcion.AppearanceHeader.Options.UseFont = true;
            this.coldescripcion.Caption = "DESCRIPCIÓN";
            this.coldescripcion.FieldName = "descripcion";
            this.coldescripcion.Name = "coldescripcion";
            this.coldescripcion.OptionsColumn.AllowEdit = false;
            this.coldescripcion.OptionsColumn.ReadOnly = true;
            this.coldescripcion.Visible = true;
            this.coldescripcion.VisibleIndex = 1;
            this.coldescripcion.Width = 377;
            // 
            // colestado
            // 
            this.colestado.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colestado.AppearanceHeader.Options.UseFont = true;
            this.colestado.Caption = "ESTADO";
            this.colestado.FieldName = "estado";
            this.colestado.Name = "colestado";
            this.colestado.OptionsColumn.AllowEdit = false;
            this.colestado.OptionsColumn.ReadOnly = true;
            this.colestado.Visible = true;
            this.colestado.VisibleIndex = 2;
            this.colestado.Width = 56;
            // 
            // colDATE_INSERTA
            // 
            this.colDATE_INSERTA.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colDATE_INSERTA.AppearanceHeader.Options.UseFont = true;
            this.colDATE_INSERTA.Caption = "CÓDIGO";
            this.colDATE_INSERTA.FieldName = "DATE_INSERTA";
            this.colDATE_INSERTA.Name = "colDATE_INSERTA";
            this.colDATE_INSERTA.OptionsColumn.AllowEdit = false;
            this.colDATE_INSERTA.OptionsColumn.ReadOnly = true;
            // 
            // colUSER_INSERTA
            // 
            this.colUSER_INSERTA.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colUSER_INSERTA.AppearanceHeader.Options.UseFont = true;
            this.colUSER_INSERTA.Caption = "CÓDIGO";
            this.colUSER_INSERTA.FieldName = "USER_INSERTA";
            this.colUSER_INSERTA.Name = "colUSER_INSERTA";
            this.colUSER_INSERTA.OptionsColumn.AllowEdit = false;
            this.colUSER_INSERTA.OptionsColumn.ReadOnly = true;
            // 
            // colHOST_INSERTA
            // 
            this.colHOST_INSERTA.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colHOST_INSERTA.AppearanceHeader.Options.UseFont = true;
            this.colHOST_INSERTA.Caption = "CÓDIGO";
            this.colHOST_INSERTA.FieldName = "HOST_INSERTA";
            this.colHOST_INSERTA.Name = "colHOST_INSERTA";
            this.colHOST_INSERTA.OptionsColumn.AllowEdit = false;
            this.colHOST_INSERTA.OptionsColumn.ReadOnly = true;
            // 
            // colDATE_MODIFICA
            // 
            this.colDATE_MODIFICA.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colDATE_MODIFICA.AppearanceHeader.Options.UseFont = true;
            this.colDATE_MODIFICA.Caption = "CÓDIGO";
            this.colDATE_MODIFICA.FieldName = "DATE_MODIFICA";
            this.colDATE_MODIFICA.Name = "colDATE_MODIFICA";
            this.colDATE_MODIFICA.OptionsColumn.AllowEdit = false;
            this.colDATE_MODIFICA.OptionsColumn.ReadOnly = true;
            // 
            // colUSER_MODIFICA
            // 
            this.colUSER_MODIFICA.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colUSER_MODIFICA.AppearanceHeader.Options.UseFont = true;
            this.colUSER_MODIFICA.Caption = "CÓDIGO";
            this.colUSER_MODIFICA.FieldName = "USER_MODIFICA";
            this.colUSER_MODIFICA.Name = "colUSER_MODIFICA";
            this.colUSER_MODIFICA.OptionsColumn.AllowEdit = false;
            this.colUSER_MODIFICA.OptionsColumn.ReadOnly = true;
            // 
            // colHOST_MODIFICA
            // 
            this.colHOST_MODIFICA.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colHOST_MODIFICA.AppearanceHeader.Options.UseFont = true;
            this.colHOST_MODIFICA.Caption = "CÓDIGO";
            this.colHOST_MODIFICA.FieldName = "HOST_MODIFICA";
            this.colHOST_MODIFICA.Name = "colHOST_MODIFICA";
            this.colHOST_MODIFICA.OptionsColumn.AllowEdit = false;
            this.colHOST_MODIFICA.OptionsColumn.ReadOnly = true;
            // 
            // AUT_FrmPerfiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 426);
            this.Name = "AUT_FrmPerfiles";
            this.Text = "AUT_FrmPerfiles";
            this.Load += new System.EventHandler(this.AUT_FrmPerfiles_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbNivel)).EndInit();
            this.ugbNivel.ResumeLayout(false);
            this.ugbNivel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckbEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPerfil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sOLAUTORIZACIONPERFILESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPerfil)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox ugbNivel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombre;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtId;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private DevExpress.XtraEditors.CheckEdit ckbEstado;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private DevExpress.XtraGrid.GridControl gcPerfil;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPerfil;
        private System.Windows.Forms.BindingSource sOLAUTORIZACIONPERFILESBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colestado;
        private DevExpress.XtraGrid.Columns.GridColumn colDATE_INSERTA;
        private DevExpress.XtraGrid.Columns.GridColumn colUSER_INSERTA;
        private DevExpress.XtraGrid.Columns.GridColumn colHOST_INSERTA;
        private DevExpress.XtraGrid.Columns.GridColumn colDATE_MODIFICA;
        private DevExpress.XtraGrid.Columns.GridColumn colUSER_MODIFICA;
        private DevExpress.XtraGrid.Columns.GridColumn colHOST_MODIFICA;
    }
}
