namespace RallaTor.Tienda.Dialogs.Discounts
{
    partial class dlgDocumentDiscount
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDescuento;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTotal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSubtotal;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnAmount;
        private System.Windows.Forms.Label lbCaption;
        private DevExpress.XtraEditors.PanelControl pnClientArea;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CalcEdit calcEdit1;
        private RallaTor.Utils.NumericKeyboard numericKeyboard1;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.PanelControl pnMain;
        private DevExpress.XtraEditors.PanelControl pnButtons;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.PanelControl pnCaption;
        private DevExpress.XtraEditors.SimpleButton btnPercent;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDevoluciones;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCanjes;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAPagar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repSubtotal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repDescuento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repDevoluciones;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTotal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repCanjes;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repApagar;
        private DevExpress.XtraEditors.SimpleButton btn_pcosto;
        private int ridx = 0;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. 
        /// No se puede modificar el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDocumentDiscount));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btn_pcosto = new DevExpress.XtraEditors.SimpleButton();
            this.btnAmount = new DevExpress.XtraEditors.SimpleButton();
            this.btnPercent = new DevExpress.XtraEditors.SimpleButton();
            this.lbCaption = new System.Windows.Forms.Label();
            this.pnClientArea = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.calcEdit1 = new DevExpress.XtraEditors.CalcEdit();
            this.numericKeyboard1 = new RallaTor.Utils.NumericKeyboard();
            this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repSubtotal = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repDescuento = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repDevoluciones = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repTotal = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repCanjes = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repApagar = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rowSubtotal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDescuento = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTotal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDevoluciones = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCanjes = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAPagar = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.pnMain = new DevExpress.XtraEditors.PanelControl();
            this.pnButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.pnCaption = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnClientArea)).BeginInit();
            this.pnClientArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSubtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDescuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDevoluciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCanjes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repApagar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnMain)).BeginInit();
            this.pnMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnButtons)).BeginInit();
            this.pnButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnCaption)).BeginInit();
            this.pnCaption.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Controls.Add(this.btn_pcosto);
            this.panelControl2.Controls.Add(this.btnAmount);
            this.panelControl2.Controls.Add(this.btnPercent);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(539, 69);
            this.panelControl2.TabIndex = 2;
            // 
            // btnAmount
            // 
            this.btnAmount.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAmount.Appearance.Options.UseFont = true;
            this.btnAmount.Appearance.Options.UseTextOptions = true;
            this.btnAmount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnAmount.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAmount.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAmount.Image = (System.Drawing.Image)(resources.GetObject("btnAmount.Image"));
            this.btnAmount.Location = new System.Drawing.Point(181, 2);
            this.btnAmount.Name = "btnAmount";
            this.btnAmount.Size = new System.Drawing.Size(179, 65);
            this.btnAmount.TabIndex = 3;
            this.btnAmount.Text = "[F3]                                                                           Monto";
            this.btnAmount.Click += new System.EventHandler(this.btnAmount_Click);
            // 
            // btnPercent
            // 
            this.btnPercent.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPercent.Appearance.Options.UseFont = true;
            this.btnPercent.Appearance.Options.UseTextOptions = true;
            this.btnPercent.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnPercent.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPercent.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPercent.Image = (System.Drawing.Image)(resources.GetObject("btnPercent.Image"));
            this.btnPercent.Location = new System.Drawing.Point(2, 2);
            this.btnPercent.Name = "btnPercent";
            this.btnPercent.Size = new System.Drawing.Size(179, 65);
            this.btnPercent.TabIndex = 2;
            this.btnPercent.Text = "[F2]                                                          Porcentaje";
            this.btnPercent.Click += new System.EventHandler(this.btnPercent_Click);
            // 
            // lbCaption
            // 
            this.lbCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCaption.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCaption.Location = new System.Drawing.Point(2, 2);
            this.lbCaption.Name = "lbCaption";
            this.lbCaption.Size = new System.Drawing.Size(535, 36);
            this.lbCaption.TabIndex = 0;
            this.lbCaption.Text = "Descuento por Pedido";
            this.lbCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnClientArea
            // 
            this.pnClientArea.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnClientArea.Controls.Add(this.panelControl3);
            this.pnClientArea.Controls.Add(this.panelControl2);
            this.pnClientArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnClientArea.Location = new System.Drawing.Point(2, 42);
            this.pnClientArea.Name = "pnClientArea";
            this.pnClientArea.Size = new System.Drawing.Size(539, 308);
            this.pnClientArea.TabIndex = 1;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.panelControl1);
            this.panelControl3.Controls.Add(this.vGridControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 69);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(539, 239);
            this.panelControl3.TabIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.calcEdit1);
            this.panelControl1.Controls.Add(this.numericKeyboard1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(243, 239);
            this.panelControl1.TabIndex = 1;
            // 
            // calcEdit1
            // 
            this.calcEdit1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.calcEdit1.Location = new System.Drawing.Point(2, 8);
            this.calcEdit1.Name = "calcEdit1";
            this.calcEdit1.Properties.Appearance.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calcEdit1.Properties.Appearance.Options.UseFont = true;
            this.calcEdit1.Properties.Mask.EditMask = "n2";
            this.calcEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit1.Size = new System.Drawing.Size(239, 31);
            this.calcEdit1.TabIndex = 1;
            this.calcEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.calcEdit1_KeyDown);
            this.calcEdit1.TextChanged += new System.EventHandler(this.calcEdit1_TextChanged);
            // 
            // numericKeyboard1
            // 
            this.numericKeyboard1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.numericKeyboard1.Location = new System.Drawing.Point(2, 39);
            this.numericKeyboard1.Name = "numericKeyboard1";
            this.numericKeyboard1.Size = new System.Drawing.Size(239, 198);
            this.numericKeyboard1.TabIndex = 5;
            this.numericKeyboard1.TabStop = false;
            // 
            // vGridControl1
            // 
            this.vGridControl1.Appearance.BandBorder.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vGridControl1.Appearance.BandBorder.Options.UseFont = true;
            this.vGridControl1.Appearance.Category.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vGridControl1.Appearance.Category.Options.UseFont = true;
            this.vGridControl1.Appearance.CategoryExpandButton.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vGridControl1.Appearance.CategoryExpandButton.Options.UseFont = true;
            this.vGridControl1.Appearance.DisabledRecordValue.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vGridControl1.Appearance.DisabledRecordValue.Options.UseFont = true;
            this.vGridControl1.Appearance.DisabledRow.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vGridControl1.Appearance.DisabledRow.Options.UseFont = true;
            this.vGridControl1.Appearance.Empty.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vGridControl1.Appearance.Empty.Options.UseFont = true;
            this.vGridControl1.Appearance.ExpandButton.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vGridControl1.Appearance.ExpandButton.Options.UseFont = true;
            this.vGridControl1.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vGridControl1.Appearance.FocusedCell.Options.UseFont = true;
            this.vGridControl1.Appearance.FocusedRecord.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vGridControl1.Appearance.FocusedRecord.Options.UseFont = true;
            this.vGridControl1.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vGridControl1.Appearance.FocusedRow.Options.UseFont = true;
            this.vGridControl1.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vGridControl1.Appearance.HideSelectionRow.Options.UseFont = true;
            this.vGridControl1.Appearance.HorzLine.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vGridControl1.Appearance.HorzLine.Options.UseFont = true;
            this.vGridControl1.Appearance.PressedRow.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vGridControl1.Appearance.PressedRow.Options.UseFont = true;
            this.vGridControl1.Appearance.RecordValue.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vGridControl1.Appearance.RecordValue.Options.UseFont = true;
            this.vGridControl1.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vGridControl1.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.vGridControl1.Appearance.VertLine.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vGridControl1.Appearance.VertLine.Options.UseFont = true;
            this.vGridControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.vGridControl1.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.BandsView;
            this.vGridControl1.Location = new System.Drawing.Point(243, 0);
            this.vGridControl1.Name = "vGridControl1";
            this.vGridControl1.OptionsView.AutoScaleBands = true;
            this.vGridControl1.RecordWidth = 84;
            this.vGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repSubtotal,
            this.repDescuento,
            this.repDevoluciones,
            this.repTotal,
            this.repCanjes,
            this.repApagar});
            this.vGridControl1.RowHeaderWidth = 102;
            this.vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowSubtotal,
            this.rowDescuento,
            this.rowTotal,
            this.rowDevoluciones,
            this.rowCanjes,
            this.rowAPagar});
            this.vGridControl1.Size = new System.Drawing.Size(296, 239);
            this.vGridControl1.TabIndex = 0;
            this.vGridControl1.TabStop = false;
            this.vGridControl1.RecordCellStyle += new DevExpress.XtraVerticalGrid.Events.GetCustomRowCellStyleEventHandler(this.vGridControl1_RecordCellStyle);
            // 
            // repSubtotal
            // 
            this.repSubtotal.AutoHeight = false;
            this.repSubtotal.Mask.EditMask = "n2";
            this.repSubtotal.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repSubtotal.Name = "repSubtotal";
            // 
            // repDescuento
            // 
            this.repDescuento.AutoHeight = false;
            this.repDescuento.Mask.EditMask = "n2";
            this.repDescuento.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repDescuento.Name = "repDescuento";
            // 
            // repDevoluciones
            // 
            this.repDevoluciones.AutoHeight = false;
            this.repDevoluciones.Mask.EditMask = "n2";
            this.repDevoluciones.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repDevoluciones.Name = "repDevoluciones";
            // 
            // repTotal
            // 
            this.repTotal.AutoHeight = false;
            this.repTotal.Mask.EditMask = "n2";
            this.repTotal.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repTotal.Name = "repTotal";
            // 
            // repCanjes
            // 
            this.repCanjes.AutoHeight = false;
            this.repCanjes.Mask.EditMask = "n2";
            this.repCanjes.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repCanjes.Name = "repCanjes";
            // 
            // repApagar
            // 
            this.repApagar.AutoHeight = false;
            this.repApagar.Mask.EditMask = "n2";
            this.repApagar.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repApagar.Name = "repApagar";
            // 
            // rowSubtotal
            // 
            this.rowSubtotal.Name = "rowSubtotal";
            this.rowSubtotal.Properties.Caption = "Subtotal";
            this.rowSubtotal.Properties.Format.FormatString = "n2";
            this.rowSubtotal.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowSubtotal.Properties.ReadOnly = true;
            this.rowSubtotal.Properties.RowEdit = this.repSubtotal;
            // 
            // rowDescuento
            // 
            this.rowDescuento.Name = "rowDescuento";
            this.rowDescuento.Properties.Caption = "(-) Descuento";
            this.rowDescuento.Properties.Format.FormatString = "n2";
            this.rowDescuento.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowDescuento.Properties.ReadOnly = true;
            this.rowDescuento.Properties.RowEdit = this.repDescuento;
            // 
            // rowTotal
            // 
            this.rowTotal.Name = "rowTotal";
            this.rowTotal.Properties.Caption = "Total";
            this.rowTotal.Properties.Format.FormatString = "n2";
            this.rowTotal.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowTotal.Properties.ReadOnly = true;
            this.rowTotal.Properties.RowEdit = this.repTotal;
            // 
            // rowDevoluciones
            // 
            this.rowDevoluciones.Name = "rowDevoluciones";
            this.rowDevoluciones.Properties.Caption = "(-) Devoluciones";
            this.rowDevoluciones.Properties.Format.FormatString = "n2";
            this.rowDevoluciones.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowDevoluciones.Properties.RowEdit = this.repDevoluciones;
            // 
            // rowCanjes
            // 
            this.rowCanjes.Name = "rowCanjes";
            this.rowCanjes.Properties.Caption = "(-) Canjes";
            this.rowCanjes.Properties.Format.FormatString = "n2";
            this.rowCanjes.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowCanjes.Properties.RowEdit = this.repCanjes;
            // 
            // rowAPagar
            // 
            this.rowAPagar.Name = "rowAPagar";
            this.rowAPagar.Properties.Caption = "A Pagar";
            this.rowAPagar.Properties.Format.FormatString = "n2";
            this.rowAPagar.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowAPagar.Properties.RowEdit = this.repApagar;
            // 
            // pnMain
            // 
            this.pnMain.Controls.Add(this.pnClientArea);
            this.pnMain.Controls.Add(this.pnButtons);
            this.pnMain.Controls.Add(this.pnCaption);
            this.pnMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMain.Location = new System.Drawing.Point(0, 0);
            this.pnMain.Name = "pnMain";
            this.pnMain.Size = new System.Drawing.Size(543, 421);
            this.pnMain.TabIndex = 1;
            // 
            // pnButtons
            // 
            this.pnButtons.Controls.Add(this.btnAceptar);
            this.pnButtons.Controls.Add(this.btnCancelar);
            this.pnButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnButtons.Location = new System.Drawing.Point(2, 350);
            this.pnButtons.Name = "pnButtons";
            this.pnButtons.Size = new System.Drawing.Size(539, 69);
            this.pnButtons.TabIndex = 2;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAceptar.Appearance.Options.UseFont = true;
            this.btnAceptar.Appearance.Options.UseTextOptions = true;
            this.btnAceptar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnAceptar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAceptar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAceptar.Image = global::RallaTor.Tienda.Properties.Resources.ni0043_36_verde;
            this.btnAceptar.Location = new System.Drawing.Point(217, 2);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(160, 65);
            this.btnAceptar.TabIndex = 4;
            this.btnAceptar.Text = "[F12]                                                                              Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Appearance.Options.UseFont = true;
            this.btnCancelar.Appearance.Options.UseTextOptions = true;
            this.btnCancelar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCancelar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelar.Image = global::RallaTor.Tienda.Properties.Resources.ni0019_32;
            this.btnCancelar.Location = new System.Drawing.Point(377, 2);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(160, 65);
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.Text = "[Esc]                                                                                  Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // pnCaption
            // 
            this.pnCaption.Appearance.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pnCaption.Appearance.Options.UseBackColor = true;
            this.pnCaption.Controls.Add(this.lbCaption);
            this.pnCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCaption.Location = new System.Drawing.Point(2, 2);
            this.pnCaption.Name = "pnCaption";
            this.pnCaption.Size = new System.Drawing.Size(539, 40);
            this.pnCaption.TabIndex = 0;
            // 
            // btn_pcosto
            // 
            this.btn_pcosto.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.btn_pcosto.Appearance.Options.UseFont = true;
            this.btn_pcosto.Appearance.Options.UseTextOptions = true;
            this.btn_pcosto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btn_pcosto.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btn_pcosto.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_pcosto.Image = global::RallaTor.Tienda.Properties.Resources.ac0040_24;
            this.btn_pcosto.Location = new System.Drawing.Point(360, 2);
            this.btn_pcosto.Name = "btn_pcosto";
            this.btn_pcosto.Size = new System.Drawing.Size(179, 65);
            this.btn_pcosto.TabIndex = 4;
            this.btn_pcosto.Text = "[F4]                                                                           Precio Costo";
            this.btn_pcosto.Click += new System.EventHandler(this.btn_pcosto_Click);
            // 
            // dlgDocumentDiscount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(543, 421);
            this.Controls.Add(this.pnMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "dlgDocumentDiscount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.dlgDocumentDiscount_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgDocumentDiscount_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnClientArea)).EndInit();
            this.pnClientArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSubtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDescuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDevoluciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCanjes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repApagar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnMain)).EndInit();
            this.pnMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnButtons)).EndInit();
            this.pnButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnCaption)).EndInit();
            this.pnCaption.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
