using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace RallaTor.Tienda.MainForms.Forms
{
    public partial class frmPagoServicios
    {
        private void InitializeComponentPart3()
        {
            this.layoutControlGroup1.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceTabPage.HeaderDisabled.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControlGroup1.AppearanceTabPage.HeaderDisabled.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceTabPage.HeaderHotTracked.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControlGroup1.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceTabPage.PageClient.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControlGroup1.AppearanceTabPage.PageClient.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(723, 457);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txteNumTel;
            this.layoutControlItem1.CustomizationFormText = "Número &Telefónico:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(721, 39);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Text = "Número Telefónico:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(167, 20);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txteMonto;
            this.layoutControlItem3.CustomizationFormText = "&Monto de Recarga:";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 39);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem3.Size = new System.Drawing.Size(721, 416);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem3.Text = "&Monto de Recarga:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(167, 20);
            this.pnReporte.Controls.Add(this.crystalReportViewer1);
            this.pnReporte.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnReporte.Location = new System.Drawing.Point(0, 229);
            this.pnReporte.Name = "pnReporte";
            this.pnReporte.Size = new System.Drawing.Size(736, 241);
            this.pnReporte.TabIndex = 14;
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.CachedPageNumberPerDoc = 10;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(2, 2);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.ShowExportButton = false;
            this.crystalReportViewer1.ShowGotoPageButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowPageNavigateButtons = false;
            this.crystalReportViewer1.ShowParameterPanelButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.ShowTextSearchButton = false;
            this.crystalReportViewer1.ShowZoomButton = false;
            this.crystalReportViewer1.Size = new System.Drawing.Size(732, 237);
            this.crystalReportViewer1.TabIndex = 1;
            this.crystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // panelControl2
            // 
            this.panelControl2.Location = new System.Drawing.Point(93, 510);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(200, 100);
            this.panelControl2.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnCReportes);
            this.panel1.Controls.Add(this.pnReporte);
            this.panel1.Controls.Add(this.pnArea);
            this.panel1.Location = new System.Drawing.Point(148, 54);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(736, 470);
            this.panel1.TabIndex = 1;
            // 
            // pnlTelefonia
            // 
            this.pnlTelefonia.Controls.Add(this.pnlProveedor);
            this.pnlTelefonia.Controls.Add(this.PNSUBMENU);
            this.pnlTelefonia.Controls.Add(this.panel1);
            this.pnlTelefonia.Location = new System.Drawing.Point(0, 0);
            this.pnlTelefonia.Name = "pnlTelefonia";
            this.pnlTelefonia.Size = new System.Drawing.Size(888, 524);
            this.pnlTelefonia.TabIndex = 11;
            // 
            // pnlProveedor
            // 
            this.pnlProveedor.Controls.Add(this.labelControl2);
            this.pnlProveedor.Controls.Add(this.labelControl1);
            this.pnlProveedor.Controls.Add(this.iCBoxServ);
            this.pnlProveedor.Controls.Add(this.iCBoxProveedor);
            this.pnlProveedor.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProveedor.Location = new System.Drawing.Point(2, 2);
            this.pnlProveedor.Name = "pnlProveedor";
            this.pnlProveedor.Size = new System.Drawing.Size(884, 50);
            this.pnlProveedor.TabIndex = 12;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Arial", 15.75F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(80, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(106, 24);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Operador : ";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 15.75F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(494, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(116, 24);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Proveedor : ";
            // 
            // iCBoxServ
            // 
            this.iCBoxServ.Location = new System.Drawing.Point(192, 13);
            this.iCBoxServ.Name = "iCBoxServ";
            this.iCBoxServ.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.iCBoxServ.Properties.Appearance.Options.UseFont = true;
            this.iCBoxServ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.iCBoxServ.Properties.LargeImages = this.iCImagenes;
            this.iCBoxServ.Properties.SmallImages = this.iCImagenes;
            this.iCBoxServ.Size = new System.Drawing.Size(188, 26);
            this.iCBoxServ.TabIndex = 4;
            this.iCBoxServ.SelectedIndexChanged += new System.EventHandler(this.iCBoxServ_SelectedIndexChanged);
            // 
            // iCBoxProveedor
            // 
            this.iCBoxProveedor.Location = new System.Drawing.Point(616, 13);
            this.iCBoxProveedor.Name = "iCBoxProveedor";
            this.iCBoxProveedor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.iCBoxProveedor.Properties.Appearance.Options.UseFont = true;
            this.iCBoxProveedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.iCBoxProveedor.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Aló Prepago", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("QCarga", 3, 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Puntos Naranja", 2, 0)});
            this.iCBoxProveedor.Properties.LargeImages = this.iCImagenes;
            this.iCBoxProveedor.Properties.SmallImages = this.iCImagenes;
            this.iCBoxProveedor.Size = new System.Drawing.Size(188, 26);
            this.iCBoxProveedor.TabIndex = 3;
            this.iCBoxProveedor.SelectedIndexChanged += new System.EventHandler(this.iCBoxProveedor_SelectedIndexChanged);
            // 
            // PNSUBMENU
            // 
            this.PNSUBMENU.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PNSUBMENU.Controls.Add(this.btnArqRecarga);
            this.PNSUBMENU.Controls.Add(this.btnInforme);
            this.PNSUBMENU.Location = new System.Drawing.Point(2, 54);
            this.PNSUBMENU.Name = "PNSUBMENU";
            this.PNSUBMENU.Size = new System.Drawing.Size(148, 468);
            this.PNSUBMENU.TabIndex = 11;
            // 
            // btnArqRecarga
            // 
            this.btnArqRecarga.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnArqRecarga.Appearance.Options.UseFont = true;
            this.btnArqRecarga.Appearance.Options.UseTextOptions = true;
            this.btnArqRecarga.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnArqRecarga.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnArqRecarga.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnArqRecarga.Image = global::RallaTor.Tienda.Properties.Resources.nd0060_32;
            this.btnArqRecarga.Location = new System.Drawing.Point(2, 55);
            this.btnArqRecarga.Name = "btnArqRecarga";
            this.btnArqRecarga.Size = new System.Drawing.Size(144, 53);
            this.btnArqRecarga.TabIndex = 11;
            this.btnArqRecarga.TabStop = false;
            this.btnArqRecarga.Text = "[ALT +C]                                                                                     Reporte";
            this.btnArqRecarga.Click += new System.EventHandler(this.btnArqRecarga_Click);
            // 
            // btnInforme
            // 
            this.btnInforme.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnInforme.Appearance.Options.UseFont = true;
            this.btnInforme.Appearance.Options.UseTextOptions = true;
            this.btnInforme.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnInforme.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnInforme.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnInforme.Image = global::RallaTor.Tienda.Properties.Resources.ec0016_32;
            this.btnInforme.Location = new System.Drawing.Point(2, 2);
            this.btnInforme.Name = "btnInforme";
            this.btnInforme.Size = new System.Drawing.Size(144, 53);
            this.btnInforme.TabIndex = 10;
            this.btnInforme.TabStop = false;
            this.btnInforme.Text = "[ALT + R]                                                                                     ReImpresión";
            this.btnInforme.Click += new System.EventHandler(this.btnReportes_Click);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.CustomizationFormText = "Region:";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem5.Name = "layoutControlItem7";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem5.Size = new System.Drawing.Size(283, 39);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem5.Text = "&Región:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(187, 20);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.CustomizationFormText = "Dirección Oficina:";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItem6.Name = "layoutControlItem10";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem6.Size = new System.Drawing.Size(756, 39);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem6.Text = "Dirección Oficina:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(187, 20);
            // 
            // PnlFondo
            // 
            this.PnlFondo.Controls.Add(this.pnlClaroNic);
            this.PnlFondo.Controls.Add(this.pnlWesternUnion);
            this.PnlFondo.Controls.Add(this.pnlAgua);
            this.PnlFondo.Controls.Add(this.pnlTelefonia);
            this.PnlFondo.Location = new System.Drawing.Point(148, 42);
            this.PnlFondo.Name = "PnlFondo";
            this.PnlFondo.Size = new System.Drawing.Size(890, 523);
            this.PnlFondo.TabIndex = 14;
            // 
            // pnlClaroNic
            // 
            this.pnlClaroNic.Controls.Add(this.pnlTitulo2);
            this.pnlClaroNic.Controls.Add(this.pnlCtrlBtnsRecNic);
            this.pnlClaroNic.Controls.Add(this.panel6);
            this.pnlClaroNic.Location = new System.Drawing.Point(1, -1);
            this.pnlClaroNic.Name = "pnlClaroNic";
            this.pnlClaroNic.Size = new System.Drawing.Size(888, 524);
            this.pnlClaroNic.TabIndex = 14;
            // 
            // pnlTitulo2
            // 
            this.pnlTitulo2.Controls.Add(this.labelControl5);
            this.pnlTitulo2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitulo2.Location = new System.Drawing.Point(2, 2);
            this.pnlTitulo2.Name = "pnlTitulo2";
            this.pnlTitulo2.Size = new System.Drawing.Size(884, 50);
            this.pnlTitulo2.TabIndex = 12;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Arial", 15.75F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(337, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(210, 24);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "Recargas a Nicaragua";
            // 
            // pnlCtrlBtnsRecNic
            // 
            this.pnlCtrlBtnsRecNic.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pnlCtrlBtnsRecNic.Controls.Add(this.sBtnRepRecNic);
            this.pnlCtrlBtnsRecNic.Controls.Add(this.sBtnReimpRecNic);
            this.pnlCtrlBtnsRecNic.Location = new System.Drawing.Point(3, 54);
            this.pnlCtrlBtnsRecNic.Name = "pnlCtrlBtnsRecNic";
            this.pnlCtrlBtnsRecNic.Size = new System.Drawing.Size(148, 468);
            this.pnlCtrlBtnsRecNic.TabIndex = 11;
            // 
            // sBtnRepRecNic
            // 
            this.sBtnRepRecNic.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.sBtnRepRecNic.Appearance.Options.UseFont = true;
            this.sBtnRepRecNic.Appearance.Options.UseTextOptions = true;
            this.sBtnRepRecNic.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.sBtnRepRecNic.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.sBtnRepRecNic.Dock = System.Windows.Forms.DockStyle.Top;
            this.sBtnRepRecNic.Image = global::RallaTor.Tienda.Properties.Resources.nd0060_32;
            this.sBtnRepRecNic.Location = new System.Drawing.Point(2, 55);
            this.sBtnRepRecNic.Name = "sBtnRepRecNic";
            this.sBtnRepRecNic.Size = new System.Drawing.Size(144, 53);
            this.sBtnRepRecNic.TabIndex = 11;
            this.sBtnRepRecNic.TabStop = false;
            this.sBtnRepRecNic.Text = "[ALT +C]                                                                                     Reporte";
            this.sBtnRepRecNic.Click += new System.EventHandler(this.sBtnRepRecNic_Click);
            // 
            // sBtnReimpRecNic
            // 
            this.sBtnReimpRecNic.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.sBtnReimpRecNic.Appearance.Options.UseFont = true;
            this.sBtnReimpRecNic.Appearance.Options.UseTextOptions = true;
            this.sBtnReimpRecNic.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.sBtnReimpRecNic.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.sBtnReimpRecNic.Dock = System.Windows.Forms.DockStyle.Top;
            this.sBtnReimpRecNic.Image = global::RallaTor.Tienda.Properties.Resources.ec0016_32;
            this.sBtnReimpRecNic.Location = new System.Drawing.Point(2, 2);
            this.sBtnReimpRecNic.Name = "sBtnReimpRecNic";
            this.sBtnReimpRecNic.Size = new System.Drawing.Size(144, 53);
            this.sBtnReimpRecNic.TabIndex = 10;
            this.sBtnReimpRecNic.TabStop = false;
            this.sBtnReimpRecNic.Text = "[ALT + R]                                                                                     ReImpresión";
            this.sBtnReimpRecNic.Click += new System.EventHandler(this.sBtnReimpRecNic_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panelControl13);
            this.panel6.Controls.Add(this.panelControl11);
            this.panel6.Controls.Add(this.panelControl12);
            this.panel6.Location = new System.Drawing.Point(148, 54);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(736, 470);
            this.panel6.TabIndex = 1;
            // 
            // panelControl13
            // 
            this.panelControl13.Controls.Add(this.tabCtrlRecNic);
            this.panelControl13.Location = new System.Drawing.Point(0, 0);
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(736, 470);
            this.panelControl13.TabIndex = 13;
            // 
            // tabCtrlRecNic
            // 
            this.tabCtrlRecNic.Controls.Add(this.tabPagColones);
            this.tabCtrlRecNic.Controls.Add(this.tabPagDolares);
            this.tabCtrlRecNic.Font = new System.Drawing.Font("Arial", 14F);
            this.tabCtrlRecNic.Location = new System.Drawing.Point(4, 1);
            this.tabCtrlRecNic.Name = "tabCtrlRecNic";
            this.tabCtrlRecNic.SelectedIndex = 0;
            this.tabCtrlRecNic.Size = new System.Drawing.Size(733, 467);
            this.tabCtrlRecNic.TabIndex = 82;
            // 
            // tabPagColones
            // 
            this.tabPagColones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tabPagColones.Controls.Add(this.xtraTabControl4);
            this.tabPagColones.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPagColones.Location = new System.Drawing.Point(4, 31);
            this.tabPagColones.Name = "tabPagColones";
            this.tabPagColones.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagColones.Size = new System.Drawing.Size(725, 432);
            this.tabPagColones.TabIndex = 0;
            this.tabPagColones.Text = "Pago Colones";
            // 
            // xtraTabControl4
            // 
            this.xtraTabControl4.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.xtraTabControl4.Appearance.Options.UseFont = true;
            this.xtraTabControl4.Appearance.Options.UseTextOptions = true;
            this.xtraTabControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.xtraTabControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.xtraTabControl4.AppearancePage.Header.Font = new System.Drawing.Font("Arial", 14.25F);
            this.xtraTabControl4.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl4.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl4.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.xtraTabControl4.AppearancePage.Header.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.xtraTabControl4.AppearancePage.HeaderActive.Options.UseTextOptions = true;
            this.xtraTabControl4.AppearancePage.HeaderActive.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.xtraTabControl4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xtraTabControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl4.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl4.Font = new System.Drawing.Font("Arial", 14.25F);
            this.xtraTabControl4.Location = new System.Drawing.Point(3, 3);
            this.xtraTabControl4.Name = "xtraTabControl4";
            this.xtraTabControl4.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl4.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl4.Size = new System.Drawing.Size(719, 426);
            this.xtraTabControl4.TabIndex = 1;
            this.xtraTabControl4.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3});
            this.xtraTabControl4.TabStop = false;
            this.xtraTabControl4.Text = "xtraTabControl4";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Appearance.Header.Font = new System.Drawing.Font("Arial", 14.25F);
            this.xtraTabPage3.Appearance.Header.Options.UseFont = true;
            this.xtraTabPage3.Appearance.Header.Options.UseTextOptions = true;
            this.xtraTabPage3.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.xtraTabPage3.Appearance.Header.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.xtraTabPage3.CausesValidation = false;
            this.xtraTabPage3.Controls.Add(this.layoutControl4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(710, 417);
            // 
            // layoutControl4
            // 
            this.layoutControl4.Appearance.Control.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControl4.Appearance.Control.Options.UseFont = true;
            this.layoutControl4.Appearance.ControlDisabled.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControl4.Appearance.ControlDisabled.Options.UseFont = true;
            this.layoutControl4.Appearance.ControlDropDown.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControl4.Appearance.ControlDropDown.Options.UseFont = true;
            this.layoutControl4.Appearance.ControlDropDownHeader.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControl4.Appearance.ControlDropDownHeader.Options.UseFont = true;
            this.layoutControl4.Appearance.ControlFocused.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControl4.Appearance.ControlFocused.Options.UseFont = true;
            this.layoutControl4.Controls.Add(this.txtvueltoColNic);
            this.layoutControl4.Controls.Add(this.txtPagaCnCol);
            this.layoutControl4.Controls.Add(this.txtnumCliNic);
            this.layoutControl4.Controls.Add(this.txttelNicCol);
            this.layoutControl4.Controls.Add(this.txtMontRecDolNic);
            this.layoutControl4.Controls.Add(this.txtMontDoldispNic);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem16});
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.ShowLoadButton = false;
            this.layoutControl4.OptionsCustomizationForm.ShowSaveButton = false;
            this.layoutControl4.OptionsFocus.AllowFocusControlOnActivatedTabPage = true;
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(710, 417);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // txtvueltoColNic
            // 
            this.txtvueltoColNic.Enabled = false;
            this.txtvueltoColNic.Location = new System.Drawing.Point(344, 163);
            this.txtvueltoColNic.Name = "txtvueltoColNic";
            this.txtvueltoColNic.Properties.Mask.EditMask = "########";
            this.txtvueltoColNic.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtvueltoColNic.Size = new System.Drawing.Size(360, 28);
            this.txtvueltoColNic.StyleController = this.layoutControl4;
            this.txtvueltoColNic.TabIndex = 24;
            // 
            // txtPagaCnCol
            // 
            this.txtPagaCnCol.Location = new System.Drawing.Point(344, 46);
            this.txtPagaCnCol.Name = "txtPagaCnCol";
            this.txtPagaCnCol.Properties.Mask.EditMask = "########";
            this.txtPagaCnCol.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPagaCnCol.Size = new System.Drawing.Size(360, 28);
            this.txtPagaCnCol.StyleController = this.layoutControl4;
            this.txtPagaCnCol.TabIndex = 23;
            this.txtPagaCnCol.EditValueChanged += new System.EventHandler(this.txtPagaCnCol_EditValueChanged);
            // 
            // txtnumCliNic
            // 
            this.txtnumCliNic.Location = new System.Drawing.Point(344, 202);
            this.txtnumCliNic.Name = "txtnumCliNic";
            this.txtnumCliNic.Properties.Mask.EditMask = "########";
            this.txtnumCliNic.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtnumCliNic.Size = new System.Drawing.Size(360, 28);
            this.txtnumCliNic.StyleController = this.layoutControl4;
            this.txtnumCliNic.TabIndex = 22;
            // 
            // txttelNicCol
            // 
            this.txttelNicCol.Location = new System.Drawing.Point(344, 7);
            this.txttelNicCol.Name = "txttelNicCol";
            this.txttelNicCol.Properties.Mask.EditMask = "########";
            this.txttelNicCol.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txttelNicCol.Size = new System.Drawing.Size(360, 28);
            this.txttelNicCol.StyleController = this.layoutControl4;
            this.txttelNicCol.TabIndex = 20;
            // 
            // txtMontRecDolNic
            // 
            this.txtMontRecDolNic.Location = new System.Drawing.Point(344, 124);
            this.txtMontRecDolNic.Name = "txtMontRecDolNic";
            this.txtMontRecDolNic.Properties.Mask.EditMask = "########";
            this.txtMontRecDolNic.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMontRecDolNic.Size = new System.Drawing.Size(360, 28);
            this.txtMontRecDolNic.StyleController = this.layoutControl4;
            this.txtMontRecDolNic.TabIndex = 81;
            this.txtMontRecDolNic.EditValueChanged += new System.EventHandler(this.txtMontRecDolNic_EditValueChanged);
            // 
            // txtMontDoldispNic
            // 
            this.txtMontDoldispNic.Enabled = false;
            this.txtMontDoldispNic.Location = new System.Drawing.Point(344, 85);
            this.txtMontDoldispNic.Name = "txtMontDoldispNic";
            this.txtMontDoldispNic.Properties.Mask.EditMask = "#####";
            this.txtMontDoldispNic.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMontDoldispNic.Size = new System.Drawing.Size(360, 28);
            this.txtMontDoldispNic.StyleController = this.layoutControl4;
            this.txtMontDoldispNic.TabIndex = 21;
            this.txtMontDoldispNic.TextChanged += new System.EventHandler(this.txtMontDolNic_TextChanged);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.CustomizationFormText = "Region:";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem13.Name = "layoutControlItem7";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem13.Size = new System.Drawing.Size(283, 39);
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem13.Text = "&Región:";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(187, 20);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.CustomizationFormText = "Dirección Oficina:";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItem16.Name = "layoutControlItem10";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem16.Size = new System.Drawing.Size(756, 39);
            this.layoutControlItem16.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem16.Text = "Dirección Oficina:";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(187, 20);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceGroup.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControlGroup4.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup4.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControlGroup4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup4.AppearanceTabPage.Header.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControlGroup4.AppearanceTabPage.Header.Options.UseFont = true;
            this.layoutControlGroup4.AppearanceTabPage.HeaderActive.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControlGroup4.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.layoutControlGroup4.AppearanceTabPage.HeaderDisabled.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControlGroup4.AppearanceTabPage.HeaderDisabled.Options.UseFont = true;
            this.layoutControlGroup4.AppearanceTabPage.HeaderHotTracked.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControlGroup4.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.layoutControlGroup4.AppearanceTabPage.PageClient.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControlGroup4.AppearanceTabPage.PageClient.Options.UseFont = true;
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem21,
            this.layoutControlItem20,
            this.layoutControlItem18,
            this.layoutControlItem24,
            this.layoutControlItem25});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup1";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(710, 417);
            this.layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Text = "layoutControlGroup1";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txttelNicCol;
            this.layoutControlItem17.CustomizationFormText = "Número &Telefónico:";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem1";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem17.Size = new System.Drawing.Size(708, 39);
            this.layoutControlItem17.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem17.Text = "Número Telefónico en Nicaragua: (505)";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(332, 20);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.txtMontDoldispNic;
            this.layoutControlItem21.CustomizationFormText = "&Monto Dolares :";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem21.Size = new System.Drawing.Size(708, 39);
            this.layoutControlItem21.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem21.Text = "Dolares Disponibles : ($)";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(332, 20);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtMontRecDolNic;
            this.layoutControlItem20.CustomizationFormText = "Monto Recarga Colones:";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem20.Size = new System.Drawing.Size(708, 39);
            this.layoutControlItem20.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem20.Text = "Monto Recarga Dolares : ($)";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(332, 20);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtnumCliNic;
            this.layoutControlItem18.CustomizationFormText = "&&Número Cliente :";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 195);
            this.layoutControlItem18.Name = "layoutControlItem3";
            this.layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem18.Size = new System.Drawing.Size(708, 220);
            this.layoutControlItem18.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem18.Text = "&Número Cliente :";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(332, 20);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.txtPagaCnCol;
            this.layoutControlItem24.CustomizationFormText = "Paga con (Colones) :";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 39);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem24.Size = new System.Drawing.Size(708, 39);
            this.layoutControlItem24.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem24.Text = "Paga con (Colones) :";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(332, 20);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.txtvueltoColNic;
            this.layoutControlItem25.CustomizationFormText = "Vuelto (Colones):";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem25.Size = new System.Drawing.Size(708, 39);
            this.layoutControlItem25.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem25.Text = "Vuelto (Colones):";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(332, 20);
            // 
            // tabPagDolares
            // 
            this.tabPagDolares.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tabPagDolares.Controls.Add(this.xtraTabControl6);
            this.tabPagDolares.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.tabPagDolares.Location = new System.Drawing.Point(4, 31);
            this.tabPagDolares.Name = "tabPagDolares";
            this.tabPagDolares.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagDolares.Size = new System.Drawing.Size(725, 432);
            this.tabPagDolares.TabIndex = 1;
            this.tabPagDolares.Text = "Pago Dolares";
            // 
            // xtraTabControl6
            // 
            this.xtraTabControl6.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.xtraTabControl6.Appearance.Options.UseFont = true;
            this.xtraTabControl6.Appearance.Options.UseTextOptions = true;
            this.xtraTabControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.xtraTabControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.xtraTabControl6.AppearancePage.Header.Font = new System.Drawing.Font("Arial", 14.25F);
            this.xtraTabControl6.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl6.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl6.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.xtraTabControl6.AppearancePage.Header.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.xtraTabControl6.AppearancePage.HeaderActive.Options.UseTextOptions = true;
            this.xtraTabControl6.AppearancePage.HeaderActive.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.xtraTabControl6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xtraTabControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl6.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl6.Font = new System.Drawing.Font("Arial", 14.25F);
            this.xtraTabControl6.Location = new System.Drawing.Point(3, 3);
            this.xtraTabControl6.Name = "xtraTabControl6";
            this.xtraTabControl6.SelectedTabPage = this.xtraTabPage5;
            this.xtraTabControl6.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl6.Size = new System.Drawing.Size(719, 426);
            this.xtraTabControl6.TabIndex = 15;
            this.xtraTabControl6.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage5});
            this.xtraTabControl6.TabStop = false;
            this.xtraTabControl6.Text = "xtraTabControl6";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Appearance.Header.Font = new System.Drawing.Font("Arial", 14.25F);
            this.xtraTabPage5.Appearance.Header.Options.UseFont = true;
            this.xtraTabPage5.Appearance.Header.Options.UseTextOptions = true;
            this.xtraTabPage5.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.xtraTabPage5.Appearance.Header.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.xtraTabPage5.CausesValidation = false;
            this.xtraTabPage5.Controls.Add(this.layoutControl6);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(710, 417);
            // 
            // layoutControl6
            // 
            this.layoutControl6.Appearance.Control.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControl6.Appearance.Control.Options.UseFont = true;
            this.layoutControl6.Appearance.ControlDisabled.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControl6.Appearance.ControlDisabled.Options.UseFont = true;
            this.layoutControl6.Appearance.ControlDropDown.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControl6.Appearance.ControlDropDown.Options.UseFont = true;
            this.layoutControl6.Appearance.ControlDropDownHeader.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControl6.Appearance.ControlDropDownHeader.Options.UseFont = true;
            this.layoutControl6.Appearance.ControlFocused.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControl6.Appearance.ControlFocused.Options.UseFont = true;
            this.layoutControl6.Controls.Add(this.txtVueltColDolNic);
            this.layoutControl6.Controls.Add(this.txtpagDolNic);
            this.layoutControl6.Controls.Add(this.txtnumClidolNic);
            this.layoutControl6.Controls.Add(this.txttelnicdol);
            this.layoutControl6.Controls.Add(this.txtrecDolDolNic);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26,
            this.layoutControlItem27});
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.OptionsCustomizationForm.ShowLoadButton = false;
            this.layoutControl6.OptionsCustomizationForm.ShowSaveButton = false;
            this.layoutControl6.OptionsFocus.AllowFocusControlOnActivatedTabPage = true;
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControl6.Size = new System.Drawing.Size(710, 417);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // txtVueltColDolNic
            // 
            this.txtVueltColDolNic.Enabled = false;
            this.txtVueltColDolNic.Location = new System.Drawing.Point(344, 124);
            this.txtVueltColDolNic.Name = "txtVueltColDolNic";
            this.txtVueltColDolNic.Properties.Mask.EditMask = "########";
            this.txtVueltColDolNic.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtVueltColDolNic.Size = new System.Drawing.Size(360, 28);
            this.txtVueltColDolNic.StyleController = this.layoutControl6;
            this.txtVueltColDolNic.TabIndex = 24;
            // 
            // txtpagDolNic
            // 
            this.txtpagDolNic.Location = new System.Drawing.Point(344, 46);
            this.txtpagDolNic.Name = "txtpagDolNic";
            this.txtpagDolNic.Properties.Mask.EditMask = "########";
            this.txtpagDolNic.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtpagDolNic.Size = new System.Drawing.Size(360, 28);
            this.txtpagDolNic.StyleController = this.layoutControl6;
            this.txtpagDolNic.TabIndex = 23;
            this.txtpagDolNic.EditValueChanged += new System.EventHandler(this.txtpagDolNic_EditValueChanged);
            // 
            // txtnumClidolNic
            // 
            this.txtnumClidolNic.Location = new System.Drawing.Point(344, 163);
            this.txtnumClidolNic.Name = "txtnumClidolNic";
            this.txtnumClidolNic.Properties.Mask.EditMask = "########";
            this.txtnumClidolNic.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        }
    }
}
