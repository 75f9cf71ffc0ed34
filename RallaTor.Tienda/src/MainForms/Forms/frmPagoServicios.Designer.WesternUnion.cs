/*
 * Configures the Western Union panel and dollar recharge fields: layout, fonts, input masks, event
 * handlers.
 */
using System.Windows.Forms;
using DevExpress.XtraLayout;
namespace RallaTor.Tienda.MainForms.Forms
{
	partial class frmPagoServicios
	{
		#region Windows Form Designer generated code
		void InitializeComponentPart4()
		{

			// 
			// txtnumClidolNic
			// 
			((Control)(this.txtnumClidolNic)).Size = new global::System.Drawing.Size(360, 28);
			this.txtnumClidolNic.StyleController = this.layoutControl6;
			((Control)(this.txtnumClidolNic)).TabIndex = 22;
			// 
			// txttelnicdol
			// 
			((System.Windows.Forms.Control)(this.txttelnicdol)).Location = new System.Drawing.Point(344, 7);
			((System.Windows.Forms.Control)(this.txttelnicdol)).Name = "txttelnicdol";
			txttelnicdol.Properties.Mask.EditMask = "########";
			txttelnicdol.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
			((System.Windows.Forms.Control)(this.txttelnicdol)).Size = new System.Drawing.Size(360, 28);
			this.txttelnicdol.StyleController = this.layoutControl6;
			((System.Windows.Forms.Control)(this.txttelnicdol)).TabIndex = 20;
			// 
			// txtrecDolDolNic
			// 
			((System.Windows.Forms.Control)(this.txtrecDolDolNic)).Location = new System.Drawing.Point(344, 85);
			((System.Windows.Forms.Control)(this.txtrecDolDolNic)).Name = "txtrecDolDolNic";
			txtrecDolDolNic.Properties.Mask.EditMask = "########";
			txtrecDolDolNic.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
			((System.Windows.Forms.Control)(this.txtrecDolDolNic)).Size = new System.Drawing.Size(360, 28);
			this.txtrecDolDolNic.StyleController = this.layoutControl6;
			((System.Windows.Forms.Control)(this.txtrecDolDolNic)).TabIndex = 81;
			this.txtrecDolDolNic.EditValueChanged += new global::System.EventHandler(this.txtrecDolDolNic_EditValueChanged);
			// 
			// layoutControlItem26
			// 
			((LayoutControlItem)(this.layoutControlItem26)).CustomizationFormText = "Region:";
			((LayoutControlItem)(this.layoutControlItem26)).Location = new global::System.Drawing.Point(0, 117);
			((LayoutControlItem)(this.layoutControlItem26)).Name = "layoutControlItem7";
			((LayoutControlItem)(this.layoutControlItem26)).Padding = new global::DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			((LayoutControlItem)(this.layoutControlItem26)).Size = new global::System.Drawing.Size(283, 39);
			((LayoutControlItem)(this.layoutControlItem26)).Spacing = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			((LayoutControlItem)(this.layoutControlItem26)).Text = "&Región:";
			((LayoutControlItem)(this.layoutControlItem26)).TextSize = new global::System.Drawing.Size(187, 20);
			// 
			// layoutControlItem27
			// 
			((LayoutControlItem)(this.layoutControlItem27)).CustomizationFormText = "Dirección Oficina:";
			((LayoutControlItem)(this.layoutControlItem27)).Location = new global::System.Drawing.Point(0, 234);
			((LayoutControlItem)(this.layoutControlItem27)).Name = "layoutControlItem10";
			((LayoutControlItem)(this.layoutControlItem27)).Padding = new global::DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            ((LayoutControlItem)(this.layoutControlItem27)).Size = new global::System.Drawing.Size(756, 39);
			((LayoutControlItem)(this.layoutControlItem27)).Spacing = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			((LayoutControlItem)(this.layoutControlItem27)).Text = "Dirección Oficina:";
			((LayoutControlItem)(this.layoutControlItem27)).TextSize = new global::System.Drawing.Size(187, 20);
			// 
			// layoutControlGroup6
			// 
			((LayoutItemContainer)this.layoutControlGroup6).AppearanceGroup.Font = new global::System.Drawing.Font("Arial", 14.25f);
			((LayoutItemContainer)this.layoutControlGroup6).AppearanceGroup.Options.UseFont = true;
			((BaseLayoutItem)this.layoutControlGroup6).AppearanceItemCaption.Font = new global::System.Drawing.Font("Arial", 14.25f);
			((BaseLayoutItem)this.layoutControlGroup6).AppearanceItemCaption.Options.UseFont = true;
			((DevExpress.XtraTab.PageAppearance)((LayoutItemContainer)this.layoutControlGroup6).AppearanceTabPage).Header.Font = new global::System.Drawing.Font("Arial", 14.25f);
			((DevExpress.XtraTab.PageAppearance)((LayoutItemContainer)this.layoutControlGroup6).AppearanceTabPage).Header.Options.UseFont = true;
			((DevExpress.XtraTab.PageAppearance)((LayoutItemContainer)this.layoutControlGroup6).AppearanceTabPage).HeaderActive.Font = new global::System.Drawing.Font("Arial", 14.25f);
			((DevExpress.XtraTab.PageAppearance)((LayoutItemContainer)this.layoutControlGroup6).AppearanceTabPage).HeaderActive.Options.UseFont = true;
			((DevExpress.XtraTab.PageAppearance)((LayoutItemContainer)this.layoutControlGroup6).AppearanceTabPage).HeaderDisabled.Font = new global::System.Drawing.Font("Arial", 14.25f);
			((DevExpress.XtraTab.PageAppearance)((LayoutItemContainer)this.layoutControlGroup6).AppearanceTabPage).HeaderDisabled.Options.UseFont = true;
			((DevExpress.XtraTab.PageAppearance)((LayoutItemContainer)this.layoutControlGroup6).AppearanceTabPage).HeaderHotTracked.Font = new global::System.Drawing.Font("Arial", 14.25f);
			((DevExpress.XtraTab.PageAppearance)((LayoutItemContainer)this.layoutControlGroup6).AppearanceTabPage).HeaderHotTracked.Options.UseFont = true;
			((DevExpress.XtraTab.PageAppearance)((LayoutItemContainer)this.layoutControlGroup6).AppearanceTabPage).PageClient.Font = new global::System.Drawing.Font("Arial", 14.25f);
			((DevExpress.XtraTab.PageAppearance)((LayoutItemContainer)this.layoutControlGroup6).AppearanceTabPage).PageClient.Options.UseFont = true;
			((BaseLayoutItem)this.layoutControlGroup6).CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup6.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem28,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33});
			((BaseLayoutItem)this.layoutControlGroup6).Location = new global::System.Drawing.Point(0, 0);
			((BaseLayoutItem)this.layoutControlGroup6).Name = "layoutControlGroup1";
			((BaseLayoutItem)this.layoutControlGroup6).Padding = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            ((BaseLayoutItem)this.layoutControlGroup6).Size = new global::System.Drawing.Size(710, 417);
			((BaseLayoutItem)this.layoutControlGroup6).Spacing = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			((BaseLayoutItem)this.layoutControlGroup6).Text = "layoutControlGroup1";
			((BaseLayoutItem)this.layoutControlGroup6).TextVisible = false;
			// 
			// layoutControlItem28
			// 
			this.layoutControlItem28.Control = this.txttelnicdol;
			((LayoutControlItem)(this.layoutControlItem28)).CustomizationFormText = "Número &Telefónico:";
			((LayoutControlItem)(this.layoutControlItem28)).Location = new global::System.Drawing.Point(0, 0);
			((LayoutControlItem)(this.layoutControlItem28)).Name = "layoutControlItem1";
			((LayoutControlItem)(this.layoutControlItem28)).Padding = new global::DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            ((LayoutControlItem)(this.layoutControlItem28)).Size = new global::System.Drawing.Size(708, 39);
			((LayoutControlItem)(this.layoutControlItem28)).Spacing = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			((LayoutControlItem)(this.layoutControlItem28)).Text = "Número Telefónico en Nicaragua: (505)";
			((LayoutControlItem)(this.layoutControlItem28)).TextSize = new global::System.Drawing.Size(332, 20);
			// 
			// layoutControlItem30
			// 
			this.layoutControlItem30.Control = this.txtrecDolDolNic;
			((LayoutControlItem)(this.layoutControlItem30)).CustomizationFormText = "Monto Recarga Colones:";
			((LayoutControlItem)(this.layoutControlItem30)).Location = new global::System.Drawing.Point(0, 78);
			((LayoutControlItem)(this.layoutControlItem30)).Name = "layoutControlItem20";
			((LayoutControlItem)(this.layoutControlItem30)).Padding = new global::DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            ((LayoutControlItem)(this.layoutControlItem30)).Size = new global::System.Drawing.Size(708, 39);
			((LayoutControlItem)(this.layoutControlItem30)).Spacing = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			((LayoutControlItem)(this.layoutControlItem30)).Text = "Monto Recarga Dolares : ($)";
			((LayoutControlItem)(this.layoutControlItem30)).TextSize = new global::System.Drawing.Size(332, 20);
			// 
			// layoutControlItem31
			// 
			this.layoutControlItem31.Control = this.txtnumClidolNic;
			((LayoutControlItem)(this.layoutControlItem31)).CustomizationFormText = "&&Número Cliente :";
			((LayoutControlItem)(this.layoutControlItem31)).Location = new global::System.Drawing.Point(0, 156);
			((LayoutControlItem)(this.layoutControlItem31)).Name = "layoutControlItem3";
			((LayoutControlItem)(this.layoutControlItem31)).Padding = new global::DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            ((LayoutControlItem)(this.layoutControlItem31)).Size = new global::System.Drawing.Size(708, 259);
			((LayoutControlItem)(this.layoutControlItem31)).Spacing = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			((LayoutControlItem)(this.layoutControlItem31)).Text = "&Número Cliente :";
			((LayoutControlItem)(this.layoutControlItem31)).TextSize = new global::System.Drawing.Size(332, 20);
			// 
			// layoutControlItem32
			// 
			this.layoutControlItem32.Control = this.txtpagDolNic;
			((LayoutControlItem)(this.layoutControlItem32)).CustomizationFormText = "Paga con (Dolares $) :";
			((LayoutControlItem)(this.layoutControlItem32)).Location = new global::System.Drawing.Point(0, 39);
			((LayoutControlItem)(this.layoutControlItem32)).Name = "layoutControlItem24";
			((LayoutControlItem)(this.layoutControlItem32)).Padding = new global::DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            ((LayoutControlItem)(this.layoutControlItem32)).Size = new global::System.Drawing.Size(708, 39);
			((LayoutControlItem)(this.layoutControlItem32)).Spacing = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			((LayoutControlItem)(this.layoutControlItem32)).Text = "Paga con (Dolares $) :";
			((LayoutControlItem)(this.layoutControlItem32)).TextSize = new global::System.Drawing.Size(332, 20);
			// 
			// layoutControlItem33
			// 
			this.layoutControlItem33.Control = this.txtVueltColDolNic;
			((LayoutControlItem)(this.layoutControlItem33)).CustomizationFormText = "Vuelto (Colones):";
			((LayoutControlItem)(this.layoutControlItem33)).Location = new global::System.Drawing.Point(0, 117);
			((LayoutControlItem)(this.layoutControlItem33)).Name = "layoutControlItem25";
			((LayoutControlItem)(this.layoutControlItem33)).Padding = new global::DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            ((LayoutControlItem)(this.layoutControlItem33)).Size = new global::System.Drawing.Size(708, 39);
			((LayoutControlItem)(this.layoutControlItem33)).Spacing = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			((LayoutControlItem)(this.layoutControlItem33)).Text = "Vuelto (Colones):";
			((LayoutControlItem)(this.layoutControlItem33)).TextSize = new global::System.Drawing.Size(332, 20);
			// 
			// panelControl11
			// 
			((System.Windows.Forms.Control)(this.panelControl11)).Controls.Add(this.gridControl1);
			((System.Windows.Forms.Control)(this.panelControl11)).Location = new global::System.Drawing.Point(2, 0);
			((System.Windows.Forms.Control)(this.panelControl11)).Name = "panelControl11";
			((System.Windows.Forms.Control)(this.panelControl11)).Size = new global::System.Drawing.Size(734, 229);
			((System.Windows.Forms.Control)(this.panelControl11)).TabIndex = 2;
			// 
			// gridControl1
			// 
			((DevExpress.XtraEditors.NavigatorButtonBase)(this.gridControl1.EmbeddedNavigator.Buttons.Edit)).Enabled = false;
			this.gridControl1.EmbeddedNavigator.Name = "";
			((System.Windows.Forms.Control)(this.gridControl1)).Location = new global::System.Drawing.Point(5, 5);
			this.gridControl1.MainView = this.gridView6;
			((System.Windows.Forms.Control)(this.gridControl1)).Name = "gridControl1";
			((System.Windows.Forms.Control)(this.gridControl1)).Size = new global::System.Drawing.Size(726, 218);
			((System.Windows.Forms.Control)(this.gridControl1)).TabIndex = 0;
			this.gridControl1.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
			// 
			// gridView6
			// 
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView6)).GridControl = this.gridControl1;
			this.gridView6.Name = "gridView6";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.gridView6.OptionsBehavior)).Editable = false;
			// 
			// panelControl12
			// 
			((System.Windows.Forms.Control)(this.panelControl12)).Controls.Add(this.crystalReportViewer3);
			((System.Windows.Forms.Control)(this.panelControl12)).Dock = global::System.Windows.Forms.DockStyle.Bottom;
			((System.Windows.Forms.Control)(this.panelControl12)).Location = new global::System.Drawing.Point(0, 229);
			((System.Windows.Forms.Control)(this.panelControl12)).Name = "panelControl12";
			((System.Windows.Forms.Control)(this.panelControl12)).Size = new global::System.Drawing.Size(736, 241);
			((System.Windows.Forms.Control)(this.panelControl12)).TabIndex = 14;
			// 
			// crystalReportViewer3
			// 
			this.crystalReportViewer3.ActiveViewIndex = -1;
			((System.Windows.Forms.UserControl)(this.crystalReportViewer3)).BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.crystalReportViewer3.CachedPageNumberPerDoc = 10;
			((System.Windows.Forms.Control)(this.crystalReportViewer3)).Cursor = global::System.Windows.Forms.Cursors.Default;
			this.crystalReportViewer3.DisplayStatusBar = false;
			((System.Windows.Forms.Control)(this.crystalReportViewer3)).Dock = global::System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)(this.crystalReportViewer3)).Location = new global::System.Drawing.Point(2, 2);
			((System.Windows.Forms.Control)(this.crystalReportViewer3)).Name = "crystalReportViewer3";
			this.crystalReportViewer3.SelectionFormula = "";
			this.crystalReportViewer3.ShowExportButton = false;
			this.crystalReportViewer3.ShowGotoPageButton = false;
			this.crystalReportViewer3.ShowGroupTreeButton = false;
			this.crystalReportViewer3.ShowPageNavigateButtons = false;
			this.crystalReportViewer3.ShowParameterPanelButton = false;
			this.crystalReportViewer3.ShowRefreshButton = false;
			this.crystalReportViewer3.ShowTextSearchButton = false;
			this.crystalReportViewer3.ShowZoomButton = false;
			((System.Windows.Forms.Control)(this.crystalReportViewer3)).Size = new global::System.Drawing.Size(732, 237);
			((System.Windows.Forms.Control)(this.crystalReportViewer3)).TabIndex = 1;
			this.crystalReportViewer3.ToolPanelView = global::CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
			this.crystalReportViewer3.ViewTimeSelectionFormula = "";
			// 
			// pnlWesternUnion
			// 
			((System.Windows.Forms.Control)(this.pnlWesternUnion)).Controls.Add(this.panel5);
			((System.Windows.Forms.Control)(this.pnlWesternUnion)).Controls.Add(this.panelControl10);
			((System.Windows.Forms.Control)(this.pnlWesternUnion)).Controls.Add(this.pnlWU);
			((System.Windows.Forms.Control)(this.pnlWesternUnion)).Location = new global::System.Drawing.Point(0, 0);
			((System.Windows.Forms.Control)(this.pnlWesternUnion)).Name = "pnlWesternUnion";
			((System.Windows.Forms.Control)(this.pnlWesternUnion)).Size = new global::System.Drawing.Size(888, 524);
			((System.Windows.Forms.Control)(this.pnlWesternUnion)).TabIndex = 15;
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.labelControl6);
			((System.Windows.Forms.Control)(this.panel5)).Dock = global::System.Windows.Forms.DockStyle.Top;
			((System.Windows.Forms.Control)(this.panel5)).Location = new global::System.Drawing.Point(2, 2);
			((System.Windows.Forms.Control)(this.panel5)).Name = "panel5";
			((System.Windows.Forms.Control)(this.panel5)).Size = new global::System.Drawing.Size(884, 50);
			this.panel5.TabIndex = 12;
			// 
			// labelControl6
			// 
			((DevExpress.Utils.AppearanceObject)(this.labelControl6.Appearance)).Font = new global::System.Drawing.Font("Arial", 15.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.Utils.AppearanceObject)(this.labelControl6.Appearance)).Options.UseFont = true;
			((System.Windows.Forms.Control)(this.labelControl6)).Location = new global::System.Drawing.Point(373, 13);
			((System.Windows.Forms.Control)(this.labelControl6)).Name = "labelControl6";
			((System.Windows.Forms.Control)(this.labelControl6)).Size = new global::System.Drawing.Size(139, 24);
			((System.Windows.Forms.Control)(this.labelControl6)).TabIndex = 6;
			this.labelControl6.Text = "Western Union";
			// 
			// panelControl10
			// 
			((System.Windows.Forms.Control)(this.panelControl10)).Anchor = global::System.Windows.Forms.AnchorStyles.Left;
			((System.Windows.Forms.Control)(this.panelControl10)).Controls.Add(this.sBtnRepWU);
			((System.Windows.Forms.Control)(this.panelControl10)).Controls.Add(this.sBtnReimpWU);
			((System.Windows.Forms.Control)(this.panelControl10)).Controls.Add(this.sBtnComprWU);
			((System.Windows.Forms.Control)(this.panelControl10)).Controls.Add(this.sBtnEnvioWU);
			((System.Windows.Forms.Control)(this.panelControl10)).Location = new global::System.Drawing.Point(3, 54);
			((System.Windows.Forms.Control)(this.panelControl10)).Name = "panelControl10";
			((System.Windows.Forms.Control)(this.panelControl10)).Size = new global::System.Drawing.Size(148, 468);
			((System.Windows.Forms.Control)(this.panelControl10)).TabIndex = 11;
			// 
			// sBtnRepWU
			// 
			((DevExpress.Utils.AppearanceObject)(this.sBtnRepWU.Appearance)).Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.Utils.AppearanceObject)(this.sBtnRepWU.Appearance)).Options.UseFont = true;
			((DevExpress.Utils.AppearanceObject)(this.sBtnRepWU.Appearance)).Options.UseTextOptions = true;
			((DevExpress.Utils.AppearanceObject)(this.sBtnRepWU.Appearance)).TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			((DevExpress.Utils.AppearanceObject)(this.sBtnRepWU.Appearance)).TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
			((System.Windows.Forms.Control)(this.sBtnRepWU)).Dock = global::System.Windows.Forms.DockStyle.Top;
			this.sBtnRepWU.Image = global::RallaTor.Tienda.Properties.Resources.nd0060_32;
			((System.Windows.Forms.Control)(this.sBtnRepWU)).Location = new global::System.Drawing.Point(2, 161);
			((System.Windows.Forms.Control)(this.sBtnRepWU)).Name = "sBtnRepWU";
			((System.Windows.Forms.Control)(this.sBtnRepWU)).Size = new global::System.Drawing.Size(144, 53);
			((System.Windows.Forms.Control)(this.sBtnRepWU)).TabIndex = 11;
			((System.Windows.Forms.Control)(this.sBtnRepWU)).TabStop = false;
			this.sBtnRepWU.Text = "[ALT +C]                                                                                     Reporte";
			this.sBtnRepWU.Click += new global::System.EventHandler(this.sBtnRepWU_Click);
			// 
			// sBtnReimpWU
			// 
			((DevExpress.Utils.AppearanceObject)(this.sBtnReimpWU.Appearance)).Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.Utils.AppearanceObject)(this.sBtnReimpWU.Appearance)).Options.UseFont = true;
			((DevExpress.Utils.AppearanceObject)(this.sBtnReimpWU.Appearance)).Options.UseTextOptions = true;
			((DevExpress.Utils.AppearanceObject)(this.sBtnReimpWU.Appearance)).TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			((DevExpress.Utils.AppearanceObject)(this.sBtnReimpWU.Appearance)).TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
			((System.Windows.Forms.Control)(this.sBtnReimpWU)).Dock = global::System.Windows.Forms.DockStyle.Top;
			this.sBtnReimpWU.Image = global::RallaTor.Tienda.Properties.Resources.ec0016_32;
			((System.Windows.Forms.Control)(this.sBtnReimpWU)).Location = new global::System.Drawing.Point(2, 108);
			((System.Windows.Forms.Control)(this.sBtnReimpWU)).Name = "sBtnReimpWU";
			((System.Windows.Forms.Control)(this.sBtnReimpWU)).Size = new global::System.Drawing.Size(144, 53);
			((System.Windows.Forms.Control)(this.sBtnReimpWU)).TabIndex = 10;
			((System.Windows.Forms.Control)(this.sBtnReimpWU)).TabStop = false;
			this.sBtnReimpWU.Text = "[ALT + R]                                                                                     ReImpresión";
			this.sBtnReimpWU.Click += new global::System.EventHandler(this.sBtn_Click);
			// 
			// sBtnComprWU
			// 
			((DevExpress.Utils.AppearanceObject)(this.sBtnComprWU.Appearance)).Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.Utils.AppearanceObject)(this.sBtnComprWU.Appearance)).Options.UseFont = true;
			((DevExpress.Utils.AppearanceObject)(this.sBtnComprWU.Appearance)).Options.UseTextOptions = true;
			((DevExpress.Utils.AppearanceObject)(this.sBtnComprWU.Appearance)).TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			((DevExpress.Utils.AppearanceObject)(this.sBtnComprWU.Appearance)).TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
			((System.Windows.Forms.Control)(this.sBtnComprWU)).Dock = global::System.Windows.Forms.DockStyle.Top;
			this.sBtnComprWU.Image = global::RallaTor.Tienda.Properties.Resources.factura;
			((System.Windows.Forms.Control)(this.sBtnComprWU)).Location = new global::System.Drawing.Point(2, 55);
			((System.Windows.Forms.Control)(this.sBtnComprWU)).Name = "sBtnComprWU";
			((System.Windows.Forms.Control)(this.sBtnComprWU)).Size = new global::System.Drawing.Size(144, 53);
			((System.Windows.Forms.Control)(this.sBtnComprWU)).TabIndex = 13;
			((System.Windows.Forms.Control)(this.sBtnComprWU)).TabStop = false;
			this.sBtnComprWU.Text = "[ALT + O]                                                                                    Comprobante";
			this.sBtnComprWU.Click += new global::System.EventHandler(this.sBtnComprbt_Click);
			// 
			// sBtnEnvioWU
			// 
			((DevExpress.Utils.AppearanceObject)(this.sBtnEnvioWU.Appearance)).Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.Utils.AppearanceObject)(this.sBtnEnvioWU.Appearance)).Options.UseFont = true;
			((DevExpress.Utils.AppearanceObject)(this.sBtnEnvioWU.Appearance)).Options.UseTextOptions = true;
			((DevExpress.Utils.AppearanceObject)(this.sBtnEnvioWU.Appearance)).TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			((DevExpress.Utils.AppearanceObject)(this.sBtnEnvioWU.Appearance)).TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
			((System.Windows.Forms.Control)(this.sBtnEnvioWU)).Dock = global::System.Windows.Forms.DockStyle.Top;
			this.sBtnEnvioWU.Image = global::RallaTor.Tienda.Properties.Resources.Money;
			((System.Windows.Forms.Control)(this.sBtnEnvioWU)).Location = new global::System.Drawing.Point(2, 2);
			((System.Windows.Forms.Control)(this.sBtnEnvioWU)).Name = "sBtnEnvioWU";
			((System.Windows.Forms.Control)(this.sBtnEnvioWU)).Size = new global::System.Drawing.Size(144, 53);
			((System.Windows.Forms.Control)(this.sBtnEnvioWU)).TabIndex = 12;
			((System.Windows.Forms.Control)(this.sBtnEnvioWU)).TabStop = false;
			this.sBtnEnvioWU.Text = "[ALT + Q]                                                                                    Enviar";
			this.sBtnEnvioWU.Click += new global::System.EventHandler(this.sBtnEnvio_Click);
			// 
			// pnlWU
			// 
			this.pnlWU.Controls.Add(this.pnlControlReimpWU);
			this.pnlWU.Controls.Add(this.pnlControlCompWU);
			this.pnlWU.Controls.Add(this.pnlCntrolEnvioWU);
			this.pnlWU.Controls.Add(this.panelControl16);
			this.pnlWU.Location = new global::System.Drawing.Point(148, 54);
			this.pnlWU.Name = "pnlWU";
			this.pnlWU.Size = new global::System.Drawing.Size(736, 470);
			this.pnlWU.TabIndex = 1;
			// 
			// pnlControlReimpWU
			// 
            this.pnlControlReimpWU.Controls.Add(this.xtraTabControl5);
			this.pnlControlReimpWU.Location = new global::System.Drawing.Point(0, 0);
			this.pnlControlReimpWU.Name = "pnlControlReimpWU";
			this.pnlControlReimpWU.Size = new global::System.Drawing.Size(736, 470);
			this.pnlControlReimpWU.TabIndex = 13;
			// 
			// xtraTabControl5
			// 
			this.xtraTabControl5.Appearance.Font = new global::System.Drawing.Font("Arial", 14.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtraTabControl5.Appearance.Options.UseFont = true;
			this.xtraTabControl5.Appearance.Options.UseTextOptions = true;
			this.xtraTabControl5.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			this.xtraTabControl5.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
			this.xtraTabControl5.AppearancePage.Header.Font = new global::System.Drawing.Font("Arial", 14.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtraTabControl5.AppearancePage.Header.Options.UseFont = true;
			this.xtraTabControl5.AppearancePage.Header.Options.UseTextOptions = true;
			this.xtraTabControl5.AppearancePage.Header.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			this.xtraTabControl5.AppearancePage.Header.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
			this.xtraTabControl5.AppearancePage.HeaderActive.Options.UseTextOptions = true;
			this.xtraTabControl5.AppearancePage.HeaderActive.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			this.xtraTabControl5.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
			this.xtraTabControl5.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.xtraTabControl5.BorderStylePage = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			((System.Windows.Forms.Control)(this.xtraTabControl5)).Dock = global::System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)(this.xtraTabControl5)).Font = new global::System.Drawing.Font("Arial", 14.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((System.Windows.Forms.Control)(this.xtraTabControl5)).Location = new global::System.Drawing.Point(2, 2);
			((System.Windows.Forms.Control)(this.xtraTabControl5)).Name = "xtraTabControl5";
			this.xtraTabControl5.SelectedTabPage = this.xtraTabPage4;
			this.xtraTabControl5.ShowTabHeader = global::DevExpress.Utils.DefaultBoolean.False;
			((System.Windows.Forms.Control)(this.xtraTabControl5)).Size = new global::System.Drawing.Size(732, 466);
			((System.Windows.Forms.Control)(this.xtraTabControl5)).TabIndex = 1;
			this.xtraTabControl5.TabPages.AddRange(new global::DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage4});
			((System.Windows.Forms.Control)(this.xtraTabControl5)).TabStop = false;
			((System.Windows.Forms.Control)(this.xtraTabControl5)).Text = "xtraTabControl5";
			// 
			// xtraTabPage4
			// 
			this.xtraTabPage4.Appearance.Header.Font = new global::System.Drawing.Font("Arial", 14.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtraTabPage4.Appearance.Header.Options.UseFont = true;
			this.xtraTabPage4.Appearance.Header.Options.UseTextOptions = true;
			this.xtraTabPage4.Appearance.Header.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			this.xtraTabPage4.Appearance.Header.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
			((DevExpress.XtraTab.XtraTabPage)(this.xtraTabPage4)).CausesValidation = false;
			((System.Windows.Forms.Control)(this.xtraTabPage4)).Controls.Add(this.layoutControl5);
			((System.Windows.Forms.Control)(this.xtraTabPage4)).Name = "xtraTabPage4";
			this.xtraTabPage4.Size = new global::System.Drawing.Size(723, 457);
			// 
			// layoutControl5
			// 
			this.layoutControl5.Appearance.Control.Font = new global::System.Drawing.Font("Arial", 14.25f);
			this.layoutControl5.Appearance.Control.Options.UseFont = true;
			this.layoutControl5.Appearance.ControlDisabled.Font = new global::System.Drawing.Font("Arial", 14.25f);
			this.layoutControl5.Appearance.ControlDisabled.Options.UseFont = true;
			this.layoutControl5.Appearance.ControlDropDown.Font = new global::System.Drawing.Font("Arial", 14.25f);
			this.layoutControl5.Appearance.ControlDropDown.Options.UseFont = true;
			this.layoutControl5.Appearance.ControlDropDownHeader.Font = new global::System.Drawing.Font("Arial", 14.25F);
			this.layoutControl5.Appearance.ControlDropDownHeader.Options.UseFont = true;
			this.layoutControl5.Appearance.ControlFocused.Font = new global::System.Drawing.Font("Arial", 14.25f);
			this.layoutControl5.Appearance.ControlFocused.Options.UseFont = true;
			((System.Windows.Forms.Control)(this.layoutControl5)).Controls.Add(this.gdCtlReimpWU);
			((System.Windows.Forms.Control)(this.layoutControl5)).Dock = global::System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)(this.layoutControl5)).Location = new global::System.Drawing.Point(0, 0);
			((System.Windows.Forms.Control)(this.layoutControl5)).Name = "layoutControl5";
			this.layoutControl5.OptionsCustomizationForm.ShowLoadButton = false;
			this.layoutControl5.OptionsCustomizationForm.ShowSaveButton = false;
			this.layoutControl5.OptionsFocus.AllowFocusControlOnActivatedTabPage = true;
			this.layoutControl5.Root = this.layoutControlGroup5;
			((System.Windows.Forms.Control)(this.layoutControl5)).Size = new global::System.Drawing.Size(723, 457);
			((System.Windows.Forms.Control)(this.layoutControl5)).TabIndex = 0;
			((System.Windows.Forms.Control)(this.layoutControl5)).Text = "layoutControl5";
			// 
			// gdCtlReimpWU
			// 
			((System.Windows.Forms.Control)(this.gdCtlReimpWU.EmbeddedNavigator)).Name = "";
			((System.Windows.Forms.Control)(this.gdCtlReimpWU)).Location = new global::System.Drawing.Point(7, 7);
			this.gdCtlReimpWU.MainView = this.gridView9;
			((System.Windows.Forms.Control)(this.gdCtlReimpWU)).Name = "gdCtlReimpWU";
			((System.Windows.Forms.Control)(this.gdCtlReimpWU)).Size = new global::System.Drawing.Size(710, 443);
			((System.Windows.Forms.Control)(this.gdCtlReimpWU)).TabIndex = 82;
			this.gdCtlReimpWU.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView9});
			// 
			// gridView9
			// 
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView9)).GridControl = this.gdCtlReimpWU;
			this.gridView9.Name = "gridView9";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.gridView9.OptionsBehavior)).Editable = false;
			// 
			// layoutControlGroup5
			// 
			((LayoutItemContainer)this.layoutControlGroup5).AppearanceGroup.Font = new global::System.Drawing.Font("Arial", 14.25f);
			((LayoutItemContainer)this.layoutControlGroup5).AppearanceGroup.Options.UseFont = true;
			((BaseLayoutItem)this.layoutControlGroup5).AppearanceItemCaption.Font = new global::System.Drawing.Font("Arial", 14.25f);
			((BaseLayoutItem)this.layoutControlGroup5).AppearanceItemCaption.Options.UseFont = true;
			((DevExpress.XtraTab.PageAppearance)((LayoutItemContainer)this.layoutControlGroup5).AppearanceTabPage).Header.Font = new global::System.Drawing.Font("Arial", 14.25f);
			((DevExpress.XtraTab.PageAppearance)((LayoutItemContainer)this.layoutControlGroup5).AppearanceTabPage).Header.Options.UseFont = true;
			((DevExpress.XtraTab.PageAppearance)((LayoutItemContainer)this.layoutControlGroup5).AppearanceTabPage).HeaderActive.Font = new global::System.Drawing.Font("Arial", 14.25f);
			((DevExpress.XtraTab.PageAppearance)((LayoutItemContainer)this.layoutControlGroup5).AppearanceTabPage).HeaderActive.Options.UseFont = true;
			((DevExpress.XtraTab.PageAppearance)((LayoutItemContainer)this.layoutControlGroup5).AppearanceTabPage).HeaderDisabled.Font = new global::System.Drawing.Font("Arial", 14.25f);
			((DevExpress.XtraTab.PageAppearance)((LayoutItemContainer)this.layoutControlGroup5).AppearanceTabPage).HeaderDisabled.Options.UseFont = true;
			((DevExpress.XtraTab.PageAppearance)((LayoutItemContainer)this.layoutControlGroup5).AppearanceTabPage).HeaderHotTracked.Font = new global::System.Drawing.Font("Arial", 14.25f);
			((DevExpress.XtraTab.PageAppearance)((LayoutItemContainer)this.layoutControlGroup5).AppearanceTabPage).HeaderHotTracked.Options.UseFont = true;
			((DevExpress.XtraTab.PageAppearance)((LayoutItemContainer)this.layoutControlGroup5).AppearanceTabPage).PageClient.Font = new global::System.Drawing.Font("Arial", 14.25f);
			((DevExpress.XtraTab.PageAppearance)((LayoutItemContainer)this.layoutControlGroup5).AppearanceTabPage).PageClient.Options.UseFont = true;
			((BaseLayoutItem)this.layoutControlGroup5).CustomizationFormText = "layoutControlGroup1";
			((BaseLayoutItem)this.layoutControlGroup5).Location = new global::System.Drawing.Point(0, 0);
			((BaseLayoutItem)this.layoutControlGroup5).Name = "layoutControlGroup1";
			((BaseLayoutItem)this.layoutControlGroup5).Padding = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			((BaseLayoutItem)this.layoutControlGroup5).Size = new global::System.Drawing.Size(723, 457);
			((BaseLayoutItem)this.layoutControlGroup5).Spacing = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			((BaseLayoutItem)this.layoutControlGroup5).Text = "layoutControlGroup1";
			((BaseLayoutItem)this.layoutControlGroup5).TextVisible = false;
			// 
			// pnlControlCompWU
			// 
			((System.Windows.Forms.Control)(this.pnlControlCompWU)).Controls.Add(this.sBtnCompEnvioWU);
			((System.Windows.Forms.Control)(this.pnlControlCompWU)).Controls.Add(this.gdCtrlWUPago);
			((System.Windows.Forms.Control)(this.pnlControlCompWU)).Controls.Add(this.sBtnCompPagoWU);
            ((System.Windows.Forms.Control)(this.pnlControlCompWU)).Controls.Add(this.gdCtrlWUEnvio);
			((System.Windows.Forms.Control)(this.pnlControlCompWU)).Location = new global::System.Drawing.Point(2, 0);
			((System.Windows.Forms.Control)(this.pnlControlCompWU)).Name = "pnlControlCompWU";
			((System.Windows.Forms.Control)(this.pnlControlCompWU)).Size = new global::System.Drawing.Size(734, 468);
			((System.Windows.Forms.Control)(this.pnlControlCompWU)).TabIndex = 2;
			// 
			// sBtnCompEnvioWU
			// 
			((System.Windows.Forms.Control)(this.sBtnCompEnvioWU)).Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left;
			((DevExpress.Utils.AppearanceObject)(this.sBtnCompEnvioWU.Appearance)).Font = new global::System.Drawing.Font("Arial", 14.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.Utils.AppearanceObject)(this.sBtnCompEnvioWU.Appearance)).Options.UseFont = true;
			((DevExpress.Utils.AppearanceObject)(this.sBtnCompEnvioWU.Appearance)).Options.UseTextOptions = true;
			((DevExpress.Utils.AppearanceObject)(this.sBtnCompEnvioWU.Appearance)).TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			((DevExpress.Utils.AppearanceObject)(this.sBtnCompEnvioWU.Appearance)).TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
			this.sBtnCompEnvioWU.Image = global::RallaTor.Tienda.Properties.Resources.ni0043_36_verde;
			((System.Windows.Forms.Control)(this.sBtnCompEnvioWU)).Location = new global::System.Drawing.Point(256, 399);
			((System.Windows.Forms.Control)(this.sBtnCompEnvioWU)).Name = "sBtnCompEnvioWU";
			((System.Windows.Forms.Control)(this.sBtnCompEnvioWU)).Size = new global::System.Drawing.Size(234, 65);
			((System.Windows.Forms.Control)(this.sBtnCompEnvioWU)).TabIndex = 5;
			((System.Windows.Forms.Control)(this.sBtnCompEnvioWU)).TabStop = false;
			this.sBtnCompEnvioWU.Text = "[F7]                                    Comprobante Envio";
			this.sBtnCompEnvioWU.Click += new global::System.EventHandler(this.sBtnCompEnvioWU_Click);
			// 
			// gdCtrlWUPago
			// 
			((DevExpress.XtraEditors.NavigatorButtonBase)(this.gdCtrlWUPago.EmbeddedNavigator.Buttons.Edit)).Enabled = false;
			this.gdCtrlWUPago.EmbeddedNavigator.Name = "";
			((System.Windows.Forms.Control)(this.gdCtrlWUPago)).Location = new global::System.Drawing.Point(5, 202);
			this.gdCtrlWUPago.MainView = this.gridView8;
			((System.Windows.Forms.Control)(this.gdCtrlWUPago)).Name = "gdCtrlWUPago";
			((System.Windows.Forms.Control)(this.gdCtrlWUPago)).Size = new global::System.Drawing.Size(726, 192);
			((System.Windows.Forms.Control)(this.gdCtrlWUPago)).TabIndex = 4;
			this.gdCtrlWUPago.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView8});
			// 
			// gridView8
			// 
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView8)).GridControl = this.gdCtrlWUPago;
			this.gridView8.Name = "gridView8";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.gridView8.OptionsBehavior)).Editable = false;
			// 
			// sBtnCompPagoWU
			// 
			((System.Windows.Forms.Control)(this.sBtnCompPagoWU)).Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left;
			((DevExpress.Utils.AppearanceObject)(this.sBtnCompPagoWU.Appearance)).Font = new global::System.Drawing.Font("Arial", 14.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.Utils.AppearanceObject)(this.sBtnCompPagoWU.Appearance)).Options.UseFont = true;
			((DevExpress.Utils.AppearanceObject)(this.sBtnCompPagoWU.Appearance)).Options.UseTextOptions = true;
			((DevExpress.Utils.AppearanceObject)(this.sBtnCompPagoWU.Appearance)).TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			((DevExpress.Utils.AppearanceObject)(this.sBtnCompPagoWU.Appearance)).TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
			this.sBtnCompPagoWU.Image = global::RallaTor.Tienda.Properties.Resources.ni0043_36_verde;
			((System.Windows.Forms.Control)(this.sBtnCompPagoWU)).Location = new global::System.Drawing.Point(497, 399);
			((System.Windows.Forms.Control)(this.sBtnCompPagoWU)).Name = "sBtnCompPagoWU";
			((System.Windows.Forms.Control)(this.sBtnCompPagoWU)).Size = new global::System.Drawing.Size(234, 65);
			((System.Windows.Forms.Control)(this.sBtnCompPagoWU)).TabIndex = 3;
			((System.Windows.Forms.Control)(this.sBtnCompPagoWU)).TabStop = false;
			this.sBtnCompPagoWU.Text = "[F8]                                    Comprobante Pago";
			this.sBtnCompPagoWU.Click += new global::System.EventHandler(this.sBtnCompPagoWU_Click);
			// 
			// gdCtrlWUEnvio
			// 
			((DevExpress.XtraEditors.NavigatorButtonBase)(this.gdCtrlWUEnvio.EmbeddedNavigator.Buttons.Edit)).Enabled = false;
			this.gdCtrlWUEnvio.EmbeddedNavigator.Name = "";
			((System.Windows.Forms.Control)(this.gdCtrlWUEnvio)).Location = new global::System.Drawing.Point(5, 5);
			this.gdCtrlWUEnvio.MainView = this.gridView7;
			((System.Windows.Forms.Control)(this.gdCtrlWUEnvio)).Name = "gdCtrlWUEnvio";
			((System.Windows.Forms.Control)(this.gdCtrlWUEnvio)).Size = new global::System.Drawing.Size(726, 194);
			((System.Windows.Forms.Control)(this.gdCtrlWUEnvio)).TabIndex = 0;
			this.gdCtrlWUEnvio.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView7});
			// 
			// gridView7
			// 
			((DevExpress.XtraGrid.Views.Base.BaseView)(this.gridView7)).GridControl = this.gdCtrlWUEnvio;
			this.gridView7.Name = "gridView7";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(this.gridView7.OptionsBehavior)).Editable = false;
			// 
			// pnlCntrolEnvioWU
			// 
			((System.Windows.Forms.Control)(this.pnlCntrolEnvioWU)).Controls.Add(this.webBrwsr);
			((System.Windows.Forms.Control)(this.pnlCntrolEnvioWU)).Location = new global::System.Drawing.Point(1, 2);
			((System.Windows.Forms.Control)(this.pnlCntrolEnvioWU)).Name = "pnlCntrolEnvioWU";
			((System.Windows.Forms.Control)(this.pnlCntrolEnvioWU)).Size = new global::System.Drawing.Size(734, 468);
			((System.Windows.Forms.Control)(this.pnlCntrolEnvioWU)).TabIndex = 15;
			// 
			// webBrwsr
			// 
			((System.Windows.Forms.Control)(this.webBrwsr)).Dock = global::System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)(this.webBrwsr)).Location = new global::System.Drawing.Point(2, 2);
			this.webBrwsr.MinimumSize = new global::System.Drawing.Size(20, 20);
			((System.Windows.Forms.Control)(this.webBrwsr)).Name = "webBrwsr";
			((System.Windows.Forms.Control)(this.webBrwsr)).Size = new global::System.Drawing.Size(730, 464);
			((System.Windows.Forms.Control)(this.webBrwsr)).TabIndex = 0;
			// 
			// panelControl16
			// 
			((System.Windows.Forms.Control)(this.panelControl16)).Controls.Add(this.crystalReportViewer4);
			((System.Windows.Forms.Control)(this.panelControl16)).Dock = global::System.Windows.Forms.DockStyle.Bottom;
			((System.Windows.Forms.Control)(this.panelControl16)).Location = new global::System.Drawing.Point(0, 229);
			((System.Windows.Forms.Control)(this.panelControl16)).Name = "panelControl16";
			((System.Windows.Forms.Control)(this.panelControl16)).Size = new global::System.Drawing.Size(736, 241);
			((System.Windows.Forms.Control)(this.panelControl16)).TabIndex = 14;
			// 
			// crystalReportViewer4
			// 
			this.crystalReportViewer4.ActiveViewIndex = -1;
			((System.Windows.Forms.UserControl)(this.crystalReportViewer4)).BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.crystalReportViewer4.CachedPageNumberPerDoc = 10;
			((System.Windows.Forms.Control)(this.crystalReportViewer4)).Cursor = global::System.Windows.Forms.Cursors.Default;
			this.crystalReportViewer4.DisplayStatusBar = false;
			((System.Windows.Forms.Control)(this.crystalReportViewer4)).Dock = global::System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)(this.crystalReportViewer4)).Location = new global::System.Drawing.Point(2, 2);
			((System.Windows.Forms.Control)(this.crystalReportViewer4)).Name = "crystalReportViewer4";
			this.crystalReportViewer4.SelectionFormula = "";
			this.crystalReportViewer4.ShowExportButton = false;
			this.crystalReportViewer4.ShowGotoPageButton = false;
			this.crystalReportViewer4.ShowGroupTreeButton = false;
			this.crystalReportViewer4.ShowPageNavigateButtons = false;
			this.crystalReportViewer4.ShowParameterPanelButton = false;
			this.crystalReportViewer4.ShowRefreshButton = false;
			this.crystalReportViewer4.ShowTextSearchButton = false;
			this.crystalReportViewer4.ShowZoomButton = false;
			((System.Windows.Forms.Control)(this.crystalReportViewer4)).Size = new global::System.Drawing.Size(732, 237);
			((System.Windows.Forms.Control)(this.crystalReportViewer4)).TabIndex = 1;
			this.crystalReportViewer4.ToolPanelView = global::CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
			this.crystalReportViewer4.ViewTimeSelectionFormula = "";
			// 
			// layoutControlItem23
			// 
			this.layoutControlItem23.Control = this.txtvueltoColNic;
			((LayoutControlItem)(this.layoutControlItem23)).CustomizationFormText = "Paga con (Colones) :";
			((LayoutControlItem)(this.layoutControlItem23)).Location = new global::System.Drawing.Point(0, 39);
			((LayoutControlItem)(this.layoutControlItem23)).Name = "layoutControlItem24";
			((LayoutControlItem)(this.layoutControlItem23)).Padding = new global::DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            ((LayoutControlItem)(this.layoutControlItem23)).Size = new global::System.Drawing.Size(708, 39);
			((LayoutControlItem)(this.layoutControlItem23)).Spacing = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			((LayoutControlItem)(this.layoutControlItem23)).Text = "Paga con (Colones) :";
		}
		#endregion
	}
}
