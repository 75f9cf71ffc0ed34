namespace RallaTor.Tienda.MainForms.Controls
{
	partial class ctlExencionImpuesto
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
			this.Vgc = new DevExpress.XtraVerticalGrid.VGridControl();
			this.calcCash = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
			this.lueMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.dsTienda1 = new RallaTor.Model.PDV.DsPDV();
			this.txtMonto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.catCash = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.rowMoneda = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowMONTO = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowConstancia = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.dsGeneral1 = new RallaTor.Model.PDV.DsGeneral();
			this.txtConstancia = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			((System.ComponentModel.ISupportInitialize)(this.Vgc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcCash)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueMoneda)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsTienda1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMonto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsGeneral1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtConstancia)).BeginInit();
			this.SuspendLayout();
			// 
			// Vgc
			// 
			this.Vgc.Appearance.BandBorder.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Vgc.Appearance.BandBorder.Options.UseFont = true;
			this.Vgc.Appearance.Category.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Vgc.Appearance.Category.Options.UseFont = true;
			this.Vgc.Appearance.CategoryExpandButton.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Vgc.Appearance.CategoryExpandButton.Options.UseFont = true;
			this.Vgc.Appearance.DisabledRecordValue.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Vgc.Appearance.DisabledRecordValue.Options.UseFont = true;
			this.Vgc.Appearance.DisabledRow.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Vgc.Appearance.DisabledRow.Options.UseFont = true;
			this.Vgc.Appearance.Empty.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Vgc.Appearance.Empty.Options.UseFont = true;
			this.Vgc.Appearance.ExpandButton.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Vgc.Appearance.ExpandButton.Options.UseFont = true;
			this.Vgc.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Vgc.Appearance.FocusedCell.Options.UseFont = true;
			this.Vgc.Appearance.FocusedRecord.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Vgc.Appearance.FocusedRecord.Options.UseFont = true;
			this.Vgc.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Vgc.Appearance.FocusedRow.Options.UseFont = true;
			this.Vgc.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Vgc.Appearance.HideSelectionRow.Options.UseFont = true;
			this.Vgc.Appearance.HorzLine.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Vgc.Appearance.HorzLine.Options.UseFont = true;
			this.Vgc.Appearance.PressedRow.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Vgc.Appearance.PressedRow.Options.UseFont = true;
			this.Vgc.Appearance.RecordValue.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Vgc.Appearance.RecordValue.Options.UseFont = true;
			this.Vgc.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Vgc.Appearance.RowHeaderPanel.Options.UseFont = true;
			this.Vgc.Appearance.VertLine.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Vgc.Appearance.VertLine.Options.UseFont = true;
			this.Vgc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Vgc.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.BandsView;
			this.Vgc.Location = new System.Drawing.Point(0, 0);
			this.Vgc.Name = "Vgc";
			this.Vgc.OptionsBehavior.UseEnterAsTab = true;
			this.Vgc.OptionsView.AutoScaleBands = true;
			this.Vgc.OptionsView.ShowButtons = false;
			this.Vgc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.calcCash,
            this.lueMoneda,
            this.txtMonto,
            this.txtConstancia});
			this.Vgc.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.catCash});
			this.Vgc.Size = new System.Drawing.Size(540, 378);
			this.Vgc.TabIndex = 1;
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
			// lueMoneda
			// 
			this.lueMoneda.Appearance.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lueMoneda.Appearance.Options.UseFont = true;
			this.lueMoneda.AppearanceDisabled.Font = new System.Drawing.Font("Arial", 20.25F);
			this.lueMoneda.AppearanceDisabled.Options.UseFont = true;
			this.lueMoneda.AppearanceDropDown.Font = new System.Drawing.Font("Arial", 20.25F);
			this.lueMoneda.AppearanceDropDown.Options.UseFont = true;
			this.lueMoneda.AppearanceDropDownHeader.Font = new System.Drawing.Font("Arial", 20.25F);
			this.lueMoneda.AppearanceDropDownHeader.Options.UseFont = true;
			this.lueMoneda.AppearanceFocused.Font = new System.Drawing.Font("Arial", 20.25F);
			this.lueMoneda.AppearanceFocused.Options.UseFont = true;
			this.lueMoneda.AutoHeight = false;
			this.lueMoneda.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueMoneda.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MONEDA", "MONEDA", 138, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRIPCION", "Moneda", 195, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FACTOR", "Tasa", 118, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None)});
			this.lueMoneda.DataSource = this.dsTienda1.TDA_V_MONEDAS;
			this.lueMoneda.DisplayMember = "DESCRIPCION";
			this.lueMoneda.Name = "lueMoneda";
			this.lueMoneda.NullText = "";
			this.lueMoneda.ValueMember = "MONEDA";
			// 
			// dsTienda1
			// 
			this.dsTienda1.DataSetName = "DsTienda";
			this.dsTienda1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// txtMonto
			// 
			this.txtMonto.AutoHeight = false;
			this.txtMonto.Mask.EditMask = "n2";
			this.txtMonto.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtMonto.Mask.UseMaskAsDisplayFormat = true;
			this.txtMonto.Name = "txtMonto";
			// 
			// catCash
			// 
			this.catCash.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowMoneda,
            this.rowMONTO,
            this.rowConstancia});
			this.catCash.Name = "catCash";
			this.catCash.Properties.Caption = "Exención Impuesto";
			// 
			// rowMoneda
			// 
			this.rowMoneda.Name = "rowMoneda";
			this.rowMoneda.Properties.Caption = "Moneda";
			this.rowMoneda.Properties.ReadOnly = true;
			this.rowMoneda.Properties.RowEdit = this.lueMoneda;
			// 
			// rowMONTO
			// 
			this.rowMONTO.Name = "rowMONTO";
			this.rowMONTO.Properties.Caption = "Monto";
			this.rowMONTO.Properties.ReadOnly = true;
			this.rowMONTO.Properties.RowEdit = this.txtMonto;
			// 
			// rowConstancia
			// 
			this.rowConstancia.Name = "rowConstancia";
			this.rowConstancia.Properties.Caption = "Constancia";
			this.rowConstancia.Properties.RowEdit = this.txtConstancia;
			// 
			// dsGeneral1
			// 
			this.dsGeneral1.DataSetName = "DsGeneral";
			this.dsGeneral1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// txtConstancia
			// 
			this.txtConstancia.AutoHeight = false;
			this.txtConstancia.Name = "txtConstancia";
			this.txtConstancia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtConstancia_KeyDown);
			// 
			// ctlExencionImpuesto
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Vgc);
			this.Name = "ctlExencionImpuesto";
			this.Size = new System.Drawing.Size(540, 378);
			((System.ComponentModel.ISupportInitialize)(this.Vgc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcCash)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueMoneda)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsTienda1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMonto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsGeneral1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtConstancia)).EndInit();
			this.ResumeLayout(false);
		}

		public DevExpress.XtraVerticalGrid.VGridControl Vgc;
		private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit calcCash;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueMoneda;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMonto;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow catCash;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMoneda;
		public DevExpress.XtraVerticalGrid.Rows.EditorRow rowMONTO;
		private RallaTor.Model.PDV.DsGeneral dsGeneral1;
		private RallaTor.Model.PDV.DsPDV dsTienda1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtConstancia;
		public DevExpress.XtraVerticalGrid.Rows.EditorRow rowConstancia;
	}
}
