namespace RallaTor.Tienda.MainForms.Controls
{
    partial class ctlMaster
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
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties1 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties2 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties3 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties4 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties5 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.dsTienda1 = new RallaTor.Model.PDV.DsPDV();
            this.multiEditorRow1 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.multiEditorRow2 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.vGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTienda1)).BeginInit();
            this.SuspendLayout();
            // 
            // vGrid
            // 
            this.vGrid.Appearance.BandBorder.Font = new System.Drawing.Font("Arial", 20.25F);
            this.vGrid.Appearance.BandBorder.Options.UseFont = true;
            this.vGrid.Appearance.Category.Font = new System.Drawing.Font("Arial", 20.25F);
            this.vGrid.Appearance.Category.Options.UseFont = true;
            this.vGrid.Appearance.CategoryExpandButton.Font = new System.Drawing.Font("Arial", 20.25F);
            this.vGrid.Appearance.CategoryExpandButton.Options.UseFont = true;
            this.vGrid.Appearance.DisabledRecordValue.Font = new System.Drawing.Font("Arial", 20.25F);
            this.vGrid.Appearance.DisabledRecordValue.Options.UseFont = true;
            this.vGrid.Appearance.DisabledRow.Font = new System.Drawing.Font("Arial", 20.25F);
            this.vGrid.Appearance.DisabledRow.Options.UseFont = true;
            this.vGrid.Appearance.Empty.Font = new System.Drawing.Font("Arial", 20.25F);
            this.vGrid.Appearance.Empty.Options.UseFont = true;
            this.vGrid.Appearance.ExpandButton.Font = new System.Drawing.Font("Arial", 20.25F);
            this.vGrid.Appearance.ExpandButton.Options.UseFont = true;
            this.vGrid.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 20.25F);
            this.vGrid.Appearance.FocusedCell.Options.UseFont = true;
            this.vGrid.Appearance.FocusedRecord.Font = new System.Drawing.Font("Arial", 20.25F);
            this.vGrid.Appearance.FocusedRecord.Options.UseFont = true;
            this.vGrid.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 20.25F);
            this.vGrid.Appearance.FocusedRow.Options.UseFont = true;
            this.vGrid.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Arial", 20.25F);
            this.vGrid.Appearance.HideSelectionRow.Options.UseFont = true;
            this.vGrid.Appearance.HorzLine.Font = new System.Drawing.Font("Arial", 20.25F);
            this.vGrid.Appearance.HorzLine.Options.UseFont = true;
            this.vGrid.Appearance.PressedRow.Font = new System.Drawing.Font("Arial", 20.25F);
            this.vGrid.Appearance.PressedRow.Options.UseFont = true;
            this.vGrid.Appearance.RecordValue.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.vGrid.Appearance.RecordValue.BackColor2 = System.Drawing.SystemColors.InactiveCaptionText;
            this.vGrid.Appearance.RecordValue.Font = new System.Drawing.Font("Arial", 20.25F);
            this.vGrid.Appearance.RecordValue.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.vGrid.Appearance.RecordValue.Options.UseBackColor = true;
            this.vGrid.Appearance.RecordValue.Options.UseFont = true;
            this.vGrid.Appearance.RecordValue.Options.UseTextOptions = true;
            this.vGrid.Appearance.RecordValue.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.vGrid.Appearance.RecordValue.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.vGrid.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("Arial", 20.25F);
            this.vGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.vGrid.Appearance.VertLine.Font = new System.Drawing.Font("Arial", 20.25F);
            this.vGrid.Appearance.VertLine.Options.UseFont = true;
            this.vGrid.DataMember = "TDA_DATOS_DOCUMENTO";
            this.vGrid.DataSource = this.dsTienda1;
            this.vGrid.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.BandsView;
            this.vGrid.OptionsBehavior.Editable = false;
            this.vGrid.OptionsBehavior.ResizeHeaderPanel = false;
            this.vGrid.OptionsBehavior.ResizeRowHeaders = false;
            this.vGrid.OptionsBehavior.ResizeRowValues = false;
            this.vGrid.OptionsView.AutoScaleBands = true;
            this.vGrid.OptionsView.ShowFocusedFrame = false;
            this.vGrid.OptionsView.ShowHorzLines = false;
            this.vGrid.OptionsView.ShowRows = false;
            this.vGrid.OptionsView.ShowVertLines = false;
            this.vGrid.RecordWidth = 351;
            this.vGrid.RowHeaderWidth = 15;
            this.vGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.multiEditorRow1,
            this.multiEditorRow2});
            this.vGrid.Size = new System.Drawing.Size(774, 77);
            // 
            // dsTienda1
            // 
            this.dsTienda1.DataSetName = "DsTienda";
            this.dsTienda1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // multiEditorRow1
            // 
            this.multiEditorRow1.Height = 35;
            this.multiEditorRow1.Name = "multiEditorRow1";
            this.multiEditorRow1.OptionsRow.AllowFocus = false;
            this.multiEditorRow1.OptionsRow.AllowMove = false;
            this.multiEditorRow1.OptionsRow.AllowSize = false;
            multiEditorRowProperties1.CellWidth = 257;
            multiEditorRowProperties1.FieldName = "NIT";
            multiEditorRowProperties2.CellWidth = 514;
            multiEditorRowProperties2.FieldName = "NOMBRE";
            this.multiEditorRow1.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            multiEditorRowProperties1,
            multiEditorRowProperties2});
            this.multiEditorRow1.SeparatorKind = DevExpress.XtraVerticalGrid.Rows.SeparatorKind.String;
            // 
            // multiEditorRow2
            // 
            this.multiEditorRow2.Height = 35;
            this.multiEditorRow2.Name = "multiEditorRow2";
            this.multiEditorRow2.OptionsRow.AllowFocus = false;
            this.multiEditorRow2.OptionsRow.AllowMove = false;
            this.multiEditorRow2.OptionsRow.AllowSize = false;
            multiEditorRowProperties3.FieldName = "TOTAL_PRODUCTOS";
            multiEditorRowProperties3.Format.FormatString = "Articulos: {0:n}";
            multiEditorRowProperties3.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            multiEditorRowProperties4.FieldName = "TOTAL_DESCUENTO";
            multiEditorRowProperties4.Format.FormatString = "Ahorro: {0:n}";
            multiEditorRowProperties4.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            multiEditorRowProperties5.FieldName = "TOTAL";
            multiEditorRowProperties5.Format.FormatString = "Total: {0:n}";
            multiEditorRowProperties5.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRow2.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            multiEditorRowProperties3,
            multiEditorRowProperties4,
            multiEditorRowProperties5});
            this.multiEditorRow2.SeparatorKind = DevExpress.XtraVerticalGrid.Rows.SeparatorKind.String;
            // 
            // ctlMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ctlMaster";
            this.Size = new System.Drawing.Size(774, 77);
            ((System.ComponentModel.ISupportInitialize)(this.vGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTienda1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public RallaTor.Model.PDV.DsPDV dsTienda1;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow1;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow2;
    }
}
