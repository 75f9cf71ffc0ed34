namespace RallaTor.Controls
{
    public class UserControl1 : System.Windows.Forms.UserControl
    {
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        protected System.Windows.Forms.ImageList ilsSmall;
        protected System.Windows.Forms.ImageList ilsLarge;
        protected DevExpress.XtraBars.BarManager tbNavegacion;
        protected DevExpress.XtraBars.BarButtonItem btnFirstPage;
        protected DevExpress.XtraBars.BarButtonItem btnPreviousPage;
        protected DevExpress.XtraBars.BarButtonItem btnPreviousRecord;
        protected DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        protected DevExpress.XtraBars.BarStaticItem txtCount;
        protected DevExpress.XtraBars.BarButtonItem btnNextRecord;
        protected DevExpress.XtraBars.BarButtonItem btnNextPage;
        protected DevExpress.XtraBars.BarButtonItem btnLastPage;
        protected DevExpress.XtraBars.BarButtonItem btnRunQuery;
        protected DevExpress.XtraBars.BarButtonItem btnSave;
        protected DevExpress.XtraBars.BarButtonItem btnDelete;
        protected DevExpress.XtraBars.BarButtonItem btnAdd;
        protected DevExpress.XtraBars.Bar tblNavigator;
        protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbColumns;
        protected DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxtFilter;
        protected DevExpress.XtraBars.Bar tblFilter;
        protected DevExpress.XtraBars.Bar tblChanges;
        protected DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarDockWindow tabFiltarCls;
        private DevExpress.XtraBars.BarDockWindow tabFiltrar;
        private DevExpress.XtraBars.BarDockWindow tabOrdenar;
        private DevExpress.XtraEditors.ComboBoxEdit cbFColumns;
        private DevExpress.XtraEditors.ComboBoxEdit cbFOper;
        private DevExpress.XtraEditors.TextEdit txtFValue;
        private DevExpress.XtraEditors.MemoEdit mmFCondition;
        private DevExpress.XtraEditors.SimpleButton btnFAgregar;
        private DevExpress.XtraEditors.SimpleButton btnFLimpiar;
        private DevExpress.XtraEditors.SimpleButton btnOLimpiar;
        private DevExpress.XtraEditors.SimpleButton btnOAgregar;
        private DevExpress.XtraEditors.MemoEdit mmOCondition;
        private DevExpress.XtraEditors.ComboBoxEdit cbOOper;
        private DevExpress.XtraEditors.ComboBoxEdit cbOColumns;
        private DevExpress.XtraEditors.SimpleButton btnCLimpiar;
        private DevExpress.XtraEditors.SimpleButton btnCAgregar;
        private DevExpress.XtraEditors.MemoEdit mmCCondition;
        private DevExpress.XtraTreeList.TreeList trlCls;
        protected DevExpress.XtraBars.BarButtonItem btnClearQuery;
        protected DevExpress.XtraBars.BarButtonItem btnAdvancedQuery;
        protected DevExpress.XtraBars.BarButtonItem btnSaveQuery;
        private DevExpress.XtraEditors.SimpleButton btnCCerrar;
        private DevExpress.XtraEditors.SimpleButton btnFCerrar;
        private DevExpress.XtraEditors.SimpleButton btnOCerrar;
        private DevExpress.XtraEditors.SimpleButton btnFEjecutar;
        private DevExpress.XtraEditors.SimpleButton btnOEjecutar;
        private DevExpress.XtraEditors.SimpleButton btnCEjecutar;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public UserControl1()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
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
        /// Método necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UserControl1));
            this.tbNavegacion = new DevExpress.XtraBars.BarManager();
            this.tblNavigator = new DevExpress.XtraBars.Bar();
            this.btnFirstPage = new DevExpress.XtraBars.BarButtonItem();
            this.btnPreviousPage = new DevExpress.XtraBars.BarButtonItem();
            this.btnPreviousRecord = new DevExpress.XtraBars.BarButtonItem();
            this.txtCount = new DevExpress.XtraBars.BarStaticItem();
            this.btnNextRecord = new DevExpress.XtraBars.BarButtonItem();
            this.btnNextPage = new DevExpress.XtraBars.BarButtonItem();
            this.btnLastPage = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tblFilter = new DevExpress.XtraBars.Bar();
            this.btnRunQuery = new DevExpress.XtraBars.BarButtonItem();
            this.btnClearQuery = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdvancedQuery = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnSaveQuery = new DevExpress.XtraBars.BarButtonItem();
            this.tblChanges = new DevExpress.XtraBars.Bar();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ilsSmall = new System.Windows.Forms.ImageList(this.components);
            this.ilsLarge = new System.Windows.Forms.ImageList(this.components);
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repCmbColumns = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repTxtFilter = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tabFiltarCls = new DevExpress.XtraBars.BarDockWindow();
            this.btnCEjecutar = new DevExpress.XtraEditors.SimpleButton();
            this.trlCls = new DevExpress.XtraTreeList.TreeList();
            this.btnCCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.mmCCondition = new DevExpress.XtraEditors.MemoEdit();
            this.tabFiltrar = new DevExpress.XtraBars.BarDockWindow();
            this.btnFEjecutar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.mmFCondition = new DevExpress.XtraEditors.MemoEdit();
            this.txtFValue = new DevExpress.XtraEditors.TextEdit();
            this.cbFOper = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbFColumns = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tabOrdenar = new DevExpress.XtraBars.BarDockWindow();
            this.btnOEjecutar = new DevExpress.XtraEditors.SimpleButton();
            this.btnOCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.btnOLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.btnOAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.mmOCondition = new DevExpress.XtraEditors.MemoEdit();
            this.cbOOper = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbOColumns = new DevExpress.XtraEditors.ComboBoxEdit();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNavegacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFiltarCls)).BeginInit();
            this.tabFiltarCls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlCls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmCCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFiltrar)).BeginInit();
            this.tabFiltrar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmFCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFOper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFColumns.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOrdenar)).BeginInit();
            this.tabOrdenar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmOCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOOper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOColumns.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tbNavegacion
            // 
            this.tbNavegacion.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.tblNavigator,
            this.tblFilter,
            this.tblChanges});
            this.tbNavegacion.DockControls.Add(this.barDockControlTop);
            this.tbNavegacion.DockControls.Add(this.barDockControlBottom);
            this.tbNavegacion.DockControls.Add(this.barDockControlLeft);
            this.tbNavegacion.DockControls.Add(this.barDockControlRight);
            this.tbNavegacion.Form = this;
            this.tbNavegacion.Images = this.ilsSmall;
            this.tbNavegacion.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnFirstPage,
            this.btnPreviousPage,
            this.btnPreviousRecord,
            this.txtCount,
            this.btnNextRecord,
            this.btnNextPage,
            this.btnLastPage,
            this.btnRunQuery,
            this.btnSave,
            this.btnDelete,
            this.btnAdd,
            this.btnClearQuery,
            this.btnAdvancedQuery,
            this.btnSaveQuery,
            this.barEditItem1,
            this.btnRefresh});
            this.tbNavegacion.LargeImages = this.ilsLarge;
            this.tbNavegacion.MaxItemId = 23;
            this.tbNavegacion.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repCmbColumns,
            this.repTxtFilter,
            this.repositoryItemComboBox1});
            // 
            // tblNavigator
            // 
            this.tblNavigator.BarName = "tblNavigator";
            this.tblNavigator.DockCol = 0;
            this.tblNavigator.DockRow = 0;
            this.tblNavigator.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.tblNavigator.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFirstPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPreviousPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPreviousRecord),
            new DevExpress.XtraBars.LinkPersistInfo(this.txtCount),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNextRecord),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNextPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLastPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefresh)});
            this.tblNavigator.Offset = 1;
            this.tblNavigator.Text = "Navegación";
            // 
            // btnFirstPage
            // 
            this.btnFirstPage.Caption = "btnFirstPage";
            this.btnFirstPage.Id = 1;
            this.btnFirstPage.ImageIndex = 1;
            this.btnFirstPage.ImageIndexDisabled = 1;
            this.btnFirstPage.Name = "btnFirstPage";
            // 
            // btnPreviousPage
            // 
            this.btnPreviousPage.Caption = "btnPreviousPage";
            this.btnPreviousPage.Id = 2;
            this.btnPreviousPage.ImageIndex = 0;
            this.btnPreviousPage.ImageIndexDisabled = 0;
            this.btnPreviousPage.Name = "btnPreviousPage";
            // 
            // btnPreviousRecord
            // 
            this.btnPreviousRecord.Caption = "btnPreviousRecord";
            this.btnPreviousRecord.Id = 3;
            this.btnPreviousRecord.ImageIndex = 2;
            this.btnPreviousRecord.ImageIndexDisabled = 2;
            this.btnPreviousRecord.Name = "btnPreviousRecord";
            // 
            // txtCount
            // 
            this.txtCount.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCount.Caption = "txtCount";
            this.txtCount.Id = 5;
            this.txtCount.Name = "txtCount";
            this.txtCount.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnNextRecord
            // 
            this.btnNextRecord.Caption = "btnNextRecord";
            this.btnNextRecord.Id = 6;
            this.btnNextRecord.ImageIndex = 3;
            this.btnNextRecord.ImageIndexDisabled = 3;
            this.btnNextRecord.Name = "btnNextRecord";
            // 
            // btnNextPage
            // 
            this.btnNextPage.Caption = "btnNextPage";
            this.btnNextPage.Id = 7;
            this.btnNextPage.ImageIndex = 5;
            this.btnNextPage.ImageIndexDisabled = 5;
            this.btnNextPage.Name = "btnNextPage";
            // 
            // btnLastPage
            // 
            this.btnLastPage.Caption = "btnLastPage";
            this.btnLastPage.Id = 8;
            this.btnLastPage.ImageIndex = 4;
            this.btnLastPage.ImageIndexDisabled = 4;
            this.btnLastPage.Name = "btnLastPage";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "btnRefresh";
            this.btnRefresh.Id = 22;
            this.btnRefresh.ImageIndex = 13;
            this.btnRefresh.ImageIndexDisabled = 13;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // tblFilter
            // 
            this.tblFilter.BarName = "tblFilter";
            this.tblFilter.DockCol = 1;
            this.tblFilter.DockRow = 0;
            this.tblFilter.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.tblFilter.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRunQuery),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClearQuery),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdvancedQuery),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSaveQuery)});
            this.tblFilter.Offset = 214;
            this.tblFilter.OptionsBar.AllowRename = true;
            this.tblFilter.Text = "Filtros";
            // 
            // btnRunQuery
            // 
            this.btnRunQuery.Caption = "btnRunQuery";
            this.btnRunQuery.Id = 11;
            this.btnRunQuery.ImageIndex = 9;
            this.btnRunQuery.ImageIndexDisabled = 9;
            this.btnRunQuery.Name = "btnRunQuery";
            // 
            // btnClearQuery
            // 
            this.btnClearQuery.Caption = "Clear";
            this.btnClearQuery.Id = 17;
            this.btnClearQuery.ImageIndex = 10;
            this.btnClearQuery.Name = "btnClearQuery";
            // 
            // btnAdvancedQuery
            // 
            this.btnAdvancedQuery.Caption = "Advanced";
            this.btnAdvancedQuery.Id = 18;
            this.btnAdvancedQuery.ImageIndex = 11;
            this.btnAdvancedQuery.Name = "btnAdvancedQuery";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "cbMyFilters";
            this.barEditItem1.Edit = this.repositoryItemComboBox1;
            this.barEditItem1.Id = 20;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 150;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.ReadOnly = true;
            // 
            // btnSaveQuery
            // 
            this.btnSaveQuery.Caption = "btnSaveFilter";
            this.btnSaveQuery.Id = 19;
            this.btnSaveQuery.ImageIndex = 12;
            this.btnSaveQuery.Name = "btnSaveQuery";
            // 
            // tblChanges
            // 
            this.tblChanges.BarName = "tblChanges";
            this.tblChanges.DockCol = 2;
            this.tblChanges.DockRow = 0;
            this.tblChanges.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.tblChanges.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdd)});
            this.tblChanges.Offset = 426;
            this.tblChanges.OptionsBar.AllowRename = true;
            this.tblChanges.Text = "Cambios";
            // 
            // btnSave
            // 
            this.btnSave.Caption = "btnSave";
            this.btnSave.Id = 12;
            this.btnSave.ImageIndex = 6;
            this.btnSave.ImageIndexDisabled = 6;
            this.btnSave.Name = "btnSave";
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "btnDelete";
            this.btnDelete.Id = 15;
            this.btnDelete.ImageIndex = 7;
            this.btnDelete.ImageIndexDisabled = 7;
            this.btnDelete.Name = "btnDelete";
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "btnAdd";
            this.btnAdd.Id = 16;
            this.btnAdd.ImageIndex = 8;
            this.btnAdd.ImageIndexDisabled = 8;
            this.btnAdd.Name = "btnAdd";
            // 
            // ilsSmall
            // 
            this.ilsSmall.ImageSize = new System.Drawing.Size(16, 16);
            this.ilsSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilsSmall.ImageStream")));
            this.ilsSmall.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ilsLarge
            // 
            this.ilsLarge.ImageSize = new System.Drawing.Size(16, 16);
            this.ilsLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilsLarge.ImageStream")));
            this.ilsLarge.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repCmbColumns
            // 
            this.repCmbColumns.AutoHeight = false;
            this.repCmbColumns.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbColumns.Items.AddRange(new object[] {
            "er",
            "er",
            "erere",
            "err",
            "re",
            "r",
            "e"});
            this.repCmbColumns.Name = "repCmbColumns";
            this.repCmbColumns.PopupSizeable = true;
            this.repCmbColumns.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repTxtFilter
            // 
            this.repTxtFilter.AutoHeight = false;
            this.repTxtFilter.Name = "repTxtFilter";
            // 
            // tabFiltarCls
            // 
            this.tabFiltarCls.Controls.Add(this.btnCEjecutar);
            this.tabFiltarCls.Controls.Add(this.trlCls);
            this.tabFiltarCls.Controls.Add(this.btnCCerrar);
            this.tabFiltarCls.Controls.Add(this.btnCLimpiar);
            this.tabFiltarCls.Controls.Add(this.btnCAgregar);
            this.tabFiltarCls.Controls.Add(this.mmCCondition);
            this.tabFiltarCls.DockCaption = "Filtrar por Clasificación";
            this.tabFiltarCls.DockCol = 0;
            this.tabFiltarCls.DockedBorderColor = System.Drawing.SystemColors.ControlDark;
            this.tabFiltarCls.DockedSize = new System.Drawing.Size(200, 219);
            this.tabFiltarCls.DockRow = 0;
            this.tabFiltarCls.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.tabFiltarCls.FloatLocation = new System.Drawing.Point(331, 348);
            this.tabFiltarCls.FloatSize = new System.Drawing.Size(637, 214);
            this.tabFiltarCls.GroupId = new System.Guid("95ad75e9-c1cc-40db-98b5-371ee0f2c128");
            this.tabFiltarCls.InnerWindows.AddRange(new DevExpress.XtraBars.BarDockWindow[] {
            this.tabFiltrar,
            this.tabOrdenar,
            this.tabFiltarCls});
            this.tabFiltarCls.Location = new System.Drawing.Point(3, 24);
            this.tabFiltarCls.Manager = this.tbNavegacion;
            this.tabFiltarCls.Name = "tabFiltarCls";
            this.tabFiltarCls.SelectedInnerWindowIndex = 1;
            this.tabFiltarCls.ShowCloseButton = false;
            this.tabFiltarCls.Size = new System.Drawing.Size(922, 174);
            this.tabFiltarCls.TabIndex = 0;
            // 
            // btnCEjecutar
            // 
            this.btnCEjecutar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCEjecutar.Location = new System.Drawing.Point(830, 96);
            this.btnCEjecutar.Name = "btnCEjecutar";
            this.btnCEjecutar.TabIndex = 15;
            this.btnCEjecutar.Text = "Ejecutar";
            // 
            // trlCls
            // 
            this.trlCls.Location = new System.Drawing.Point(16, 16);
            this.trlCls.Name = "trlCls";
            this.trlCls.Size = new System.Drawing.Size(184, 144);
            this.trlCls.TabIndex = 14;
            this.trlCls.Text = "treeList1";
            // 
            // btnCCerrar
            // 
            this.btnCCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCCerrar.Location = new System.Drawing.Point(830, 136);
            this.btnCCerrar.Name = "btnCCerrar";
            this.btnCCerrar.TabIndex = 13;
            this.btnCCerrar.Text = "Cerrar";
            this.btnCCerrar.Click += new System.EventHandler(this.btnCAceptar_Click);
            // 
            // btnCLimpiar
            // 
            this.btnCLimpiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCLimpiar.Location = new System.Drawing.Point(830, 56);
            this.btnCLimpiar.Name = "btnCLimpiar";
            this.btnCLimpiar.TabIndex = 12;
            this.btnCLimpiar.Text = "Limpiar";
            // 
            // btnCAgregar
            // 
            this.btnCAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCAgregar.Location = new System.Drawing.Point(830, 16);
            this.btnCAgregar.Name = "btnCAgregar";
            this.btnCAgregar.TabIndex = 11;
            this.btnCAgregar.Text = "Agregar";
            this.btnCAgregar.Click += new System.EventHandler(this.btnCAgregar_Click);
            // 
            // mmCCondition
            // 
            this.mmCCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mmCCondition.EditValue = "";
            this.mmCCondition.Location = new System.Drawing.Point(216, 48);
            this.mmCCondition.Name = "mmCCondition";
            this.mmCCondition.Size = new System.Drawing.Size(592, 112);
            this.mmCCondition.TabIndex = 10;
            // 
            // tabFiltrar
            // 
            this.tabFiltrar.Controls.Add(this.btnFEjecutar);
            this.tabFiltrar.Controls.Add(this.btnFCerrar);
            this.tabFiltrar.Controls.Add(this.btnFLimpiar);
            this.tabFiltrar.Controls.Add(this.btnFAgregar);
            this.tabFiltrar.Controls.Add(this.mmFCondition);
            this.tabFiltrar.Controls.Add(this.txtFValue);
            this.tabFiltrar.Controls.Add(this.cbFOper);
            this.tabFiltrar.Controls.Add(this.cbFColumns);
            this.tabFiltrar.DockCaption = "Filtrar";
            this.tabFiltrar.DockCol = 0;
            this.tabFiltrar.DockedBorderColor = System.Drawing.SystemColors.ControlDark;
            this.tabFiltrar.DockedSize = new System.Drawing.Size(200, 219);
            this.tabFiltrar.DockRow = 0;
            this.tabFiltrar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.tabFiltrar.FloatLocation = new System.Drawing.Point(331, 348);
            this.tabFiltrar.FloatSize = new System.Drawing.Size(637, 214);
            this.tabFiltrar.GroupId = new System.Guid("95ad75e9-c1cc-40db-98b5-371ee0f2c128");
            this.tabFiltrar.InnerWindows.AddRange(new DevExpress.XtraBars.BarDockWindow[] {
            this.tabFiltrar,
            this.tabOrdenar,
            this.tabFiltarCls});
            this.tabFiltrar.Location = new System.Drawing.Point(3, 24);
            this.tabFiltrar.Manager = this.tbNavegacion;
            this.tabFiltrar.Name = "tabFiltrar";
            this.tabFiltrar.SelectedInnerWindowIndex = 1;
            this.tabFiltrar.ShowCloseButton = false;
            this.tabFiltrar.Size = new System.Drawing.Size(922, 174);
            this.tabFiltrar.TabCaption = "Filtrar";
            this.tabFiltrar.TabIndex = 0;
            // 
            // btnFEjecutar
            // 
            this.btnFEjecutar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFEjecutar.Location = new System.Drawing.Point(830, 96);
            this.btnFEjecutar.Name = "btnFEjecutar";
            this.btnFEjecutar.TabIndex = 7;
            this.btnFEjecutar.Text = "Ejecutar";
            // 
            // btnFCerrar
            // 
            this.btnFCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFCerrar.Location = new System.Drawing.Point(830, 136);
            this.btnFCerrar.Name = "btnFCerrar";
            this.btnFCerrar.TabIndex = 6;
            this.btnFCerrar.Text = "Cerrar";
            this.btnFCerrar.Click += new System.EventHandler(this.btnFAceptar_Click);
            // 
            // btnFLimpiar
            // 
            this.btnFLimpiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFLimpiar.Location = new System.Drawing.Point(830, 56);
            this.btnFLimpiar.Name = "btnFLimpiar";
            this.btnFLimpiar.TabIndex = 5;
            this.btnFLimpiar.Text = "Limpiar";
            // 
            // btnFAgregar
            // 
            this.btnFAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFAgregar.Location = new System.Drawing.Point(830, 16);
            this.btnFAgregar.Name = "btnFAgregar";
            this.btnFAgregar.TabIndex = 4;
            this.btnFAgregar.Text = "Agregar";
            // 
            // mmFCondition
            // 
            this.mmFCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mmFCondition.EditValue = "";
            this.mmFCondition.Location = new System.Drawing.Point(16, 48);
            this.mmFCondition.Name = "mmFCondition";
            this.mmFCondition.Size = new System.Drawing.Size(922, 112);
            this.mmFCondition.TabIndex = 3;
            // 
            // txtFValue
            // 
            this.txtFValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFValue.EditValue = "";
            this.txtFValue.Location = new System.Drawing.Point(340, 16);
            this.txtFValue.Name = "txtFValue";
            this.txtFValue.Size = new System.Drawing.Size(922, 19);
            this.txtFValue.TabIndex = 2;
            // 
            // cbFOper
            // 
            this.cbFOper.EditValue = "";
            this.cbFOper.Location = new System.Drawing.Point(216, 16);
            this.cbFOper.Name = "cbFOper";
            this.cbFOper.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFOper.Properties.PopupSizeable = true;
            this.cbFOper.Properties.ReadOnly = true;
            this.cbFOper.Size = new System.Drawing.Size(104, 19);
            this.cbFOper.TabIndex = 1;
            // 
            // cbFColumns
            // 
            this.cbFColumns.EditValue = "";
            this.cbFColumns.Location = new System.Drawing.Point(16, 16);
            this.cbFColumns.Name = "cbFColumns";
            this.cbFColumns.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFColumns.Properties.PopupSizeable = true;
            this.cbFColumns.Properties.ReadOnly = true;
            this.cbFColumns.Size = new System.Drawing.Size(184, 19);
            this.cbFColumns.TabIndex = 0;
            // 
            // tabOrdenar
            // 
            this.tabOrdenar.Controls.Add(this.btnOEjecutar);
            this.tabOrdenar.Controls.Add(this.btnOCerrar);
            this.tabOrdenar.Controls.Add(this.btnOLimpiar);
            this.tabOrdenar.Controls.Add(this.btnOAgregar);
            this.tabOrdenar.Controls.Add(this.mmOCondition);
            this.tabOrdenar.Controls.Add(this.cbOOper);
            this.tabOrdenar.Controls.Add(this.cbOColumns);
            this.tabOrdenar.DockCaption = "Ordenar";
            this.tabOrdenar.DockCol = 0;
            this.tabOrdenar.DockedBorderColor = System.Drawing.SystemColors.ControlDark;
            this.tabOrdenar.DockedSize = new System.Drawing.Size(200, 219);
            this.tabOrdenar.DockRow = 0;
            this.tabOrdenar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.tabOrdenar.FloatLocation = new System.Drawing.Point(331, 348);
            this.tabOrdenar.FloatSize = new System.Drawing.Size(637, 214);
            this.tabOrdenar.GroupId = new System.Guid("95ad75e9-c1cc-40db-98b5-371ee0f2c128");
            this.tabOrdenar.InnerWindows.AddRange(new DevExpress.XtraBars.BarDockWindow[] {
            this.tabFiltrar,
            this.tabOrdenar,
            this.tabFiltarCls});
            this.tabOrdenar.Location = new System.Drawing.Point(3, 22);
            this.tabOrdenar.Manager = this.tbNavegacion;
            this.tabOrdenar.Name = "tabOrdenar";
            this.tabOrdenar.SelectedInnerWindowIndex = 1;
            this.tabOrdenar.ShowCloseButton = false;
            this.tabOrdenar.Size = new System.Drawing.Size(922, 176);
            this.tabOrdenar.TabIndex = 0;
            // 
            // btnOEjecutar
            // 
            this.btnOEjecutar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOEjecutar.Location = new System.Drawing.Point(830, 96);
            this.btnOEjecutar.Name = "btnOEjecutar";
            this.btnOEjecutar.TabIndex = 14;
            this.btnOEjecutar.Text = "Ejecutar";
            // 
            // btnOCerrar
            // 
            this.btnOCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOCerrar.Location = new System.Drawing.Point(830, 136);
            this.btnOCerrar.Name = "btnOCerrar";
            this.btnOCerrar.TabIndex = 13;
            this.btnOCerrar.Text = "Cerrar";
            this.btnOCerrar.Click += new System.EventHandler(this.btnOAceptar_Click);
            // 
            // btnOLimpiar
            // 
            this.btnOLimpiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOLimpiar.Location = new System.Drawing.Point(830, 56);
            this.btnOLimpiar.Name = "btnOLimpiar";
            this.btnOLimpiar.TabIndex = 12;
            this.btnOLimpiar.Text = "Limpiar";
            // 
            // btnOAgregar
            // 
            this.btnOAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOAgregar.Location = new System.Drawing.Point(830, 16);
            this.btnOAgregar.Name = "btnOAgregar";
            this.btnOAgregar.TabIndex = 11;
            this.btnOAgregar.Text = "Agregar";
            // 
            // mmOCondition
            // 
            this.mmOCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mmOCondition.EditValue = "";
            this.mmOCondition.Location = new System.Drawing.Point(16, 48);
            this.mmOCondition.Name = "mmOCondition";
            this.mmOCondition.Size = new System.Drawing.Size(792, 112);
            this.mmOCondition.TabIndex = 10;
            // 
            // cbOOper
            // 
            this.cbOOper.EditValue = "";
            this.cbOOper.Location = new System.Drawing.Point(216, 16);
            this.cbOOper.Name = "cbOOper";
            this.cbOOper.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbOOper.Properties.PopupSizeable = true;
            this.cbOOper.Properties.ReadOnly = true;
            this.cbOOper.Size = new System.Drawing.Size(104, 21);
            this.cbOOper.TabIndex = 8;
            // 
            // cbOColumns
            // 
            this.cbOColumns.EditValue = "";
            this.cbOColumns.Location = new System.Drawing.Point(16, 16);
            this.cbOColumns.Name = "cbOColumns";
            this.cbOColumns.Properties.AutoComplete = false;
            this.cbOColumns.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbOColumns.Properties.PopupSizeable = true;
            this.cbOColumns.Properties.ReadOnly = true;
            this.cbOColumns.Size = new System.Drawing.Size(184, 21);
            this.cbOColumns.TabIndex = 7;
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.EditValue = "buttonEdit1";
            this.buttonEdit1.Location = new System.Drawing.Point(152, 64);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit1.Size = new System.Drawing.Size(160, 21);
            this.buttonEdit1.TabIndex = 13;
            this.buttonEdit1.Click += new System.EventHandler(this.buttonEdit1_Click);
            this.buttonEdit1.EditValueChanged += new System.EventHandler(this.buttonEdit1_EditValueChanged);
            // 
            // UserControl1
            // 
            this.Controls.Add(this.buttonEdit1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UserControl1";
            this.Size = new System.Drawing.Size(928, 344);
            ((System.ComponentModel.ISupportInitialize)(this.tbNavegacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFiltarCls)).EndInit();
            this.tabFiltarCls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlCls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmCCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFiltrar)).EndInit();
            this.tabFiltrar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mmFCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFOper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFColumns.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOrdenar)).EndInit();
            this.tabOrdenar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mmOCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOOper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOColumns.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private void btnCAgregar_Click(object sender, System.EventArgs e)
        {

        }

        private void btnCAceptar_Click(object sender, System.EventArgs e)
        {

        }

        private void btnOAceptar_Click(object sender, System.EventArgs e)
        {

        }

        private void btnFAceptar_Click(object sender, System.EventArgs e)
        {

        }

        private void buttonEdit1_EditValueChanged(object sender, System.EventArgs e)
        {

        }

        private void buttonEdit1_Click(object sender, System.EventArgs e)
        {

        }

        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
    }
}
