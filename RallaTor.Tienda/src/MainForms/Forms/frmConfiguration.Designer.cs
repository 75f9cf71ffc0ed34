namespace RallaTor.Tienda.MainForms.Forms
{
    partial class frmConfiguration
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnGarantias = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiccionario = new DevExpress.XtraEditors.SimpleButton();
            this.btnReportes = new DevExpress.XtraEditors.SimpleButton();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.lueEsquema = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.dsConexiones = new RallaTor.GUI.Conexiones();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.lueIdioma = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ricbxTipoL = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.rowEsquema = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCaja = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRuta = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryImpresoras = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.categoryTicket = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowFactTkt = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowNCTkt = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowValeTkt = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryPreimpreso = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowFactPre = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowNCPre = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowValePre = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPagarePre = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCertificadoPre = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowGarantiaPre = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowImpresora_Arqueos = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryLicencia = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowLicencia = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryIdioma = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowIdioma = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.Lineas = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowLineas = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFormato = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIBM = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crCardReader = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erTipoLector = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erNombreCR = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowImpresoraArqueos = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEsquema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConexiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIdioma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbxTipoL)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(871, 40);
            this.panelControl1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(2, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(867, 36);
            this.label1.TabIndex = 1;
            this.label1.Text = "Configuración";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnGarantias);
            this.panelControl2.Controls.Add(this.btnDiccionario);
            this.panelControl2.Controls.Add(this.btnReportes);
            this.panelControl2.Controls.Add(this.btnAceptar);
            this.panelControl2.Controls.Add(this.btnCancelar);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 689);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(871, 69);
            this.panelControl2.TabIndex = 5;
            this.panelControl2.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl2_Paint);
            // 
            // btnGarantias
            // 
            this.btnGarantias.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.btnGarantias.Appearance.Options.UseFont = true;
            this.btnGarantias.Appearance.Options.UseTextOptions = true;
            this.btnGarantias.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnGarantias.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnGarantias.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnGarantias.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGarantias.Image = global::RallaTor.Tienda.Properties.Resources.ac0038_32;
            this.btnGarantias.Location = new System.Drawing.Point(302, 2);
            this.btnGarantias.Name = "btnGarantias";
            this.btnGarantias.Size = new System.Drawing.Size(150, 65);
            this.btnGarantias.TabIndex = 8;
            this.btnGarantias.Text = "[F11] Garantías";
            this.btnGarantias.Click += new System.EventHandler(this.btnGarantias_Click);
            // 
            // btnDiccionario
            // 
            this.btnDiccionario.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.btnDiccionario.Appearance.Options.UseFont = true;
            this.btnDiccionario.Appearance.Options.UseTextOptions = true;
            this.btnDiccionario.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnDiccionario.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDiccionario.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnDiccionario.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDiccionario.Image = global::RallaTor.Tienda.Properties.Resources.ac0062_32;
            this.btnDiccionario.Location = new System.Drawing.Point(152, 2);
            this.btnDiccionario.Name = "btnDiccionario";
            this.btnDiccionario.Size = new System.Drawing.Size(150, 65);
            this.btnDiccionario.TabIndex = 6;
            this.btnDiccionario.Text = "[F10] Diccionario";
            this.btnDiccionario.Click += new System.EventHandler(this.btnDiccionario_Click);
            // 
            // btnReportes
            // 
            this.btnReportes.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.btnReportes.Appearance.Options.UseFont = true;
            this.btnReportes.Appearance.Options.UseTextOptions = true;
            this.btnReportes.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnReportes.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnReportes.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnReportes.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnReportes.Image = global::RallaTor.Tienda.Properties.Resources.ec0016_32;
            this.btnReportes.Location = new System.Drawing.Point(2, 2);
            this.btnReportes.Name = "btnReportes";
            this.btnReportes.Size = new System.Drawing.Size(150, 65);
            this.btnReportes.TabIndex = 5;
            this.btnReportes.Text = "[F10] Reportes";
            this.btnReportes.Click += new System.EventHandler(this.btnReportes_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.btnAceptar.Appearance.Options.UseFont = true;
            this.btnAceptar.Appearance.Options.UseTextOptions = true;
            this.btnAceptar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnAceptar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAceptar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAceptar.Image = global::RallaTor.Tienda.Properties.Resources.ni0043_36_verde;
            this.btnAceptar.Location = new System.Drawing.Point(569, 2);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(150, 65);
            this.btnAceptar.TabIndex = 3;
            this.btnAceptar.Text = "[F12] Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.btnCancelar.Appearance.Options.UseFont = true;
            this.btnCancelar.Appearance.Options.UseTextOptions = true;
            this.btnCancelar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnCancelar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelar.Image = global::RallaTor.Tienda.Properties.Resources.ni0019_32;
            this.btnCancelar.Location = new System.Drawing.Point(719, 2);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(150, 65);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "[Esc]                Salir";
            // 
            // vGridControl1
            // 
            this.vGridControl1.Appearance.BandBorder.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.BandBorder.Options.UseFont = true;
            this.vGridControl1.Appearance.Category.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.Category.Options.UseFont = true;
            this.vGridControl1.Appearance.CategoryExpandButton.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.CategoryExpandButton.Options.UseFont = true;
            this.vGridControl1.Appearance.DisabledRecordValue.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.DisabledRecordValue.Options.UseFont = true;
            this.vGridControl1.Appearance.DisabledRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.DisabledRow.Options.UseFont = true;
            this.vGridControl1.Appearance.Empty.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.Empty.Options.UseFont = true;
            this.vGridControl1.Appearance.ExpandButton.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.ExpandButton.Options.UseFont = true;
            this.vGridControl1.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.FocusedCell.Options.UseFont = true;
            this.vGridControl1.Appearance.FocusedRecord.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.FocusedRecord.Options.UseFont = true;
            this.vGridControl1.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.FocusedRow.Options.UseFont = true;
            this.vGridControl1.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.HideSelectionRow.Options.UseFont = true;
            this.vGridControl1.Appearance.HorzLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.HorzLine.Options.UseFont = true;
            this.vGridControl1.Appearance.PressedRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.PressedRow.Options.UseFont = true;
            this.vGridControl1.Appearance.RecordValue.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.RecordValue.Options.UseFont = true;
            this.vGridControl1.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.vGridControl1.Appearance.VertLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.VertLine.Options.UseFont = true;
            this.vGridControl1.CustomizationFormBounds = new System.Drawing.Rectangle(880, 451, 208, 250);
            this.vGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vGridControl1.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.MultiRecordView;
            this.vGridControl1.Location = new System.Drawing.Point(0, 40);
            this.vGridControl1.Name = "vGridControl1";
            this.vGridControl1.OptionsView.AutoScaleBands = true;
            this.vGridControl1.RecordWidth = 334;
            this.vGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lueEsquema,
            this.repositoryItemMemoEdit1,
            this.lueIdioma,
            this.repositoryItemComboBox1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemComboBox2,
            this.ricbxTipoL});
            this.vGridControl1.RowHeaderWidth = 155;
            this.vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowEsquema,
            this.rowCaja,
            this.rowRuta,
            this.categoryImpresoras,
            this.categoryLicencia,
            this.categoryIdioma,
            this.Lineas,
            this.crCardReader,
            this.erTipoLector,
            this.erNombreCR});
            this.vGridControl1.Size = new System.Drawing.Size(871, 649);
            this.vGridControl1.TabIndex = 0;
            this.vGridControl1.Click += new System.EventHandler(this.vGridControl1_Click);
            // 
            // lueEsquema
            // 
            this.lueEsquema.Appearance.Font = new System.Drawing.Font("Arial", 15.75F);
            this.lueEsquema.Appearance.Options.UseFont = true;
            this.lueEsquema.AppearanceDisabled.Font = new System.Drawing.Font("Arial", 15.75F);
            this.lueEsquema.AppearanceDisabled.Options.UseFont = true;
            this.lueEsquema.AppearanceDropDown.Font = new System.Drawing.Font("Arial", 15.75F);
            this.lueEsquema.AppearanceDropDown.Options.UseFont = true;
            this.lueEsquema.AppearanceDropDownHeader.Font = new System.Drawing.Font("Arial", 15.75F);
            this.lueEsquema.AppearanceDropDownHeader.Options.UseFont = true;
            this.lueEsquema.AppearanceFocused.Font = new System.Drawing.Font("Arial", 15.75F);
            this.lueEsquema.AppearanceFocused.Options.UseFont = true;
            this.lueEsquema.AutoHeight = false;
            this.lueEsquema.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEsquema.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nombre", "Nombre", 91, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 117, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueEsquema.DataSource = this.dsConexiones.Conexion;
            this.lueEsquema.DisplayMember = "Descripcion";
            this.lueEsquema.Name = "lueEsquema";
            this.lueEsquema.NullText = "";
            this.lueEsquema.ValueMember = "Nombre";
            // 
            // dsConexiones
            // 
            this.dsConexiones.DataSetName = "Conexiones";
            this.dsConexiones.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsConexiones.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.repositoryItemMemoEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit1.AppearanceDisabled.Font = new System.Drawing.Font("Arial", 14.25F);
            this.repositoryItemMemoEdit1.AppearanceDisabled.Options.UseFont = true;
            this.repositoryItemMemoEdit1.AppearanceDisabled.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit1.AppearanceFocused.Font = new System.Drawing.Font("Arial", 14.25F);
            this.repositoryItemMemoEdit1.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemMemoEdit1.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit1.AppearanceReadOnly.Font = new System.Drawing.Font("Arial", 14.25F);
            this.repositoryItemMemoEdit1.AppearanceReadOnly.Options.UseFont = true;
            this.repositoryItemMemoEdit1.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // lueIdioma
            // 
            this.lueIdioma.AutoHeight = false;
            this.lueIdioma.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueIdioma.Name = "lueIdioma";
            this.lueIdioma.NullText = "";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "0 - Ticket",
            "1 - PreImpreso",
            "2 - Base de Datos"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            "Si",
            "No"});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // ricbxTipoL
            // 
            this.ricbxTipoL.AutoHeight = false;
            this.ricbxTipoL.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricbxTipoL.Items.AddRange(new object[] {
            "UPOS",
            "SERIAL"});
            this.ricbxTipoL.Name = "ricbxTipoL";
            this.ricbxTipoL.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // rowEsquema
            // 
            this.rowEsquema.Name = "rowEsquema";
            this.rowEsquema.Properties.Caption = "Base de Datos";
            this.rowEsquema.Properties.RowEdit = this.lueEsquema;
            // 
            // rowCaja
            // 
            this.rowCaja.Name = "rowCaja";
            this.rowCaja.Properties.Caption = "Caja";
            // 
            // rowRuta
            // 
            this.rowRuta.Name = "rowRuta";
            this.rowRuta.Properties.Caption = "Ruta de Acceso";
            // 
            // categoryImpresoras
            // 
            this.categoryImpresoras.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryTicket,
            this.categoryPreimpreso});
            this.categoryImpresoras.Name = "categoryImpresoras";
            this.categoryImpresoras.Properties.Caption = "Impresoras";
            // 
            // categoryTicket
            // 
            this.categoryTicket.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowFactTkt,
            this.rowNCTkt,
            this.rowValeTkt});
            this.categoryTicket.Name = "categoryTicket";
            this.categoryTicket.Properties.Caption = "Ticket";
            // 
            // rowFactTkt
            // 
            this.rowFactTkt.Name = "rowFactTkt";
            this.rowFactTkt.Properties.Caption = "Factura";
            // 
            // rowNCTkt
            // 
            this.rowNCTkt.Height = 24;
            this.rowNCTkt.Name = "rowNCTkt";
            this.rowNCTkt.Properties.Caption = "Nota de Crédito";
            // 
            // rowValeTkt
            // 
            this.rowValeTkt.Name = "rowValeTkt";
            this.rowValeTkt.Properties.Caption = "Vale";
            // 
            // categoryPreimpreso
            // 
            this.categoryPreimpreso.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowFactPre,
            this.rowNCPre,
            this.rowValePre,
            this.rowPagarePre,
            this.rowCertificadoPre,
            this.rowGarantiaPre,
            this.rowImpresora_Arqueos});
            this.categoryPreimpreso.Name = "categoryPreimpreso";
            this.categoryPreimpreso.Properties.Caption = "Preimpreso";
            // 
            // rowFactPre
            // 
            this.rowFactPre.Height = 24;
            this.rowFactPre.Name = "rowFactPre";
            this.rowFactPre.Properties.Caption = "Factura";
            // 
            // rowNCPre
            // 
            this.rowNCPre.Name = "rowNCPre";
            this.rowNCPre.Properties.Caption = "Nota de Crédito";
            // 
            // rowValePre
            // 
            this.rowValePre.Name = "rowValePre";
            this.rowValePre.Properties.Caption = "Vale";
            // 
            // rowPagarePre
            // 
            this.rowPagarePre.Name = "rowPagarePre";
            this.rowPagarePre.Properties.Caption = "Pagaré";
            // 
            // rowCertificadoPre
            // 
            this.rowCertificadoPre.Name = "rowCertificadoPre";
            this.rowCertificadoPre.Properties.Caption = "Certificado de Regalo";
            // 
            // rowGarantiaPre
            // 
            this.rowGarantiaPre.Name = "rowGarantiaPre";
            this.rowGarantiaPre.Properties.Caption = "Garantía";
            // 
            // rowImpresora_Arqueos
            // 
            this.rowImpresora_Arqueos.Name = "rowImpresora_Arqueos";
            this.rowImpresora_Arqueos.Properties.Caption = "Impresora Arqueos";
            // 
            // categoryLicencia
            // 
            this.categoryLicencia.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowLicencia});
            this.categoryLicencia.Expanded = false;
            this.categoryLicencia.Name = "categoryLicencia";
            this.categoryLicencia.Properties.Caption = "Licencia";
            // 
            // rowLicencia
            // 
            this.rowLicencia.Height = 110;
            this.rowLicencia.Name = "rowLicencia";
            this.rowLicencia.Properties.Caption = "Licencia";
            this.rowLicencia.Properties.RowEdit = this.repositoryItemMemoEdit1;
            // 
            // categoryIdioma
            // 
            this.categoryIdioma.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowIdioma});
            this.categoryIdioma.Name = "categoryIdioma";
            // 
            // rowIdioma
            // 
            this.rowIdioma.Name = "rowIdioma";
            this.rowIdioma.Properties.Caption = "Idioma default";
            this.rowIdioma.Properties.RowEdit = this.lueIdioma;
            // 
            // Lineas
            // 
            this.Lineas.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowLineas,
            this.rowFormato,
            this.rowIBM});
            this.Lineas.Height = 24;
            this.Lineas.Name = "Lineas";
            this.Lineas.Properties.Caption = "Otros";
            // 
            // rowLineas
            // 
            this.rowLineas.Name = "rowLineas";
            this.rowLineas.Properties.Caption = "Líneas x Documento";
            // 
            // rowFormato
            // 
            this.rowFormato.Name = "rowFormato";
            this.rowFormato.Properties.Caption = "Formato";
            this.rowFormato.Properties.RowEdit = this.repositoryItemComboBox1;
            // 
            // rowIBM
            // 
            this.rowIBM.Name = "rowIBM";
            this.rowIBM.Properties.Caption = "POS IBM?";
            this.rowIBM.Properties.RowEdit = this.repositoryItemComboBox2;
            // 
            // crCardReader
            // 
            this.crCardReader.Expanded = false;
            this.crCardReader.Name = "crCardReader";
            this.crCardReader.Properties.Caption = "Datos Card Reader";
            // 
            // erTipoLector
            // 
            this.erTipoLector.Name = "erTipoLector";
            this.erTipoLector.Properties.Caption = "Tipo Lector";
            this.erTipoLector.Properties.RowEdit = this.ricbxTipoL;
            // 
            // erNombreCR
            // 
            this.erNombreCR.Name = "erNombreCR";
            this.erNombreCR.Properties.Caption = "Nombre";
            // 
            // rowImpresoraArqueos
            // 
            this.rowImpresoraArqueos.Name = "rowImpresoraArqueos";
            this.rowImpresoraArqueos.Properties.Caption = "Impresora Arqueos";
            // 
            // frmConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(871, 758);
            this.Controls.Add(this.vGridControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmConfiguration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmConfiguration";
            this.Load += new System.EventHandler(this.frmConfiguration_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmConfiguration_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEsquema)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConexiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIdioma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbxTipoL)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCaja;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRuta;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueEsquema;
        private GUI.Conexiones dsConexiones;
        public DevExpress.XtraVerticalGrid.Rows.EditorRow rowEsquema;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryImpresoras;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryTicket;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFactTkt;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNCTkt;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowValeTkt;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryPreimpreso;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFactPre;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNCPre;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowValePre;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPagarePre;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCertificadoPre;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowGarantiaPre;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryLicencia;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLicencia;
        private DevExpress.XtraEditors.SimpleButton btnReportes;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueIdioma;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryIdioma;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIdioma;
        private DevExpress.XtraEditors.SimpleButton btnDiccionario;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow Lineas;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLineas;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFormato;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.SimpleButton btnGarantias;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowImpresoraArqueos;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowImpresora_Arqueos;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIBM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crCardReader;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erTipoLector;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erNombreCR;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ricbxTipoL;
    }
}
