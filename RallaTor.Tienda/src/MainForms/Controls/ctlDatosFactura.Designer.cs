namespace RallaTor.Tienda.MainForms.Controls
{
	partial class ctlDatosFactura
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
			if (disposing && (components != null)) {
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
            this.Vgc = new DevExpress.XtraVerticalGrid.VGridControl();
            this.datFactura = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.txtSerie = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtFactura = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowSerie = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFactura = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEmision = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.Vgc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactura)).BeginInit();
            this.SuspendLayout();
            // 
            // Vgc
            // 
            this.Vgc.Appearance.BandBorder.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.BandBorder.Options.UseFont = true;
            this.Vgc.Appearance.Category.Font = new System.Drawing.Font("Arial", 20.25F);
            this.Vgc.Appearance.Category.Options.UseFont = true;
            this.Vgc.Appearance.CategoryExpandButton.Font = new System.Drawing.Font("Arial", 20.25F);
            this.Vgc.Appearance.CategoryExpandButton.Options.UseFont = true;
            this.Vgc.Appearance.DisabledRecordValue.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.DisabledRecordValue.Options.UseFont = true;
            this.Vgc.Appearance.DisabledRow.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.DisabledRow.Options.UseFont = true;
            this.Vgc.Appearance.Empty.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.Empty.Options.UseFont = true;
            this.Vgc.Appearance.ExpandButton.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.ExpandButton.Options.UseFont = true;
            this.Vgc.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.FocusedCell.Options.UseFont = true;
            this.Vgc.Appearance.FocusedRecord.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.FocusedRecord.Options.UseFont = true;
            this.Vgc.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.FocusedRow.Options.UseFont = true;
            this.Vgc.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.HideSelectionRow.Options.UseFont = true;
            this.Vgc.Appearance.HorzLine.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.HorzLine.Options.UseFont = true;
            this.Vgc.Appearance.PressedRow.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.PressedRow.Options.UseFont = true;
            this.Vgc.Appearance.RecordValue.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.RecordValue.Options.UseFont = true;
            this.Vgc.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.Vgc.Appearance.VertLine.Font = new System.Drawing.Font("Arial", 18F);
            this.Vgc.Appearance.VertLine.Options.UseFont = true;
            this.Vgc.CustomizationFormBounds = new System.Drawing.Rectangle(614, 244, 208, 252);
            this.Vgc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Vgc.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            this.Vgc.Location = new System.Drawing.Point(0, 0);
            this.Vgc.Name = "Vgc";
            this.Vgc.OptionsBehavior.AutoFocusNewRecord = true;
            this.Vgc.OptionsBehavior.ResizeHeaderPanel = false;
            this.Vgc.OptionsBehavior.ResizeRowHeaders = false;
            this.Vgc.OptionsBehavior.ResizeRowValues = false;
            this.Vgc.OptionsBehavior.UseEnterAsTab = true;
            this.Vgc.OptionsView.AutoScaleBands = true;
            this.Vgc.OptionsView.ShowButtons = false;
            this.Vgc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.datFactura,
            this.txtSerie,
            this.txtFactura});
            this.Vgc.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow1,
            this.rowSerie,
            this.rowFactura,
            this.rowEmision});
            this.Vgc.Size = new System.Drawing.Size(545, 386);
            this.Vgc.TabIndex = 2;
            this.Vgc.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.Vgc_ValidatingEditor);
            // 
            // datFactura
            // 
            this.datFactura.AutoHeight = false;
            this.datFactura.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datFactura.Name = "datFactura";
            this.datFactura.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.datFactura_EditValueChanging);
            // 
            // txtSerie
            // 
            this.txtSerie.AutoHeight = false;
            this.txtSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerie.Name = "txtSerie";
            // 
            // txtFactura
            // 
            this.txtFactura.AutoHeight = false;
            this.txtFactura.Mask.EditMask = "f0";
            this.txtFactura.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFactura.Mask.UseMaskAsDisplayFormat = true;
            this.txtFactura.Name = "txtFactura";
            // 
            // categoryRow1
            // 
            this.categoryRow1.Name = "categoryRow1";
            this.categoryRow1.Properties.Caption = "Datos de la Factura";
            // 
            // rowSerie
            // 
            this.rowSerie.Name = "rowSerie";
            this.rowSerie.Properties.Caption = "Serie";
            this.rowSerie.Properties.RowEdit = this.txtSerie;
            // 
            // rowFactura
            // 
            this.rowFactura.Name = "rowFactura";
            this.rowFactura.Properties.Caption = "Factura";
            this.rowFactura.Properties.RowEdit = this.txtFactura;
            // 
            // rowEmision
            // 
            this.rowEmision.Name = "rowEmision";
            this.rowEmision.Properties.Caption = "Fecha de Emisión";
            this.rowEmision.Properties.RowEdit = this.datFactura;
            // 
            // ctlDatosFactura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Vgc);
            this.Name = "ctlDatosFactura";
            this.Size = new System.Drawing.Size(545, 386);
            this.Enter += new System.EventHandler(this.ctlDatosFactura_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.Vgc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactura)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

        public DevExpress.XtraVerticalGrid.VGridControl Vgc;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit datFactura;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtSerie;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtFactura;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
        public DevExpress.XtraVerticalGrid.Rows.EditorRow rowSerie;
        public DevExpress.XtraVerticalGrid.Rows.EditorRow rowFactura;
        public DevExpress.XtraVerticalGrid.Rows.EditorRow rowEmision;
    }
}
