namespace RallaTor.Tienda.MainForms.Forms
{
    partial class FrmCajaChica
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCajaChica));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.Vgc = new DevExpress.XtraVerticalGrid.VGridControl();
            this.calcCash = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.txtMonto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtDocumento = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rilueCategoria = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rilueSubcategoria = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.catCash = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowMonto = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowNoDeposito = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDocumento = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCategoria = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSubcategoria = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.numericKeyboard1 = new RallaTor.Utils.NumericKeyboard();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnAgregarRetiro = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.sbtnReimprimir = new DevExpress.XtraEditors.SimpleButton();
            this.gcRetirosCH = new DevExpress.XtraGrid.GridControl();
            this.gvRetirosCH = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcIdCajach = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNoDeposito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSubcategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.sbtnRConsolidado = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Vgc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilueCategoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilueSubcategoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRetirosCH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRetirosCH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.Vgc);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(379, 305);
            this.panelControl1.TabIndex = 45;
            // 
            // Vgc
            // 
            this.Vgc.Appearance.BandBorder.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.BandBorder.Options.UseFont = true;
            this.Vgc.Appearance.Category.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.Category.Options.UseFont = true;
            this.Vgc.Appearance.CategoryExpandButton.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.CategoryExpandButton.Options.UseFont = true;
            this.Vgc.Appearance.DisabledRecordValue.Font = new System.Drawing.Font("Arial", 15.75F);
            this.Vgc.Appearance.DisabledRecordValue.Options.UseFont = true;
            this.Vgc.Appearance.DisabledRow.Font = new System.Drawing.Font("Arial", 15.75F);
            this.Vgc.Appearance.DisabledRow.Options.UseFont = true;
            this.Vgc.Appearance.Empty.Font = new System.Drawing.Font("Arial", 15.75F);
            this.Vgc.Appearance.Empty.Options.UseFont = true;
            this.Vgc.Appearance.ExpandButton.Font = new System.Drawing.Font("Arial", 15.75F);
            this.Vgc.Appearance.ExpandButton.Options.UseFont = true;
            this.Vgc.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 15.75F);
            this.Vgc.Appearance.FocusedCell.Options.UseFont = true;
            this.Vgc.Appearance.FocusedRecord.Font = new System.Drawing.Font("Arial", 15.75F);
            this.Vgc.Appearance.FocusedRecord.Options.UseFont = true;
            this.Vgc.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 15.75F);
            this.Vgc.Appearance.FocusedRow.Options.UseFont = true;
            this.Vgc.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Arial", 15.75F);
            this.Vgc.Appearance.HideSelectionRow.Options.UseFont = true;
            this.Vgc.Appearance.HorzLine.Font = new System.Drawing.Font("Arial", 15.75F);
            this.Vgc.Appearance.HorzLine.Options.UseFont = true;
            this.Vgc.Appearance.PressedRow.Font = new System.Drawing.Font("Arial", 15.75F);
            this.Vgc.Appearance.PressedRow.Options.UseFont = true;
            this.Vgc.Appearance.RecordValue.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vgc.Appearance.RecordValue.Options.UseFont = true;
            this.Vgc.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("Arial", 15.75F);
            this.Vgc.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.Vgc.Appearance.VertLine.Font = new System.Drawing.Font("Arial", 15.75F);
            this.Vgc.Appearance.VertLine.Options.UseFont = true;
            this.Vgc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Vgc.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.BandsView;
            this.Vgc.Location = new System.Drawing.Point(2, 2);
            this.Vgc.Name = "Vgc";
            this.Vgc.OptionsView.AutoScaleBands = true;
            this.Vgc.OptionsView.ShowButtons = false;
            this.Vgc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.calcCash,
            this.txtMonto,
            this.txtDocumento,
            this.rilueCategoria,
            this.rilueSubcategoria});
            this.Vgc.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.catCash});
            this.Vgc.Size = new System.Drawing.Size(375, 301);
            this.Vgc.TabIndex = 4;
            // 
            // calcCash
            // 
            this.calcCash.AutoHeight = false;
            this.calcCash.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcCash.DisplayFormat.FormatString = "{0:n}";
            this.calcCash.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcCash.EditFormat.FormatString = "{0:n}";
            this.calcCash.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcCash.Mask.EditMask = "n2";
            this.calcCash.Mask.UseMaskAsDisplayFormat = true;
            this.calcCash.Name = "calcCash";
            this.calcCash.NullText = "0";
            this.calcCash.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // txtMonto
            // 
            this.txtMonto.AutoHeight = false;
            this.txtMonto.Mask.EditMask = "n2";
            this.txtMonto.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonto.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonto.Name = "txtMonto";
            // 
            // txtDocumento
            // 
            this.txtDocumento.AutoHeight = false;
            this.txtDocumento.Name = "txtDocumento";
            // 
            // rilueCategoria
            // 
            this.rilueCategoria.AppearanceDropDown.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rilueCategoria.AppearanceDropDown.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.rilueCategoria.AppearanceDropDown.Options.UseFont = true;
            this.rilueCategoria.AutoHeight = false;
            this.rilueCategoria.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rilueCategoria.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_LOW_VALUE", "RV_LOW_VALUE", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MEANING", "Categoría", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.rilueCategoria.Name = "rilueCategoria";
            this.rilueCategoria.NullText = "";
            this.rilueCategoria.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rilueCategoria_EditValueChanging);
            // 
            // rilueSubcategoria
            // 
            this.rilueSubcategoria.AppearanceDropDown.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rilueSubcategoria.AppearanceDropDown.Options.UseFont = true;
            this.rilueSubcategoria.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rilueSubcategoria.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_LOW_VALUE", "RV_LOW_VALUE", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MEANING", "Subcategoría", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.rilueSubcategoria.Name = "rilueSubcategoria";
            this.rilueSubcategoria.NullText = "";
            this.rilueSubcategoria.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rilueSubcategoria_EditValueChanging);
            // 
            // catCash
            // 
            this.catCash.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowMonto,
            this.rowNoDeposito,
            this.rowDocumento,
            this.rowCategoria,
            this.rowSubcategoria});
            this.catCash.Name = "catCash";
            this.catCash.Properties.Caption = "Retiro";
            // 
            // rowMonto
            // 
            this.rowMonto.Name = "rowMonto";
            this.rowMonto.Properties.Caption = "Monto";
            this.rowMonto.Properties.RowEdit = this.txtMonto;
            // 
            // rowNoDeposito
            // 
            this.rowNoDeposito.Name = "rowNoDeposito";
            this.rowNoDeposito.Properties.Caption = "No. Depósito";
            // 
            // rowDocumento
            // 
            this.rowDocumento.Name = "rowDocumento";
            this.rowDocumento.Properties.Caption = "Documento";
            this.rowDocumento.Properties.RowEdit = this.txtDocumento;
            // 
            // rowCategoria
            // 
            this.rowCategoria.Name = "rowCategoria";
            this.rowCategoria.Properties.Caption = "Categoría";
            this.rowCategoria.Properties.RowEdit = this.rilueCategoria;
            // 
            // rowSubcategoria
            // 
            this.rowSubcategoria.Name = "rowSubcategoria";
            this.rowSubcategoria.Properties.Caption = "Subcategoría";
            this.rowSubcategoria.Properties.RowEdit = this.rilueSubcategoria;
            // 
            // numericKeyboard1
            // 
            this.numericKeyboard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericKeyboard1.Location = new System.Drawing.Point(2, 67);
            this.numericKeyboard1.Name = "numericKeyboard1";
            this.numericKeyboard1.Size = new System.Drawing.Size(225, 236);
            this.numericKeyboard1.TabIndex = 43;
            this.numericKeyboard1.TabStop = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.numericKeyboard1);
            this.panelControl2.Controls.Add(this.btnAgregarRetiro);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(385, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(229, 305);
            this.panelControl2.TabIndex = 47;
            // 
            // btnAgregarRetiro
            // 
            this.btnAgregarRetiro.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAgregarRetiro.Appearance.Options.UseFont = true;
            this.btnAgregarRetiro.Appearance.Options.UseTextOptions = true;
            this.btnAgregarRetiro.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnAgregarRetiro.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAgregarRetiro.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAgregarRetiro.Image = ((System.Drawing.Image)(resources.GetObject("btnAgregarRetiro.Image")));
            this.btnAgregarRetiro.Location = new System.Drawing.Point(2, 2);
            this.btnAgregarRetiro.Name = "btnAgregarRetiro";
            this.btnAgregarRetiro.Size = new System.Drawing.Size(225, 65);
            this.btnAgregarRetiro.TabIndex = 42;
            this.btnAgregarRetiro.TabStop = false;
            this.btnAgregarRetiro.Text = "[F11]                                                                                                    Agregar Retiro";
            this.btnAgregarRetiro.Click += new System.EventHandler(this.btnAgregarRetiro_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.panelControl2);
            this.panelControl4.Controls.Add(this.panelControl1);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 46);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(616, 309);
            this.panelControl4.TabIndex = 52;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.label1);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(616, 46);
            this.panelControl5.TabIndex = 53;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(2, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(612, 42);
            this.label1.TabIndex = 2;
            this.label1.Text = "Caja Chica";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sbtnReimprimir
            // 
            this.sbtnReimprimir.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.sbtnReimprimir.Appearance.Options.UseFont = true;
            this.sbtnReimprimir.Appearance.Options.UseTextOptions = true;
            this.sbtnReimprimir.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.sbtnReimprimir.Dock = System.Windows.Forms.DockStyle.Right;
            this.sbtnReimprimir.Image = global::RallaTor.Tienda.Properties.Resources.ec0016_48;
            this.sbtnReimprimir.Location = new System.Drawing.Point(300, 2);
            this.sbtnReimprimir.Name = "sbtnReimprimir";
            this.sbtnReimprimir.Size = new System.Drawing.Size(154, 65);
            this.sbtnReimprimir.TabIndex = 6;
            this.sbtnReimprimir.Text = "[F6] Reimprimir";
            this.sbtnReimprimir.Click += new System.EventHandler(this.sbtnReimprimir_Click);
            // 
            // gcRetirosCH
            // 
            this.gcRetirosCH.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gcRetirosCH.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcRetirosCH.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gcRetirosCH.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcRetirosCH.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcRetirosCH.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcRetirosCH.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcRetirosCH.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gcRetirosCH.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gcRetirosCH.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcRetirosCH.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcRetirosCH.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcRetirosCH.EmbeddedNavigator.Name = "";
            this.gcRetirosCH.EmbeddedNavigator.TextStringFormat = "{0} de {1}";
            this.gcRetirosCH.Location = new System.Drawing.Point(0, 355);
            this.gcRetirosCH.MainView = this.gvRetirosCH;
            this.gcRetirosCH.Name = "gcRetirosCH";
            this.gcRetirosCH.Size = new System.Drawing.Size(616, 150);
            this.gcRetirosCH.TabIndex = 51;
            this.gcRetirosCH.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRetirosCH});
            // 
            // gvRetirosCH
            // 
            this.gvRetirosCH.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gvRetirosCH.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gvRetirosCH.Appearance.DetailTip.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.DetailTip.Options.UseFont = true;
            this.gvRetirosCH.Appearance.Empty.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.Empty.Options.UseFont = true;
            this.gvRetirosCH.Appearance.EvenRow.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.EvenRow.Options.UseFont = true;
            this.gvRetirosCH.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gvRetirosCH.Appearance.FilterPanel.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.FilterPanel.Options.UseFont = true;
            this.gvRetirosCH.Appearance.FixedLine.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.FixedLine.Options.UseFont = true;
            this.gvRetirosCH.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.FocusedCell.Options.UseFont = true;
            this.gvRetirosCH.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.FocusedRow.Options.UseFont = true;
            this.gvRetirosCH.Appearance.FooterPanel.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.FooterPanel.Options.UseFont = true;
            this.gvRetirosCH.Appearance.GroupButton.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.GroupButton.Options.UseFont = true;
            this.gvRetirosCH.Appearance.GroupFooter.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.GroupFooter.Options.UseFont = true;
            this.gvRetirosCH.Appearance.GroupPanel.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.GroupPanel.Options.UseFont = true;
            this.gvRetirosCH.Appearance.GroupRow.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.GroupRow.Options.UseFont = true;
            this.gvRetirosCH.Appearance.HeaderPanel.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvRetirosCH.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gvRetirosCH.Appearance.HorzLine.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.HorzLine.Options.UseFont = true;
            this.gvRetirosCH.Appearance.OddRow.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.OddRow.Options.UseFont = true;
            this.gvRetirosCH.Appearance.Preview.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.Preview.Options.UseFont = true;
            this.gvRetirosCH.Appearance.Row.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.Row.Options.UseFont = true;
            this.gvRetirosCH.Appearance.RowSeparator.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.RowSeparator.Options.UseFont = true;
            this.gvRetirosCH.Appearance.SelectedRow.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.SelectedRow.Options.UseFont = true;
            this.gvRetirosCH.Appearance.TopNewRow.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.TopNewRow.Options.UseFont = true;
            this.gvRetirosCH.Appearance.VertLine.Font = new System.Drawing.Font("Arial", 12F);
            this.gvRetirosCH.Appearance.VertLine.Options.UseFont = true;
            this.gvRetirosCH.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcIdCajach,
            this.gcMonto,
            this.gcNoDeposito,
            this.gcCategoria,
            this.gcSubcategoria,
            this.gcDocumento});
            this.gvRetirosCH.CustomizationFormBounds = new System.Drawing.Rectangle(930, 413, 208, 205);
            this.gvRetirosCH.GridControl = this.gcRetirosCH;
            this.gvRetirosCH.Name = "gvRetirosCH";
            this.gvRetirosCH.OptionsBehavior.Editable = false;
            this.gvRetirosCH.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRetirosCH.OptionsView.ShowGroupPanel = false;
            this.gvRetirosCH.OptionsView.ShowHorzLines = false;
            this.gvRetirosCH.OptionsView.ShowVertLines = false;
            // 
            // gcIdCajach
            // 
            this.gcIdCajach.Caption = "#Retiro";
            this.gcIdCajach.FieldName = "RETIRO";
            this.gcIdCajach.Name = "gcIdCajach";
            this.gcIdCajach.Visible = true;
            this.gcIdCajach.VisibleIndex = 0;
            // 
            // gcMonto
            // 
            this.gcMonto.Caption = "Monto";
            this.gcMonto.FieldName = "MONTO";
            this.gcMonto.Name = "gcMonto";
            this.gcMonto.Visible = true;
            this.gcMonto.VisibleIndex = 1;
            // 
            // gcNoDeposito
            // 
            this.gcNoDeposito.Caption = "No. Depósito";
            this.gcNoDeposito.FieldName = "NO_DEPOSITO";
            this.gcNoDeposito.Name = "gcNoDeposito";
            this.gcNoDeposito.Visible = true;
            this.gcNoDeposito.VisibleIndex = 2;
            // 
            // gcCategoria
            // 
            this.gcCategoria.Caption = "Categoría";
            this.gcCategoria.FieldName = "CATEGORIA";
            this.gcCategoria.Name = "gcCategoria";
            this.gcCategoria.Visible = true;
            this.gcCategoria.VisibleIndex = 3;
            // 
            // gcSubcategoria
            // 
            this.gcSubcategoria.Caption = "Subcategoría";
            this.gcSubcategoria.FieldName = "SUBCATEGORIA";
            this.gcSubcategoria.Name = "gcSubcategoria";
            this.gcSubcategoria.Visible = true;
            this.gcSubcategoria.VisibleIndex = 4;
            // 
            // gcDocumento
            // 
            this.gcDocumento.Caption = "Documento";
            this.gcDocumento.FieldName = "DOCUMENTO";
            this.gcDocumento.Name = "gcDocumento";
            this.gcDocumento.Visible = true;
            this.gcDocumento.VisibleIndex = 5;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.sbtnRConsolidado);
            this.panelControl3.Controls.Add(this.sbtnReimprimir);
            this.panelControl3.Controls.Add(this.btnCancelar);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 505);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(616, 69);
            this.panelControl3.TabIndex = 50;
            // 
            // sbtnRConsolidado
            // 
            this.sbtnRConsolidado.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbtnRConsolidado.Appearance.Options.UseFont = true;
            this.sbtnRConsolidado.Appearance.Options.UseTextOptions = true;
            this.sbtnRConsolidado.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.sbtnRConsolidado.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.sbtnRConsolidado.Dock = System.Windows.Forms.DockStyle.Right;
            this.sbtnRConsolidado.Image = global::RallaTor.Tienda.Properties.Resources.nd0065_32;
            this.sbtnRConsolidado.Location = new System.Drawing.Point(140, 2);
            this.sbtnRConsolidado.Name = "sbtnRConsolidado";
            this.sbtnRConsolidado.Size = new System.Drawing.Size(160, 65);
            this.sbtnRConsolidado.TabIndex = 7;
            this.sbtnRConsolidado.TabStop = false;
            this.sbtnRConsolidado.Text = "[F5]                                    Consolidado";
            this.sbtnRConsolidado.Click += new System.EventHandler(this.sbtnRConsolidado_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Appearance.Options.UseFont = true;
            this.btnCancelar.Appearance.Options.UseTextOptions = true;
            this.btnCancelar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCancelar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.Location = new System.Drawing.Point(454, 2);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(160, 65);
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.TabStop = false;
            this.btnCancelar.Text = "[Esc]                                                                                                       Salir";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // FrmCajaChica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 574);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl5);
            this.Controls.Add(this.gcRetirosCH);
            this.Controls.Add(this.panelControl3);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCajaChica";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCajaChica_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Vgc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilueCategoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilueSubcategoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRetirosCH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRetirosCH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraVerticalGrid.VGridControl Vgc;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit calcCash;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMonto;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catCash;
        public DevExpress.XtraVerticalGrid.Rows.EditorRow rowMonto;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNoDeposito;
        private RallaTor.Utils.NumericKeyboard numericKeyboard1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnAgregarRetiro;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton sbtnReimprimir;
        private DevExpress.XtraGrid.GridControl gcRetirosCH;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRetirosCH;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraGrid.Columns.GridColumn gcIdCajach;
        private DevExpress.XtraGrid.Columns.GridColumn gcMonto;
        private DevExpress.XtraGrid.Columns.GridColumn gcNoDeposito;
        private DevExpress.XtraGrid.Columns.GridColumn gcCategoria;
        private DevExpress.XtraGrid.Columns.GridColumn gcSubcategoria;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCategoria;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSubcategoria;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rilueCategoria;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rilueSubcategoria;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtDocumento;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn gcDocumento;
        private DevExpress.XtraEditors.SimpleButton sbtnRConsolidado;
    }
}
