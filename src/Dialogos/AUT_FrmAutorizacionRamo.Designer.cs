using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace MdlAutorizaciones.Dialogos
{
    sealed partial class AUT_FrmAutorizacionRamo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.utpLimiteRestricciones = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelControles = new System.Windows.Forms.Panel();
            this.uwgRamosNiveles = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.utpRamosDocumentos = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.uwgRamosDocumentos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.utcDetalleNivel = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            this.utpLimiteRestricciones.SuspendLayout();
            this.panelControles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgRamosNiveles)).BeginInit();
            this.utpRamosDocumentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgRamosDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utcDetalleNivel)).BeginInit();
            this.utcDetalleNivel.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MdiMergeable = false;
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 449);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 449);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 449);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(818, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Controls.Add(this.utcDetalleNivel);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(818, 449);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // utpLimiteRestricciones
            // 
            this.utpLimiteRestricciones.Controls.Add(this.panelControles);
            this.utpLimiteRestricciones.Location = new System.Drawing.Point(1, 20);
            this.utpLimiteRestricciones.Name = "utpLimiteRestricciones";
            this.utpLimiteRestricciones.Size = new System.Drawing.Size(816, 428);
            // 
            // panelControles
            // 
            this.panelControles.Controls.Add(this.uwgRamosNiveles);
            this.panelControles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControles.Location = new System.Drawing.Point(0, 0);
            this.panelControles.Name = "panelControles";
            this.panelControles.Size = new System.Drawing.Size(816, 428);
            this.panelControles.TabIndex = 9;
            // 
            // uwgRamosNiveles
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.uwgRamosNiveles.DisplayLayout.Appearance = appearance4;
            this.uwgRamosNiveles.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uwgRamosNiveles.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgRamosNiveles.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgRamosNiveles.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
            this.uwgRamosNiveles.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgRamosNiveles.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.uwgRamosNiveles.DisplayLayout.MaxColScrollRegions = 1;
            this.uwgRamosNiveles.DisplayLayout.MaxRowScrollRegions = 1;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uwgRamosNiveles.DisplayLayout.Override.ActiveCellAppearance = appearance23;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uwgRamosNiveles.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.uwgRamosNiveles.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.uwgRamosNiveles.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.uwgRamosNiveles.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.uwgRamosNiveles.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            this.uwgRamosNiveles.DisplayLayout.Override.CardAreaAppearance = appearance24;
            appearance2.BorderColor = System.Drawing.Color.Silver;
            appearance2.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.uwgRamosNiveles.DisplayLayout.Override.CellAppearance = appearance2;
            this.uwgRamosNiveles.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.uwgRamosNiveles.DisplayLayout.Override.CellPadding = 0;
            appearance26.BackColor = System.Drawing.SystemColors.Control;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgRamosNiveles.DisplayLayout.Override.GroupByRowAppearance = appearance26;
            appearance25.TextHAlignAsString = "Left";
            this.uwgRamosNiveles.DisplayLayout.Override.HeaderAppearance = appearance25;
            this.uwgRamosNiveles.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.uwgRamosNiveles.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.uwgRamosNiveles.DisplayLayout.Override.RowAppearance = appearance22;
            this.uwgRamosNiveles.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uwgRamosNiveles.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.uwgRamosNiveles.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uwgRamosNiveles.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uwgRamosNiveles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwgRamosNiveles.Location = new System.Drawing.Point(0, 0);
            this.uwgRamosNiveles.Name = "uwgRamosNiveles";
            this.uwgRamosNiveles.Size = new System.Drawing.Size(816, 428);
            this.uwgRamosNiveles.TabIndex = 1;
            // 
            // utpRamosDocumentos
            // 
            this.utpRamosDocumentos.Controls.Add(this.uwgRamosDocumentos);
            this.utpRamosDocumentos.Location = new System.Drawing.Point(-10000, -10000);
            this.utpRamosDocumentos.Name = "utpRamosDocumentos";
            this.utpRamosDocumentos.Size = new System.Drawing.Size(816, 428);
            // 
            // uwgRamosDocumentos
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.uwgRamosDocumentos.DisplayLayout.Appearance = appearance3;
            this.uwgRamosDocumentos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uwgRamosDocumentos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgRamosDocumentos.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgRamosDocumentos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.uwgRamosDocumentos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgRamosDocumentos.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.uwgRamosDocumentos.DisplayLayout.MaxColScrollRegions = 1;
            this.uwgRamosDocumentos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uwgRamosDocumentos.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uwgRamosDocumentos.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.uwgRamosDocumentos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.uwgRamosDocumentos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.uwgRamosDocumentos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.uwgRamosDocumentos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.uwgRamosDocumentos.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.uwgRamosDocumentos.DisplayLayout.Override.CellAppearance = appearance12;
            this.uwgRamosDocumentos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.uwgRamosDocumentos.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgRamosDocumentos.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            appearance14.TextHAlignAsString = "Left";
            this.uwgRamosDocumentos.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.uwgRamosDocumentos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.uwgRamosDocumentos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            this.uwgRamosDocumentos.DisplayLayout.Override.RowAppearance = appearance16;
            this.uwgRamosDocumentos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uwgRamosDocumentos.DisplayLayout.Override.TemplateAddRowAppearance = appearance19;
            this.uwgRamosDocumentos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uwgRamosDocumentos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uwgRamosDocumentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwgRamosDocumentos.Location = new System.Drawing.Point(0, 0);
            this.uwgRamosDocumentos.Name = "uwgRamosDocumentos";
            this.uwgRamosDocumentos.Size = new System.Drawing.Size(816, 428);
            this.uwgRamosDocumentos.TabIndex = 0;
            // 
            // utcDetalleNivel
            // 
            this.utcDetalleNivel.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utcDetalleNivel.Controls.Add(this.utpLimiteRestricciones);
            this.utcDetalleNivel.Controls.Add(this.utpRamosDocumentos);
            this.utcDetalleNivel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcDetalleNivel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.utcDetalleNivel.Location = new System.Drawing.Point(0, 0);
            this.utcDetalleNivel.Name = "utcDetalleNivel";
            this.utcDetalleNivel.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utcDetalleNivel.Size = new System.Drawing.Size(818, 449);
            this.utcDetalleNivel.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.HotTrackTransparent;
            this.utcDetalleNivel.TabIndex = 2;
            ultraTab1.Key = "Privilegio";
            ultraTab1.TabPage = this.utpLimiteRestricciones;
            ultraTab1.Text = "Flujo de Aprobación - Ramos";
            ultraTab2.Key = "Ramo";
            ultraTab2.TabPage = this.utpRamosDocumentos;
            ultraTab2.Text = "Exclusión Flujo de Aprobación - Documentos/Ramo";
            this.utcDetalleNivel.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.utcDetalleNivel.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Standard;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(816, 428);
            // 
            // AUT_FrmAutorizacionRamo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 497);
            this.Name = "AUT_FrmAutorizacionRamo";
            this.Text = "AUT_FrmAutorizacionRamo";
            this.Load += new System.EventHandler(this.AUT_FrmAutorizacionRamo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            this.utpLimiteRestricciones.ResumeLayout(false);
            this.panelControles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uwgRamosNiveles)).EndInit();
            this.utpRamosDocumentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uwgRamosDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utcDetalleNivel)).EndInit();
            this.utcDetalleNivel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid uwgRamosNiveles;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcDetalleNivel;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpLimiteRestricciones;
        private System.Windows.Forms.Panel panelControles;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpRamosDocumentos;
        private Infragistics.Win.UltraWinGrid.UltraGrid uwgRamosDocumentos;
    }
}
