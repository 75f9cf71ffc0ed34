/*
 * Toolbar component, derived from the XtraBars BarManager, that pages through a bound DataView one
 * window of rows at a time and edits it. Rows are fetched through an IBLL business-layer instance,
 * and navigation buttons are enabled from the binding position. Filter and ORDER BY text comes
 * from a quick-filter bar and from dock windows, and is kept in a toolbar-owned QueryParams list
 * that is joined with caller-supplied params on every fetch. Named filters per module and user are
 * loaded into the Filters dataset and saved through the business layer, with pending changes
 * flushed on Dispose. SetDataBinding must run before any Open overload, because Open runs the
 * first query and that query clears the params list which SetDataBinding creates. Host code can
 * cancel saves, deletes, adds, refreshes and filter changes through the Before events and can
 * react through the After events.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using RallaTor.Utils;
using RallaTor.Model;

namespace RallaTor.Controls
{
	/// <summary>
	/// CONTAMOS CON SOPORTE DE PAGINACIÓN, FILTROS Y EVENTOS
	/// </summary>
	public class LLToolbar : DevExpress.XtraBars.BarManager
	{

        #region . Variables de Control . 
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        public DevExpress.XtraBars.BarManager tbNavegacion;
        public DevExpress.XtraBars.BarButtonItem btnFirstPage;
        public DevExpress.XtraBars.BarButtonItem btnPreviousPage;
        public DevExpress.XtraBars.BarButtonItem btnPreviousRecord;
        public DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        public DevExpress.XtraBars.BarStaticItem txtCount;
        public DevExpress.XtraBars.BarButtonItem btnNextRecord;
        public DevExpress.XtraBars.BarButtonItem btnNextPage;
        public DevExpress.XtraBars.BarButtonItem btnLastPage;

        public DevExpress.XtraBars.BarButtonItem btnPagingSize;
        public DevExpress.XtraBars.BarEditItem cmbColumns;
        public DevExpress.XtraBars.BarEditItem txtFilter;
        private System.ComponentModel.IContainer components;
        public DevExpress.XtraBars.BarButtonItem btnRunQuery;
        public DevExpress.XtraBars.BarButtonItem btnSave;
        public DevExpress.XtraBars.BarButtonItem btnDelete;
        public DevExpress.XtraBars.BarButtonItem btnAdd;
        public DevExpress.XtraBars.Bar tblNavigator;
        public DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbColumns;
        public DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxtFilter;
        public DevExpress.XtraBars.Bar tblFilter;
        public DevExpress.XtraBars.Bar tblChanges;
        public DevExpress.XtraBars.BarEditItem cbMyFilters;
        public DevExpress.XtraEditors.Repository.RepositoryItemComboBox repcbMyFilters;
        public DevExpress.XtraBars.BarDockWindow tabFiltarCls;
        public DevExpress.XtraBars.BarDockWindow tabFiltrar;
        public DevExpress.XtraBars.BarDockWindow tabOrdenar;
        public DevExpress.XtraEditors.ComboBoxEdit cbFColumns;
        public DevExpress.XtraEditors.ComboBoxEdit cbFOper;
        public DevExpress.XtraEditors.TextEdit txtFValue;
        public DevExpress.XtraEditors.MemoEdit mmFCondition;
        public DevExpress.XtraEditors.SimpleButton btnFAgregar;
        public DevExpress.XtraEditors.SimpleButton btnFLimpiar;
        public DevExpress.XtraEditors.SimpleButton btnOLimpiar;
        public DevExpress.XtraEditors.SimpleButton btnOAgregar;
        public DevExpress.XtraEditors.MemoEdit mmOCondition;
        public DevExpress.XtraEditors.ComboBoxEdit cbOOper;
        public DevExpress.XtraEditors.ComboBoxEdit cbOColumns;
        public DevExpress.XtraEditors.SimpleButton btnCLimpiar;
        public DevExpress.XtraEditors.SimpleButton btnCAgregar;
        public DevExpress.XtraEditors.MemoEdit mmCCondition;
        public DevExpress.XtraTreeList.TreeList trlCls;
        public DevExpress.XtraBars.BarButtonItem btnClearQuery;
        public DevExpress.XtraBars.BarButtonItem btnAdvancedQuery;
        public DevExpress.XtraBars.BarButtonItem btnSaveQuery;
        public DevExpress.XtraEditors.SimpleButton btnFEjecutar;
        public DevExpress.XtraEditors.SimpleButton btnOEjecutar;
        /// <summary>
        /// Typed dataset that holds the saved filters of the current module and user. It is created
        /// in InitializeComponent, filled in fillColumnsCombo, changed by the filter combo and the
        /// save-filter button, and written back on Dispose or when a filter is saved.
        /// </summary>
        private RallaTor.Model.General.Filters dsFilters;
        /// <summary>
        /// Maps each operator label in the cbFOper combo to a SQL fragment in which the placeholder
        /// &amp;&amp; is replaced by the typed value; entries without &amp;&amp; ignore the value.
        /// </summary>
        private Hashtable HOpers;
        public System.Windows.Forms.ImageList ilsSmall;
        public DevExpress.XtraBars.BarButtonItem btnRefresh;
        public DevExpress.XtraEditors.SimpleButton btnCEjecutar;
        public ImageList ilsLarge;
        /// <summary>
        /// Nesting depth of BeginUCInit/EndUCInit calls; the PositionChanged handler is detached
        /// and attached again only at the outermost level.
        /// </summary>
        private int initCount=0;
        /// <summary>
        /// PositionChanged handler currently attached to CManager, or null while detached;
        /// EndUCInit reads this to avoid attaching it twice.
        /// </summary>
        private EventHandler eh = null;
        private DataView dataSource= null;
        private string connectionName = "";
        /// <summary>
        /// Business layer used for every fetch, count, save and SQL call; it is set by the Open
        /// overloads or by BllInstance, and most operations fail while it is null.
        /// </summary>
        private IBLL  bllInstance;
        /// <summary>
        /// Conditions, sort and extra params built by this toolbar; SetDataBinding creates it and
        /// runQuery clears and rebuilds it.
        /// </summary>
        private QueryParams pList = null;
        private EntityClasifications entityClasifications = null;
        /// <summary>
        /// Params supplied by the caller through Open or the QueryParams setter; joinQueryParams
        /// puts them ahead of pList, and the toolbar never changes them.
        /// </summary>
        private QueryParams externPList = null;
        /// <summary>
        /// Total number of matching records, known only once endReached is true or after
        /// btnLastPage asks the business layer for a count; until then it stays 0.
        /// </summary>
        private long recordCount = 0;
        private bool active=false;
        /// <summary>
        /// Rows per fetched window; the last-page, previous-page and paging-size handlers all
        /// measure in this unit, so changing it should be followed by resetting the window as
        /// btnPagingSize_ItemClick does.
        /// </summary>
        private int pageSize = 20;
        /// <summary>
        /// Set when a fetch returns fewer rows than pageSize or the last page is loaded; it
        /// switches the counter label from "n-m..." to "n-total".
        /// </summary>
        private bool endReached = false;
        /// <summary>
        /// One-based number of the first record in the loaded window; adding the zero-based
        /// CManager.Position gives the absolute record number shown in txtCount.
        /// </summary>
        private long startRecord = 1;
        /// <summary>
        /// Highest absolute record number seen so far while the end is still unknown; UpdateButtons
        /// only ever raises it, and it is reset to 0 with the other paging values.
        /// </summary>
        private long lastRecord = 0;
        /// <summary>
        /// One-based number of the last record requested for the loaded window, passed back to the
        /// business layer on refresh and shifted by pageSize on page moves.
        /// </summary>
        private long endRecord;
        private string modulePrefix;
        private string moduleName;
        private string user;
        private string queryName;
        /// <summary>
        /// Before-events get a ref bool; if any subscriber sets it true, the matching action is
        /// skipped, but the After-event still fires, except for OnFilterChanging, which returns
        /// early.
        /// </summary>
        public event BeforeActionEventHandler OnUpdating;
        public event BeforeActionEventHandler OnDeleting;
        public event BeforeActionEventHandler OnAdding;
        public event BeforeActionEventHandler OnRefreshing;
        public event BeforeActionEventHandler OnFilterChanging;

        public event AfterActionEventHandler OnUpdated;
        public event AfterActionEventHandler OnDeleted;
        public event AfterActionEventHandler OnAdded;
        public event AfterActionEventHandler OnRefreshed;
        public event AfterActionEventHandler OnFilterChanged;
        /// <summary>
        /// Raised by getData after new rows are merged and before constraints are turned back on,
        /// so subscribers see the freshly loaded window.
        /// </summary>
        public event AfterGetDataEventHandler OnAfterGetData;

        #endregion

        public LLToolbar()
		{
			// Inicialización de los controles
            InitializeComponent();
            // InitializeComponent runs first because it is the only place dsFilters is created;
            // InitializeToolBar then builds every bar item, and it must finish before the handlers
            // below are attached to those items.
            InitializeToolBar();
            // Se asignan los eventos

            this.btnDelete.ItemClick += new ItemClickEventHandler(btnDelete_ItemClick);
            this.btnPreviousRecord.ItemClick += new ItemClickEventHandler(btnPreviousRecord_ItemClick);
            this.btnFirstPage.ItemClick += new ItemClickEventHandler(btnFirstPage_ItemClick);
            this.btnPreviousPage.ItemClick += new ItemClickEventHandler(btnPreviousPage_ItemClick);
            this.btnNextRecord.ItemClick += new ItemClickEventHandler(btnNextRecord_ItemClick);
            this.btnNextPage.ItemClick += new ItemClickEventHandler(btnNextPage_ItemClick);
            this.btnLastPage.ItemClick += new ItemClickEventHandler(btnLastPage_ItemClick);
            this.btnPagingSize.ItemClick += new ItemClickEventHandler(btnPagingSize_ItemClick);
            this.btnSave.ItemClick+=new ItemClickEventHandler(btnSave_ItemClick);
            this.btnAdd.ItemClick+=new ItemClickEventHandler(btnAdd_ItemClick);
            this.btnRunQuery.ItemClick+=new ItemClickEventHandler(btnRunQuery_ItemClick);
            this.btnClearQuery.ItemClick+=new ItemClickEventHandler(btnClearQuery_ItemClick);
            this.btnAdvancedQuery.ItemClick+=new ItemClickEventHandler(btnAdvancedQuery_ItemClick);
            this.btnSaveQuery.ItemClick+=new ItemClickEventHandler(btnSaveQuery_ItemClick);
            // The three Ejecutar buttons, one in each dock window, share a single handler that
            // reruns the whole query with whatever all memos currently hold.
            this.btnFEjecutar.Click+=new EventHandler(btnEjecutar_Click);
            this.btnOEjecutar.Click+=new EventHandler(btnEjecutar_Click);
            this.btnCEjecutar.Click +=new EventHandler(btnEjecutar_Click);
            this.btnFAgregar.Click+=new EventHandler(btnFAgregar_Click);
            this.btnOAgregar.Click+=new EventHandler(btnOAgregar_Click);
            this.btnFLimpiar.Click+=new EventHandler(btnFLimpiar_Click);
            this.btnOLimpiar.Click+=new EventHandler(btnOLimpiar_Click);
            this.cbMyFilters.EditValueChanged+=new EventHandler(cbMyFilters_EditValueChanged);

            // Worked example: label "mayor que" with value 10 gives " > 10 "; "contiene" with
            // value abc gives " like '%abc%' "; "es nulo" gives " is null " and ignores the value.
            HOpers = new Hashtable();
            HOpers["igual a"] = " = && ";
            HOpers["mayor que"] = " > && ";
            HOpers["menor que"] = " < && ";
            HOpers["mayor o igual que"] = " >= && ";
            HOpers["menor o igual que"] = " <= && ";
            HOpers["contiene"] = " like '%&&%' ";
            HOpers["empieza con"] = " like '&&%' ";
            HOpers["termina con"] = " like '%&&' ";
            HOpers["es nulo"] = " is null ";
            HOpers["no es nulo"] = " is not null ";
		}

		/// <summary>
		/// Se sobrecarga el método Dispose de la clase base para guardar el último filtro usado, 
        /// si ese fue modificado y no guardado.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Pending filter-table changes, such as LAST_USED stamps set when a saved filter is
			// picked, are only written here or when a filter is saved, so this step must run
			// before the base disposal.
			if(disposing) 
			{
				// Any exception during the filter save is shown in a message box and swallowed, so
				// the container and the base manager are still disposed.
				try
				{
					if(dsFilters != null && dsFilters.HasChanges())
					{
                        // Only the changed rows are sent, and the result is not merged back, since
                        // the dataset is being discarded.
                        bllInstance.updateDataSet(dsFilters.GetChanges());
                    }
				}
				catch(Exception e)
				{
					MessageBox.Show("Error guardando último filtro usado: " + e.Message , "Error en Filtros", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base call runs on both the disposing and the finalizing path, but the filter
			// save runs only when disposing is true.
			base.Dispose (disposing);
		}


		#region Specific Toolbar initialization

		/// <summary>
		/// Método que reemplaza el método InitializeComponent
		/// </summary>
		public void InitializeToolBar()
		{
			// A new container replaces the one set in InitializeComponent; the image lists created
			// below are added to it and are disposed with it in Dispose.
			components = new System.ComponentModel.Container();

			// Resources are looked up by the runtime type, so a derived toolbar reads its image
			// streams from its own resource set.
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(this.GetType());

            this.tblNavigator = new DevExpress.XtraBars.Bar();
            this.btnFirstPage = new DevExpress.XtraBars.BarButtonItem();
            this.btnPreviousPage = new DevExpress.XtraBars.BarButtonItem();
            this.btnPreviousRecord = new DevExpress.XtraBars.BarButtonItem();
            this.txtCount = new DevExpress.XtraBars.BarStaticItem();
            this.btnNextRecord = new DevExpress.XtraBars.BarButtonItem();
            this.btnNextPage = new DevExpress.XtraBars.BarButtonItem();
            this.btnLastPage = new DevExpress.XtraBars.BarButtonItem();
            this.btnPagingSize  = new DevExpress.XtraBars.BarButtonItem();

            this.tblFilter = new DevExpress.XtraBars.Bar();
            this.cmbColumns = new DevExpress.XtraBars.BarEditItem();
            this.repCmbColumns = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.txtFilter = new DevExpress.XtraBars.BarEditItem();
            this.repTxtFilter= new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnRunQuery = new DevExpress.XtraBars.BarButtonItem();
            this.btnClearQuery = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdvancedQuery = new DevExpress.XtraBars.BarButtonItem();
            this.cbMyFilters = new DevExpress.XtraBars.BarEditItem();
            this.repcbMyFilters = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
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
            this.tabFiltarCls = new DevExpress.XtraBars.BarDockWindow();
            this.btnFEjecutar = new DevExpress.XtraEditors.SimpleButton();
            this.trlCls = new DevExpress.XtraTreeList.TreeList();
            this.btnCLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.mmCCondition = new DevExpress.XtraEditors.MemoEdit();
            this.tabFiltrar = new DevExpress.XtraBars.BarDockWindow();
            this.btnFLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.mmFCondition = new DevExpress.XtraEditors.MemoEdit();
            this.txtFValue = new DevExpress.XtraEditors.TextEdit();
            this.cbFOper = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbFColumns = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tabOrdenar = new DevExpress.XtraBars.BarDockWindow();
            this.btnOLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.btnOAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.mmOCondition = new DevExpress.XtraEditors.MemoEdit();
            this.cbOOper = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbOColumns = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnOEjecutar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCEjecutar = new DevExpress.XtraEditors.SimpleButton();
            
            

            // Every component is created before the BeginInit/SuspendLayout block, because the
            // block and the setup below refer to all of them; each BeginInit here is paired with
            // an EndInit at the end of the method.
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcbMyFilters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFiltarCls)).BeginInit();
            // Layout of each dock window is suspended while its child editors are added and
            // positioned, and resumed without a forced layout at the end.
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

            // 
			// tblNavigator
			// 
			this.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
															this.tblNavigator,
                                                            this.tblFilter,									 
                                                            this.tblChanges} );
			
			// The four dock controls are the host areas that bars and dock windows attach to on
			// each edge of the owning form.
			this.DockControls.Add(this.barDockControlTop);
			this.DockControls.Add(this.barDockControlBottom);
			this.DockControls.Add(this.barDockControlLeft);
			this.DockControls.Add(this.barDockControlRight);
			// Every ImageIndex set below is a position in ilsSmall, so reordering that image
			// stream changes the button icons.
			this.Images = this.ilsSmall;
			this.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
															this.btnFirstPage,
															this.btnPreviousPage,
															this.btnPreviousRecord,
															this.txtCount,
															this.btnNextRecord,
															this.btnNextPage,
															this.btnLastPage,
															this.btnPagingSize,
															this.cmbColumns,
															this.txtFilter,
															this.btnRunQuery,
															this.btnSave,
															this.btnDelete,
															this.btnAdd,
															this.btnClearQuery,
															this.btnAdvancedQuery,
															this.btnSaveQuery,
															this.cbMyFilters,
															this.btnRefresh});
			this.LargeImages = this.ilsLarge;
			// Upper limit the manager uses when it gives out item Ids for new items.
			this.MaxItemId = 21;
			// Repository items must be registered with the manager before the BarEditItems below
			// point their Edit property at them.
			this.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
															this.repositoryItemTextEdit1,
															this.repCmbColumns,
															this.repTxtFilter,
															this.repcbMyFilters});
            
			// The three bars share DockRow 0 at the top and sit side by side by DockCol (0, 1, 2),
			// with Offset giving each one's horizontal start position.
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
                                                                                                      new DevExpress.XtraBars.LinkPersistInfo(this.btnPagingSize),
                                                                                           new DevExpress.XtraBars.LinkPersistInfo(this.btnRefresh)});

			// Small offset from the left edge; tblFilter starts at 214 and tblChanges at 426,
			// which leaves room for the navigator's nine links.
			this.tblNavigator.Offset = 1;
			this.tblNavigator.Text = "Navegación";
			// 
			// btnFirstPage
			// 
			this.btnFirstPage.Caption = "btnFirstPage";
			// Each navigator button uses the same image for its enabled and disabled states, so a
			// disabled button differs only by the manager's own greyed drawing.
			this.btnFirstPage.Hint = "Primera Página";
			this.btnFirstPage.Id = 1;
			this.btnFirstPage.ImageIndex = 1;
			this.btnFirstPage.ImageIndexDisabled = 1;
			this.btnFirstPage.Name = "btnFirstPage";
			// 
			// btnPreviousPage
			// 
			this.btnPreviousPage.Caption = "btnPreviousPage";
			this.btnPreviousPage.Hint = "Pagina Anterior";
			this.btnPreviousPage.Id = 2;
			this.btnPreviousPage.ImageIndex = 0;
			this.btnPreviousPage.ImageIndexDisabled = 0;
			this.btnPreviousPage.Name = "btnPreviousPage";
			
			// 
			// btnPreviousRecord
			// 
			this.btnPreviousRecord.Caption = "btnPreviousRecord";
			this.btnPreviousRecord.Hint = "Registro Anterior";
			this.btnPreviousRecord.Id = 3;
			this.btnPreviousRecord.ImageIndex = 2;
			this.btnPreviousRecord.ImageIndexDisabled = 2;
			this.btnPreviousRecord.Name = "btnPreviousRecord";
			

			// 
			// txtCount
			// 
			this.txtCount.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			// txtCount is a borderless static item whose caption is replaced by UpdateButtons with
			// the "current-last" record counter.
			this.txtCount.Caption = "txtCount";
			this.txtCount.Id = 5;
			this.txtCount.Name = "txtCount";
			this.txtCount.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
			// btnNextRecord
			// 
			this.btnNextRecord.Caption = "btnNextRecord";
			this.btnNextRecord.Hint = "Registro Siguiente";
			this.btnNextRecord.Id = 6;
			this.btnNextRecord.ImageIndex = 3;
			this.btnNextRecord.ImageIndexDisabled = 3;
			this.btnNextRecord.Name = "btnNextRecord";
			
			// 
			// btnNextPage
			// 
			this.btnNextPage.Caption = "btnNextPage";
			this.btnNextPage.Hint = "Página Siguiente";
			this.btnNextPage.Id = 7;
			this.btnNextPage.ImageIndex = 5;
			this.btnNextPage.ImageIndexDisabled = 5;
			this.btnNextPage.Name = "btnNextPage";
			
			// 
			// btnLastPage
			// 
			this.btnLastPage.Caption = "btnLastPage";
			this.btnLastPage.Hint = "Última Página";
			this.btnLastPage.Id = 8;
			this.btnLastPage.ImageIndex = 4;
			this.btnLastPage.ImageIndexDisabled = 4;
			this.btnLastPage.Name = "btnLastPage";
			
			// 
			// btnPagingSize
			// 
			this.btnPagingSize.Caption = "btnPagingSize";
			this.btnPagingSize.Hint = "Tamaño de Página";
			this.btnPagingSize.Id = 8;
			this.btnPagingSize.ImageIndex = 36;
			this.btnPagingSize.ImageIndexDisabled = 36;
			this.btnPagingSize.Name = "btnPagingSize";
			
			// 
			// btnRefresh
			// 
			this.btnRefresh.Caption = "btnRefresh";
			this.btnRefresh.Hint = "Actualizar consulta";
			this.btnRefresh.Id = 22;
			this.btnRefresh.ImageIndex = 23;
			this.btnRefresh.ImageIndexDisabled = 23;
			this.btnRefresh.Name = "btnRefresh";
            // The refresh button's click handler is attached here, unlike the other buttons, whose
            // handlers are attached in the constructor.
            this.btnRefresh.ItemClick +=new ItemClickEventHandler(btnRefresh_ItemClick);
			// 
			// tblFilter
			// 
			this.tblFilter.BarName = "tblFilter";
			this.tblFilter.DockCol = 1;
			this.tblFilter.DockRow = 0;
			this.tblFilter.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			// The two edit links carry a user-defined width (157 and 150 pixels) so the column
			// combo and filter text box do not shrink to their default size on the bar.
			this.tblFilter.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																								  new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.cmbColumns, "", false, true, true, 157),
																								  new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.txtFilter, "", false, true, true, 150),
																								  new DevExpress.XtraBars.LinkPersistInfo(this.btnRunQuery),
                                                                                                  new DevExpress.XtraBars.LinkPersistInfo(this.btnClearQuery),
                                                                                                  new DevExpress.XtraBars.LinkPersistInfo(this.cbMyFilters),
																								  new DevExpress.XtraBars.LinkPersistInfo(this.btnAdvancedQuery),
                                                                                                  new DevExpress.XtraBars.LinkPersistInfo(this.btnSaveQuery)});
			// AllowRename lets the user rename this bar from the customization UI.
			this.tblFilter.OptionsBar.AllowRename = true;
            this.tblFilter.Offset = 214;
            this.tblFilter.Text = "Filtros";
			// 
			// cmbColumns
			// 
			this.cmbColumns.Caption = "cmbColumns";
			// The bar item only hosts the editor; its items are filled from repCmbColumns by
			// fillColumnsCombo and its value is read by runQuery.
			this.cmbColumns.Edit = this.repCmbColumns;
			this.cmbColumns.Hint = "Columna con la que se desea filtrar la consulta";
			this.cmbColumns.Id = 9;
			this.cmbColumns.Name = "cmbColumns";
			this.cmbColumns.Width = 150;
			// 
			// repCmbColumns
			// 
			this.repCmbColumns.AllowFocused = false;
			// AutoHeight is turned off so the editor takes the bar's row height instead of its own
			// natural height.
			this.repCmbColumns.AutoHeight = false;
			this.repCmbColumns.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																									  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repCmbColumns.Name = "repCmbColumns";
			this.repCmbColumns.PopupSizeable = true;
			// 
			// txtFilter
			// 
			this.txtFilter.Caption = "txtFilter";
			this.txtFilter.Edit = this.repTxtFilter;
			this.txtFilter.Hint = " Condición que debe cumplir la columna seleccionada";
			this.txtFilter.Id = 10;
			this.txtFilter.Name = "txtFilter";
			this.txtFilter.Width = 150;
			// 
			// repTxtFilter
			// 
			this.repTxtFilter.AutoHeight = false;
			this.repTxtFilter.Name = "repTxtFilter";
			// 
			// btnRunQuery
			// 
			this.btnRunQuery.Caption = "btnRunQuery";
			this.btnRunQuery.Hint = "Ejecutar Filtro";
			this.btnRunQuery.Id = 11;
			this.btnRunQuery.ImageIndex = 9;
			this.btnRunQuery.ImageIndexDisabled = 9;
			this.btnRunQuery.Name = "btnRunQuery";
			
			// 
			// btnClearQuery
			// 
			this.btnClearQuery.Caption = "Clear";
			this.btnClearQuery.Hint = "Limpiar Filtro";
			this.btnClearQuery.Id = 17;
			this.btnClearQuery.ImageIndex = 10;
			this.btnClearQuery.Name = "btnClearQuery";
			
			// 
			// btnAdvancedQuery
			// 
			this.btnAdvancedQuery.Caption = "Advanced";
			this.btnAdvancedQuery.Hint = "Filtros Avanzados";
			this.btnAdvancedQuery.Id = 18;
			this.btnAdvancedQuery.ImageIndex = 11;
			this.btnAdvancedQuery.Name = "btnAdvancedQuery";
			
			// 
			// cbMyFilters
			// 
			this.cbMyFilters.AutoFillWidth = true;
			this.cbMyFilters.Caption = "cbMyFilters";
			this.cbMyFilters.Edit = this.repcbMyFilters;
			this.cbMyFilters.Hint = "Listado de filtros predeterminados disponibles para esta consulta";
			this.cbMyFilters.Id = 20;
			this.cbMyFilters.Name = "cbMyFilters";
			// 
			// repcbMyFilters
			// 
			this.repcbMyFilters.AutoHeight = false;
			this.repcbMyFilters.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																										new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repcbMyFilters.Name = "repcbMyFilters";
			this.repcbMyFilters.AllowFocused = false;
			this.repcbMyFilters.PopupSizeable = true;
			// 
			// btnSaveQuery
			// 
			this.btnSaveQuery.Caption = "btnSaveFilter";
			this.btnSaveQuery.Hint = "Guardar Filtro";
			this.btnSaveQuery.Id = 19;
			this.btnSaveQuery.ImageIndex = 27;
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
			this.tblChanges.OptionsBar.AllowRename = true;
            this.tblChanges.Offset = 426;
            this.tblChanges.Text = "Cambios";
			// 
			// btnSave
			// 
			this.btnSave.Caption = "btnSave";
			this.btnSave.Hint = "Guardar Cambios";
			this.btnSave.Id = 12;
			this.btnSave.ImageIndex = 6;
			this.btnSave.ImageIndexDisabled = 6;
			this.btnSave.Name = "btnSave";
			// Ctrl+S triggers btnSave_ItemClick the same way a click does.
			this.btnSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Shortcut.CtrlS);
			// 
			// btnDelete
			// 
			this.btnDelete.Caption = "btnDelete";
			this.btnDelete.Hint = "Eliminar Registro";
			this.btnDelete.Id = 15;
			this.btnDelete.ImageIndex = 7;
			this.btnDelete.ImageIndexDisabled = 7;
			this.btnDelete.Name = "btnDelete";
			
			// 
			// btnAdd
			// 
			this.btnAdd.Caption = "btnAdd";
			this.btnAdd.Hint = "Nuevo Registro";
			this.btnAdd.Id = 16;
			this.btnAdd.ImageIndex = 8;
			this.btnAdd.ImageIndexDisabled = 8;
			this.btnAdd.Name = "btnAdd";
			
			

			// 
			// ilsSmall
			// 
			this.ilsSmall.ImageSize = new System.Drawing.Size(16, 16);
			// Both image lists are loaded from serialized ImageListStreamer resources, so the
			// number and order of icons come from the resource file, not from code.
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
			// tabFiltarCls
			// 
			this.tabFiltarCls.Controls.Add(this.btnCEjecutar);
			// Classification window: a tree list, a condition memo and three buttons; its memo,
			// mmCCondition, is joined with AND to the filter memo in runQuery.
			this.tabFiltarCls.Controls.Add(this.trlCls);
			this.tabFiltarCls.Controls.Add(this.btnCLimpiar);
			this.tabFiltarCls.Controls.Add(this.btnCAgregar);
			this.tabFiltarCls.Controls.Add(this.mmCCondition);
			// All three dock windows share DockRow 1 on the bottom edge, under the grid area and
			// away from the top bars.
			this.tabFiltarCls.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tabFiltarCls.DockCaption = "Filtrar por Clasificación";
			this.tabFiltarCls.DockCol = 0;
			this.tabFiltarCls.DockRow = 1;
			this.tabFiltarCls.DockedBorderColor = System.Drawing.SystemColors.ControlDark;
            this.tabFiltarCls.DockedSize = new System.Drawing.Size(200, 219);
			this.tabFiltarCls.FloatSize = new System.Drawing.Size(579, 214);
			this.tabFiltarCls.Manager = this;
			this.tabFiltarCls.Name = "tabFiltarCls";
			this.tabFiltarCls.ShowCloseButton = true;
			this.tabFiltarCls.Size = new System.Drawing.Size(575, 173);
			this.tabFiltarCls.TabIndex = 0;
			// 
			// btnFEjecutar
			// 
			this.btnFEjecutar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			// The three Ejecutar buttons have the same location, but each one lives in a different
			// dock window, so they never overlap.
			this.btnFEjecutar.Location = new System.Drawing.Point(483, 96);
			this.btnFEjecutar.Name = "btnFEjecutar";
			this.btnFEjecutar.TabIndex = 7;
			this.btnFEjecutar.Text = "Ejecutar";
            // 
            // btnOEjecutar
            // 
            this.btnOEjecutar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOEjecutar.Location = new System.Drawing.Point(483, 96);
            this.btnOEjecutar.Name = "btnOEjecutar";
            this.btnOEjecutar.TabIndex = 14;
            this.btnOEjecutar.Text = "Ejecutar";
            // 
            // btnCEjecutar
            // 
            this.btnCEjecutar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCEjecutar.Location = new System.Drawing.Point(483, 96);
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
			// btnCLimpiar
			// 
			this.btnCLimpiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCLimpiar.Location = new System.Drawing.Point(483, 56);
			this.btnCLimpiar.Name = "btnCLimpiar";
			this.btnCLimpiar.TabIndex = 12;
			this.btnCLimpiar.Text = "Limpiar";
            
			// 
			// btnCAgregar
			// 
			this.btnCAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCAgregar.Location = new System.Drawing.Point(483, 16);
			this.btnCAgregar.Name = "btnCAgregar";
			this.btnCAgregar.TabIndex = 11;
			this.btnCAgregar.Text = "Agregar";
            // 
			// mmCCondition
			// 
			this.mmCCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.mmCCondition.EditValue = "";
			this.mmCCondition.Location = new System.Drawing.Point(216, 48);
			this.mmCCondition.Name = "mmCCondition";
			this.mmCCondition.Size = new System.Drawing.Size(245, 112);
			this.mmCCondition.TabIndex = 10;
			// 
			// tabFiltrar
			// 
            this.tabFiltrar.Controls.Add(this.btnFEjecutar);
            // Filter window: choose a column, an operator and a value, press Agregar to append a
            // clause to mmFCondition, then press Ejecutar to run it.
            this.tabFiltrar.Controls.Add(this.btnFLimpiar);
            this.tabFiltrar.Controls.Add(this.btnFAgregar);
            this.tabFiltrar.Controls.Add(this.mmFCondition);
            this.tabFiltrar.Controls.Add(this.txtFValue);
            this.tabFiltrar.Controls.Add(this.cbFOper);
            this.tabFiltrar.Controls.Add(this.cbFColumns);
			this.tabFiltrar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tabFiltrar.DockCaption = "Filtrar";
			this.tabFiltrar.DockCol = 0;
			this.tabFiltrar.DockRow = 1;
			this.tabFiltrar.DockedBorderColor = System.Drawing.SystemColors.ControlDark;
            this.tabFiltrar.DockedSize = new System.Drawing.Size(200, 219);
			this.tabFiltrar.FloatSize = new System.Drawing.Size(579, 214);
			this.tabFiltrar.Manager = this;
			this.tabFiltrar.Name = "tabFiltrar";
			this.tabFiltrar.ShowCloseButton = true;
			this.tabFiltrar.Size = new System.Drawing.Size(575, 173);
			this.tabFiltrar.TabCaption = "Filtrar";
			this.tabFiltrar.TabIndex = 0;
			// 
			// btnFLimpiar
			// 
			this.btnFLimpiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnFLimpiar.Location = new System.Drawing.Point(483, 56);
			this.btnFLimpiar.Name = "btnFLimpiar";
			this.btnFLimpiar.TabIndex = 5;
			this.btnFLimpiar.Text = "Limpiar";
			
			// 
			// btnFAgregar
			// 
			this.btnFAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnFAgregar.Location = new System.Drawing.Point(483, 16);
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
			this.mmFCondition.Size = new System.Drawing.Size(445, 112);
			this.mmFCondition.TabIndex = 3;
			// 
			// txtFValue
			// 
			this.txtFValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtFValue.EditValue = "";
			this.txtFValue.Location = new System.Drawing.Point(340, 16);
			this.txtFValue.Name = "txtFValue";
			this.txtFValue.Size = new System.Drawing.Size(123, 19);
			this.txtFValue.TabIndex = 2;
			// 
			// cbFOper
			// 
			this.cbFOper.EditValue = "";
			this.cbFOper.Location = new System.Drawing.Point(216, 16);
			this.cbFOper.Name = "cbFOper";
			this.cbFOper.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			// Ten visible rows fit all ten operator labels from HOpers without scrolling.
			this.cbFOper.Properties.DropDownRows = 10;
			this.cbFOper.Properties.PopupSizeable = true;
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
			this.cbFColumns.Size = new System.Drawing.Size(184, 19);
			this.cbFColumns.TabIndex = 0;
			// 
			// tabOrdenar
			// 
            this.tabOrdenar.Controls.Add(this.btnOEjecutar);
            this.tabOrdenar.Controls.Add(this.btnOLimpiar);
            this.tabOrdenar.Controls.Add(this.btnOAgregar);
            this.tabOrdenar.Controls.Add(this.mmOCondition);
            this.tabOrdenar.Controls.Add(this.cbOOper);
            this.tabOrdenar.Controls.Add(this.cbOColumns);
			this.tabOrdenar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tabOrdenar.DockCaption = "Ordenar";
			this.tabOrdenar.DockCol = 0;
			this.tabOrdenar.DockRow = 1;
			this.tabOrdenar.DockedBorderColor = System.Drawing.SystemColors.ControlDark;
			this.tabOrdenar.DockedSize = new System.Drawing.Size(200, 219);
			this.tabOrdenar.FloatSize = new System.Drawing.Size(579, 214);
			this.tabOrdenar.Manager = this;
			this.tabOrdenar.Name = "tabOrdenar";
			this.tabOrdenar.ShowCloseButton = true;
			this.tabOrdenar.Size = new System.Drawing.Size(575, 173);
			this.tabOrdenar.TabIndex = 0;
			// 
			// btnOLimpiar
			// 
			this.btnOLimpiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOLimpiar.Location = new System.Drawing.Point(483, 56);
			this.btnOLimpiar.Name = "btnOLimpiar";
			this.btnOLimpiar.TabIndex = 12;
			this.btnOLimpiar.Text = "Limpiar";
			
			// 
			// btnOAgregar
			// 
			this.btnOAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOAgregar.Location = new System.Drawing.Point(483, 16);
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
			this.mmOCondition.Size = new System.Drawing.Size(445, 112);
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
			this.cbOOper.Size = new System.Drawing.Size(104, 19);
			this.cbOOper.TabIndex = 8;
			// 
			// cbOColumns
			// 
			this.cbOColumns.EditValue = "";
			this.cbOColumns.Location = new System.Drawing.Point(16, 16);
			this.cbOColumns.Name = "cbOColumns";
			this.cbOColumns.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbOColumns.Properties.PopupSizeable = true;
			this.cbOColumns.Size = new System.Drawing.Size(184, 19);
			this.cbOColumns.TabIndex = 7;




            // The dock windows are hidden before EndInit, so they stay hidden when the toolbar
            // first appears, until the advanced-filter button shows them.
            this.hideFilter();

			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcbMyFilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFiltarCls)).EndInit();
            // ResumeLayout(false) resumes layout without forcing an immediate layout pass.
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
		}
		
		/// <summary>
		/// Creates the dsFilters dataset, which InitializeToolBar does not create, and the image
		/// lists; the constructor calls it first.
		/// </summary>
		public void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LLToolbar));
            this.dsFilters = new RallaTor.Model.General.Filters();
            this.ilsSmall = new System.Windows.Forms.ImageList(this.components);
            this.ilsLarge = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsFilters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // dsFilters
            // 
            this.dsFilters.DataSetName = "Filters";
            this.dsFilters.Locale = new System.Globalization.CultureInfo("en-US");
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
            ((System.ComponentModel.ISupportInitialize)(this.dsFilters)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

        #endregion

        #region . Metodos Privados .

        /// <summary>
        /// Hides all three dock windows; showFilter brings back the filter and order windows.
        /// </summary>
        private void hideFilter()
        {
            this.tabFiltarCls.HideDockWindow();
            this.tabFiltrar.HideDockWindow();
            this.tabOrdenar.HideDockWindow();
        }

        /// <summary>
        /// Loads records start..end into the bound table. Constraints are switched off so the table
        /// can be cleared and refilled without tripping relations or keys. The fetched typed
        /// dataset, which has the same type as the bound one, is passed with it to Helpers.Merge.
        /// The caller's earlier EnforceConstraints setting is then restored.
        /// </summary>
        private void getData(long start,long end)
        {
            bool cnstr = dataSource.Table.DataSet.EnforceConstraints;
            dataSource.Table.DataSet.EnforceConstraints = false;
            // Clearing first means the table holds only the requested window, not rows from
            // earlier pages.
            dataSource.Table.Clear();
            Helpers.Merge(bllInstance.getConnTypedDataSet(dataSet.GetType(), dataSource.Table.TableName, connectionName, start, end, joinQueryParams(), QueryName), dataSet);
            if(OnAfterGetData!= null)
                OnAfterGetData();
            // If constraints cannot be turned back on for the merged rows, the message is written
            // to the console and the loaded rows stay.
            try
            {
                dataSource.Table.DataSet.EnforceConstraints = cnstr;
            }
            catch(Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Both windows get the same GroupId and the same InnerWindows pair, so they show as two
        /// tabs of one bottom dock instead of two separate panels.
        /// </summary>
        private void showFilter()
        {
            this.tabOrdenar.GroupId = new System.Guid("95ad75e9-c1cc-40db-98b5-371ee0f2c128");
            this.tabOrdenar.InnerWindows.AddRange(new DevExpress.XtraBars.BarDockWindow[] {this.tabFiltrar,this.tabOrdenar});

            this.tabFiltrar.GroupId = new System.Guid("95ad75e9-c1cc-40db-98b5-371ee0f2c128");
            this.tabFiltrar.InnerWindows.AddRange(new DevExpress.XtraBars.BarDockWindow[] {this.tabFiltrar,this.tabOrdenar});

            this.tabOrdenar.ShowDockWindow();
            this.tabFiltrar.ShowDockWindow();
            this.tabFiltrar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.tabOrdenar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        }

        /// <summary>
        /// Rebuilds every query param from the UI and loads the first page. pList is cleared, then
        /// filled from the quick filter, from the filter and classification memos, from the sort
        /// memo, and from the Helpers.psocio and Helpers.pdocumento values when these are set. It
        /// needs pList to exist (SetDataBinding) and a business layer (Open).
        /// </summary>
        private void runQuery()
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Resets the window to 1..pageSize and clears pList, so conditions from an earlier
                // run never pile up.
                initPagingValues();
                if ((cmbColumns.EditValue != null) && (txtFilter.EditValue != null))
                {
                    string field = getFieldNameFromCaption(cmbColumns.EditValue.ToString());
                    // Quick filter is always a contains match; single quotes in the typed text are
                    // doubled, so O'Brien becomes '%O''Brien%'.
                    pList.AddRecursiveConditionParam(QueryParams.PredefinedTags.ToolbarTag, "AND", field, "LIKE", "'%" + txtFilter.EditValue.ToString().Replace("'", "''") + "%'");
                }
                else
                {
                    pList.AddReplaceParam(QueryParams.PredefinedTags.ToolbarTag, "");
                }
                // Either memo alone is used as is, and both are joined with AND; when both are
                // empty, an empty condition still replaces any earlier advanced condition.
                string condCls = "";
                if (Helpers.ObjToStr(mmFCondition.EditValue) != "")
                {
                    condCls = Helpers.ObjToStr(mmFCondition.EditValue);
                    if (Helpers.ObjToStr(mmCCondition.EditValue) != "")
                    {
                        condCls = condCls + " AND " + Helpers.ObjToStr(mmCCondition.EditValue);
                    }
                }
                else if (Helpers.ObjToStr(mmCCondition.EditValue) != "")
                {
                    condCls = Helpers.ObjToStr(mmCCondition.EditValue);
                }
                pList.ReplaceConditionParam(QueryParams.PredefinedTags.AdvancedToolbarTag, condCls);
                pList.AddOrderByParam(QueryParams.PredefinedTags.OrderByToolbarTag, Helpers.ObjToStr(mmOCondition.EditValue.ToString()));
                // Each extra condition begins with " AND " and has its quotes doubled; it is added
                // under its own tag, separate from the sort.
                if (Helpers.psocio != null)
                    pList.AddOrderByParam(QueryParams.PredefinedTags.PosToolbarTag, " AND SOCIO = '" + Helpers.psocio.ToString().Replace("'", "''") + "'");

                if (Helpers.pdocumento != null)
                    pList.AddOrderByParam(QueryParams.PredefinedTags.RepToolbarTag, " AND DOCUMENTO = '" + Helpers.pdocumento.ToString().Replace("'", "''") + "'");

                // Loads records 1..pageSize, which sets endReached and recordCount when the result
                // fits in one page.
                btnFirstPage_ItemClick(null, null);
            }
            finally
            {
                Cursor.Current = current;
            }
        }

        /// <summary>
        /// Combo entries hold InitCap captions, so the lookup applies InitCap to each column's
        /// caption before comparing. The first match wins, and "" is returned when nothing matches.
        /// </summary>
        private string getFieldNameFromCaption(string caption)
        {
           foreach(DataColumn dc in dataSource.Table.Columns)
            {
                if(Helpers.InitCap(dc.Caption) == caption)
                    return dc.ColumnName;
            }
            return "";
        }

        /// <summary>
        /// Same caption match as getFieldNameFromCaption but returns the DataColumn itself, or null
        /// when nothing matches.
        /// </summary>
        private DataColumn getDataColumnFromCaption(string caption)
        {
            foreach(DataColumn dc in dataSource.Table.Columns)
            {
                if(Helpers.InitCap(dc.Caption) == caption)
                    return dc;
            }
            return null;
        }

        /// <summary>
        /// Worked example: with pageSize 20, the window becomes 1..20 with no known total and an
        /// empty counter history.
        /// </summary>
        private void initPagingValues()
        {
            recordCount = 0;
            endReached = false;
            startRecord = 1;
            endRecord = pageSize;
            lastRecord = 0;
            pList.Clear();
        }

        /// <summary>
        /// Builds a new QueryParams on every call, with the caller's params first and the toolbar's
        /// own after them; neither source list is changed.
        /// </summary>
        private QueryParams joinQueryParams()
        {
            QueryParams qpRes = new QueryParams();
            if(externPList != null)
            {
                foreach (ParamBase p in externPList)
                    qpRes.AddParamBase(p);
            }

            foreach (ParamBase p in pList)
                qpRes.AddParamBase(p);

            return qpRes;
        }

        /// <summary>
        /// Throws when no data source has been bound; the navigation handlers call this before they
        /// touch CManager.
        /// </summary>
        private void checkInitBinding()
        {
            if(dataSource == null)
            {
                throw new Exception("Debe configurar un DataSource");
            }
        }

        private void checkInitConnection()
        {
            checkInitBinding();
            if (bllInstance == null)
            {
                throw new Exception("Debe configurar una instancia de la capa de negocios");
            }
        }

		/// <summary>
		/// Enables buttons and writes the counter from the window and the binding position; it is
		/// attached to PositionChanged and also called after every page load. Worked example:
		/// startRecord 21, pageSize 20, 20 rows, Position 4: the absolute record is 25, so first
		/// and previous page are enabled (25 &gt; 20), previous record is enabled, and with the end
		/// unknown lastRecord becomes 40 and the label reads "25-40...".
		/// </summary>
		private void UpdateButtons(object sender, EventArgs e)
		{
			checkInitBinding();

			btnFirstPage.Enabled = btnPreviousPage.Enabled = 
				(CManager.Count > 0) && ((startRecord + CManager.Position) > PageSize);
			btnPreviousRecord.Enabled =
				(CManager.Count > 0) && ((startRecord + CManager.Position) > 1);

			// While the end is unknown, next and last page stay enabled whenever rows exist; once
			// it is known, they follow the comparison on the right, which works from the absolute
			// position and recordCount.
			btnLastPage.Enabled = btnNextPage.Enabled = 
				((CManager.Count > 0) && (!endReached)) || ((startRecord + ((CManager.Position == PageSize) ? CManager.Position - 1 : CManager.Position)) < recordCount - PageSize);
			// Next record is disabled only when the end is known and the current absolute record
			// equals recordCount.
			btnNextRecord.Enabled =
				(CManager.Count > 0) && ((!endReached) || (!((startRecord + CManager.Position) == recordCount )));
			btnDelete.Enabled = (CManager.Count > 0);

			long crtPos = CManager.Position;
			crtPos += startRecord;
			// Once the end is known, the label shows the real total, for example "45-47" with
			// recordCount 47.
			if(endReached)
			{
				txtCount.Caption = crtPos.ToString() + "-" + recordCount.ToString();
			}
			else
			{
				lastRecord = Math.Max(lastRecord, startRecord + CManager.Count - 1);
				txtCount.Caption = crtPos.ToString() + "-" + lastRecord.ToString() + "...";
			}

		}

		/// <summary>
		/// Outermost call detaches the position handler from the current CManager before DataSource
		/// may replace it, so the old binding no longer triggers button updates.
		/// </summary>
		private void BeginUCInit()
		{
			if(initCount++ == 0)
			{
				if((dataSource != null) && (eh != null))
				{
					CManager.PositionChanged-= eh;
					eh = null;
				}
			}
		}

		/// <summary>
		/// Outermost call attaches the handler to the current CManager and refreshes the buttons
		/// once. In SetDataBinding the depth goes 1, 2 (DataSource setter), 1, 0, so the handler is
		/// attached only once, after the new binding is in place.
		/// </summary>
		private void EndUCInit()
		{
			if(--initCount == 0)
			{
				if(dataSource != null)
				{
					if(eh == null)
					{
						eh = new EventHandler(UpdateButtons);
						CManager.PositionChanged += eh;
						UpdateButtons(null, null);
					}
				}
			}
		}

        /// <summary>
        /// Fills the column combos with the InitCap caption of every visible column (captions
        /// "NoCaption", "TUPLA" or blank are left out), and fills the operator combos. It then
        /// loads this module's and user's saved filters and starts the first query, either directly
        /// or through the filter combo.
        /// </summary>
        private void fillColumnsCombo()
        {
            foreach (DataColumn dc in dataSource.Table.Columns)
            {
                // Omitimos columnas que no se deben mostrar
                if (((dc.Caption != "NoCaption") && (dc.Caption != "TUPLA")) && (dc.Caption.Trim() != ""))
                {
                    repCmbColumns.Items.Add(Helpers.InitCap(dc.Caption));
                    cbFColumns.Properties.Items.Add(Helpers.InitCap(dc.Caption));
                    cbOColumns.Properties.Items.Add(Helpers.InitCap(dc.Caption));
                }
            }
            // Operadores condicionales
            cbOOper.Properties.Items.Add("Ascendente");
            cbOOper.Properties.Items.Add("Descendente");
            // Hashtable enumeration order is not insertion order, so the operator labels may
            // appear in any order in the combo.
            foreach (string ss in HOpers.Keys)
            {
                cbFOper.Properties.Items.Add(ss);
            }
            // Filtros
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("MODULE_NAME", this.ModuleName);
            qp.AddReplaceParam("USER", User);
            dsFilters.EnforceConstraints = false;
            Helpers.Merge(bllInstance.getConnTypedDataSet(dsFilters.GetType(), dsFilters.CG_USER_FILTERS.TableName, connectionName, qp),dsFilters);
            if(dsFilters.CG_USER_FILTERS.Rows.Count > 0)
            {
                // A leading empty entry gives the user a way to pick "no saved filter", which
                // cbMyFilters_EditValueChanged treats as clearing every condition.
                repcbMyFilters.Items.Add("");
                foreach(DataRow dr in dsFilters.CG_USER_FILTERS.Rows)
                {
                    string filterName = dr["FILTER_NAME"].ToString();
                    repcbMyFilters.Items.Add(filterName);
                }

                // The most recently used filter is selected; setting EditValue fires
                // cbMyFilters_EditValueChanged, which loads that filter's clauses and runs the
                // query, so runQuery is called directly only on the other paths.
                DataRow[] dr1 = dsFilters.CG_USER_FILTERS.Select("LAST_USED is not null","LAST_USED DESC");
                if(dr1.Length>0)
                {
                    cbMyFilters.EditValue = dr1[0]["FILTER_NAME"].ToString();
                }
                else
                {
                    runQuery();
                }
            }
            else
            {
                runQuery();
            }
        }

        /// <summary>
        /// For these operators, the HOpers template already wraps the value in quotes and
        /// wildcards, so btnFAgregar_Click must not add its own quotes.
        /// </summary>
        private bool isLikeOper(string oper)
        {
            return(oper == "contiene" || oper == "empieza con" || oper == "termina con");
        }

        /// <summary>
        /// Loads a following window. A short result marks the end and fixes the total from the
        /// window start: start 41 with 7 rows gives recordCount 47.
        /// </summary>
        private void nextPage(long pStartRecord, long pEndRecord)
        {
            getData(pStartRecord, pEndRecord);
            if (dataSet.Tables[dataSource.Table.TableName].Rows.Count < pageSize)
            {
                endReached = true;
                recordCount = pStartRecord + dataSet.Tables[dataSource.Table.TableName].Rows.Count - 1;
            }
            startRecord = pStartRecord;
            endRecord = pEndRecord;
            UpdateButtons(null, null);
        }

        /// <summary>
        /// Loads the first window; because it starts at 1, a short result's row count is the total,
        /// for example 13 rows give recordCount 13.
        /// </summary>
        private void firstPage(long pStartRecord, long pEndRecord)
        {
            getData(pStartRecord, pEndRecord);
            if (dataSet.Tables[dataSource.Table.TableName].Rows.Count < pageSize)
            {
                endReached = true;
                recordCount = dataSet.Tables[dataSource.Table.TableName].Rows.Count;
            }
            startRecord = pStartRecord;
            endRecord = pEndRecord;
            UpdateButtons(null, null);
        }

        /// <summary>
        /// The window was computed from a fresh count, so the end is known by definition; the
        /// position goes to the window's first row.
        /// </summary>
        private void lastPage(long pStartRecord, long pEndRecord)
        {
            getData(pStartRecord, pEndRecord);
            endReached = true;
            startRecord = pStartRecord;
            endRecord = pEndRecord;
            CManager.Position = 0;
            UpdateButtons(null, null);
        }

        /// <summary>
        /// The position goes to the last row of the loaded window, so stepping back record by
        /// record across a page boundary lands on the record just before.
        /// </summary>
        private void previousPage(long pStartRecord, long pEndRecord)
        {
            getData(pStartRecord, pEndRecord);
            startRecord = pStartRecord;
            endRecord = pEndRecord;
            CManager.Position = CManager.Count - 1;
            UpdateButtons(null, null);
        }
		#endregion

        #region . Propiedades Públicas .

        /// <summary>
        /// DataSet that owns the bound table; its runtime type tells the business layer which typed
        /// dataset to fill, and it is the dataset that btnSave checks for changes.
        /// </summary>
        private DataSet dataSet
        {
            get { return dataSource.Table.DataSet; }
        }

        public int PageSize
        {
            get { return pageSize; }
            set { pageSize = value; }
        }

        public EntityClasifications EntityClasifications
        {
            get { return entityClasifications; }
            set { entityClasifications = value; }
        }
        public IBLL BllInstance
        {
            get { return bllInstance; }
            set { bllInstance = value; }
        }

        public long StartRecord
        {
            get { return startRecord; }
        }

        /// <summary>
        /// Getter returns a newly joined copy of external and toolbar params (null in the
        /// designer); setter replaces only the external list and leaves pList alone.
        /// </summary>
        public QueryParams QueryParams
        {
            get
            {
                return DesignMode ? null : joinQueryParams();
            }
            set
            {
                externPList = value;
            }
        }

        public string ConnectionName
        {
            get { return this.connectionName; }
            set { this.connectionName = value; }
        }

        public string QueryName
        {
            get { return this.queryName; }
            set { this.queryName = value; }
        }

        /// <summary>
        /// Open does nothing while this is true; setting it back to false lets a later Open run its
        /// setup and query again.
        /// </summary>
        public bool Active
        {
            get { return this.active; }
            set { this.active = value; }
        }

        public string ModuleName
        {
            get { return this.moduleName; }
            set { this.moduleName = value; }
        }

        public string ModulePrefix
        {
            get { return this.modulePrefix; }
            set { this.modulePrefix = value; }
        }

        public string User
        {
            get { return this.user; }
            set { this.user = value; }
        }
        
        /// <summary>
        /// Accepts a DataView or a DataTable (a table is used through its DefaultView); null or the
        /// same object is ignored, and any other type throws. The change is wrapped in
        /// BeginUCInit/EndUCInit so the position handler moves to the new binding.
        /// </summary>
        public Object DataSource
        {
            get
            {
                return dataSource;
            }
            set
            {
                if (value != null && (object)dataSource != value)
                {
					BeginUCInit();

					if (value is DataView)
					{
						dataSource = value as DataView;
						// CManager comes from the owning form's BindingContext for the exact
						// object passed, so grids on that form must be bound to the same object to
						// share the position.
						cManager = Form.BindingContext[value];
					}
					else if (value is DataTable)
					{
						dataSource = (value as DataTable).DefaultView;
						cManager = Form.BindingContext[value];
					}
					else
					{
						throw new Exception("El tipo de datos del DataSource es desconocido.");
					}
                    EndUCInit();
                }
            }
        }

		private BindingManagerBase cManager;

		public BindingManagerBase CManager
		{
			get
			{
				return cManager;
			}
		}

        /// <summary>
        /// First Open only: stores the external params, business layer and connection (null means
        /// the layer's default), then fills the combos and loads saved filters, which also runs the
        /// first query.
        /// </summary>
        public void Open(IBLL pBllInstance, string pConnName, QueryParams pExList)
        {
            if (!active)
            {
                active = true;
                externPList = pExList;
                bllInstance = pBllInstance;
                connectionName = (pConnName == null)?bllInstance.DefaultConnName: pConnName;
                fillColumnsCombo();
            }
        }

        /// <summary>
        /// Uses the default connection and runs the query directly, without filling the column and
        /// operator combos or loading saved filters.
        /// </summary>
        public void Open(IBLL pBllInstance)
        {
            if (!active)
            {
                active = true;
                bllInstance = pBllInstance;
                connectionName = bllInstance.DefaultConnName;
                runQuery();
            }
        }

        /// <summary>
        /// Same as the single-argument overload, except that a non-null connection name overrides
        /// the default; the combos are not filled here either.
        /// </summary>
        public void Open(IBLL pBllInstance, string pConnName)
        {
            if (!active)
            {
                active = true;
                bllInstance = pBllInstance;
                connectionName = (pConnName == null)?bllInstance.DefaultConnName:pConnName;
                runQuery();
            }
        }

		/// <summary>
		/// Binds the view and resets the toolbar's own params; it must come before Open, since
		/// runQuery clears pList without checking for null. The extra Begin/End pair keeps the
		/// handler detached until both steps are done.
		/// </summary>
		public void SetDataBinding(Object dataSource)
		{
			BeginUCInit();
			this.DataSource = dataSource;
            if (pList == null)
            {
                pList = new QueryParams();
            }
            else
            {
			    pList.Clear();
            }
			EndUCInit();
		}

        /// <summary>
        /// Reloads data in place. With the end known, it goes through btnLastPage_ItemClick, which
        /// counts again, so added or removed rows change the total; otherwise the same window is
        /// fetched again. OnRefreshed fires even when a subscriber cancels.
        /// </summary>
        public void Refresh()
        {
            bool cancel = false;
            if (OnRefreshing != null) OnRefreshing(ref cancel);
            if (!cancel)
            {
                if (endReached)
                {
                    btnLastPage_ItemClick(null, null);
                }
                else
                {
                    getData(startRecord, endRecord);
                    // A short window marks the end and takes its row count as recordCount.
                    if (dataSet.Tables[dataSource.Table.TableName].Rows.Count < pageSize)
                    {
                        endReached = true;
                        recordCount = dataSet.Tables[dataSource.Table.TableName].Rows.Count;
                    }
                    UpdateButtons(null, null);
                }
            }
            if(OnRefreshed != null) OnRefreshed(btnRefresh);
        }

        public void FirstPage()
        {
            btnFirstPage_ItemClick(null, null);
        }

        public void LastPage()
        {
            btnLastPage_ItemClick(null, null);
        }

        public void NextPage()
        {
            btnNextPage_ItemClick(null, null);
        }

        public void PreviousPage()
        {
            btnPreviousPage_ItemClick(null, null);
        }
        public void NextRecord()
        {
            btnNextRecord_ItemClick(null, null);
        }
        
        public void PreviousRecord()
        {
            btnPreviousRecord_ItemClick(null, null);
        }

        /// <summary>
        /// Runs the save handler directly, so OnUpdating and OnUpdated fire just as they do for the
        /// toolbar button.
        /// </summary>
        public void SaveData()
        {
            btnSave_ItemClick(null, null);
        }

		#endregion

        #region . Eventos Privados . 

        /// <summary>
        /// Applies a saved filter, or clears every filter when the empty entry is chosen. Nothing
        /// happens before the combo has items; a cancel from OnFilterChanging skips both the change
        /// and OnFilterChanged.
        /// </summary>
        private void cbMyFilters_EditValueChanged(object sender, EventArgs e)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                bool cancel = false;
                if(OnFilterChanging != null) OnFilterChanging(ref cancel);
                if(cancel) return;

                if( repcbMyFilters.Items.Count > 0)
                {
                    if(Helpers.ObjToStr(cbMyFilters.EditValue) == "")
                    {
                        // Clearing the inputs is not enough on its own: the quick filter, both
                        // memos and the filter-window fields all feed runQuery, so each must be
                        // emptied before the query reruns.
                        cmbColumns.EditValue = null;
                        txtFilter.EditValue = null;
                        mmFCondition.EditValue = "";
                        mmOCondition.EditValue = "";
                        cbFColumns.EditValue = "";
                        txtFValue.EditValue = "";
                        cbFOper.EditValue = "";
                        // Setting the combo to "" while it is already empty does not change its
                        // value, so this handler is not entered again.
                        cbMyFilters.EditValue = "";
                        // Clearing LAST_USED on every row means no filter is selected
                        // automatically the next time fillColumnsCombo runs; the change is saved
                        // on Dispose.
                        foreach(DataRow row in dsFilters.CG_USER_FILTERS.Rows)
                        {
                            row["LAST_USED"] = System.DBNull.Value;
                        }
                        runQuery();
                    }
                    else
                    {
                        // Only the stored WHERE and ORDER BY clauses are loaded; the quick-filter
                        // values stay and are still applied by runQuery. When no row has that
                        // name, no query runs.
                        DataRow[] dr = dsFilters.CG_USER_FILTERS.Select("FILTER_NAME = '" + cbMyFilters.EditValue + "'");
                        if(dr.Length > 0)
                        {
                            mmFCondition.EditValue = dr[0]["WHERE_CLAUSE"].ToString();
                            mmOCondition.EditValue = dr[0]["ORDERBY_CLAUSE"].ToString();
                            // Stamping the time makes this filter the one fillColumnsCombo selects
                            // next time; the stamp stays pending in dsFilters until Dispose or the
                            // next save.
                            dr[0]["LAST_USED"] = System.DateTime.Now;
                            runQuery();
                        }
                    }
                }
                if(OnFilterChanged != null) OnFilterChanged(null);
            }
            finally
            {
                Cursor.Current = current;
            }
        }

        /// <summary>
        /// Empties the filter inputs and the saved-filter choice, then reruns the query; the sort
        /// memo and quick filter stay. Setting cbMyFilters to "" goes through
        /// cbMyFilters_EditValueChanged when its value changes.
        /// </summary>
        private void btnFLimpiar_Click(object sender, EventArgs e)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                mmFCondition.EditValue= "";
                cbFColumns.EditValue= "";
                txtFValue.EditValue= "";
                cbFOper.EditValue= "";
                cbMyFilters.EditValue= "";
                runQuery();
            }
            finally
            {
                Cursor.Current = current;
            }
        }

        /// <summary>
        /// Empties the sort inputs and the saved-filter choice, then reruns the query; the filter
        /// memo stays.
        /// </summary>
        private void btnOLimpiar_Click(object sender, EventArgs e)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                mmOCondition.EditValue= "";
                cbOOper.EditValue= "";
                cbOColumns.EditValue= "";
                cbMyFilters.EditValue= "";
                runQuery();
            }
            finally
            {
                Cursor.Current = current;
            }
        }

        /// <summary>
        /// Appends one clause built from the column, operator and value to mmFCondition; nothing
        /// runs until Ejecutar. Example with a column named CITY: "igual a" and Lima give "CITY  =
        /// 'Lima' " when Helpers.IsQuoted is true for that column, and "contiene" gives "CITY  like
        /// '%Lima%' ".
        /// </summary>
        private void btnFAgregar_Click(object sender, EventArgs e)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if ((Helpers.ObjToStr(cbFColumns.EditValue.ToString()) == "") || (Helpers.ObjToStr(cbFOper.EditValue.ToString()) == ""))
                {
                    MessageBox.Show("Debe llenar los valores requeridos");
                    return;
                }
                // Clauses after the first are joined with AND; OR clauses cannot be built from
                // these fields.
                if (mmFCondition.Text != "")
                {
                    mmFCondition.Text += " AND ";
                }
                string sValue = "";
                // The value is wrapped in single quotes only for non-LIKE operators on columns
                // that Helpers.IsQuoted accepts; otherwise it goes in as typed.
                if (!isLikeOper(cbFOper.EditValue.ToString()) && Helpers.IsQuoted(getDataColumnFromCaption(cbFColumns.EditValue.ToString())))
                {
                    sValue = " '" + Helpers.ObjToStr(txtFValue.EditValue) + "'";
                }
                else
                {
                    sValue = Helpers.ObjToStr(txtFValue.EditValue);
                }
                mmFCondition.Text += getFieldNameFromCaption(cbFColumns.EditValue.ToString()) + " " + ((string)HOpers[cbFOper.EditValue.ToString()]).Replace("&&", sValue);

            }
            finally
            {
                Cursor.Current = current;
            }
        }

        /// <summary>
        /// Builds the sort memo one column at a time: the first press gives "ORDER BY COL ASC",
        /// later presses add ", COL2 DESC". Any operator other than "Ascendente" gives DESC.
        /// </summary>
        private void btnOAgregar_Click(object sender, EventArgs e)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {

                if ((Helpers.ObjToStr(cbOColumns.EditValue.ToString()) == "") || (Helpers.ObjToStr(cbOOper.EditValue.ToString()) == ""))
                {
                    MessageBox.Show("Debe llenar los valores requeridos");
                    return;
                }
                if (Helpers.ObjToStr(mmOCondition.EditValue.ToString()) == "")
                {
                    mmOCondition.EditValue = "ORDER BY " + getFieldNameFromCaption(cbOColumns.EditValue.ToString());
                }
                else
                {
                    mmOCondition.EditValue += ", " + getFieldNameFromCaption(cbOColumns.EditValue.ToString());
                }
                if (Helpers.ObjToStr(cbOOper.EditValue.ToString()) == "Ascendente")
                {
                    mmOCondition.EditValue += " ASC";
                }
                else
                {
                    mmOCondition.EditValue += " DESC";
                }

            }
            finally
            {
                Cursor.Current = current;
            }
        }

        /// <summary>
        /// Saves the current filter and sort memos as a named filter. A name different from the
        /// selected one adds a new row; the same name updates the existing row. Only the changed
        /// rows go to the business layer, and the result is passed with dsFilters to Helpers.Merge.
        /// </summary>
        private void btnSaveQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // A filter must carry at least a WHERE or an ORDER BY clause; both empty means
                // nothing to save.
                if ((Helpers.ObjToStr(mmFCondition.EditValue) == "") && (Helpers.ObjToStr(mmOCondition.EditValue)== ""))
                {
                    MessageBox.Show("Debe definir las condiciones del filtro");
                    return;
                }
                dlgSaveFilter dlg = new dlgSaveFilter();
                dlg.txtFilterName.EditValue = Helpers.ObjToStr(cbMyFilters.EditValue);

                if ((dlg.ShowDialog() == DialogResult.OK) && (Helpers.ObjToStr(dlg.txtFilterName.EditValue) != ""))
                {
                    bool newRow = false;
                    if (Helpers.ObjToStr(dlg.txtFilterName.EditValue) != Helpers.ObjToStr(cbMyFilters.EditValue))
                    {
                        // New rows are stamped as used now and carry "X" in the position the
                        // lookup below reads as PRIVATE_FILTER.
                        dsFilters.CG_USER_FILTERS.AddCG_USER_FILTERSRow(Helpers.ObjToStr(dlg.txtFilterName.EditValue), Helpers.ObjToStr(mmFCondition.EditValue), Helpers.ObjToStr(mmOCondition.EditValue), User, ModuleName, "X", System.DateTime.Now, null);
                        newRow = true;
                    }
                    else
                    {
                        // Finds the row by name and module, for this user or with no private
                        // marker, and overwrites both clauses.
                        RallaTor.Model.General.Filters.CG_USER_FILTERSRow dr = dsFilters.Tables[0].Select("FILTER_NAME = '" + Helpers.ObjToStr(dlg.txtFilterName.EditValue) + "'" + " AND MODULE_NAME = '" + ModuleName + "'" + " AND (USER_ID = '" + User + "' OR PRIVATE_FILTER IS NULL) ")[0] as RallaTor.Model.General.Filters.CG_USER_FILTERSRow;
                        dr.WHERE_CLAUSE = Helpers.ObjToStr(mmFCondition.EditValue);
                        dr.ORDERBY_CLAUSE = Helpers.ObjToStr(mmOCondition.EditValue);
                    }

                    Helpers.Merge(this.BllInstance.updateDataSet(dsFilters.GetChanges()), dsFilters);

                    // Selecting the new name fires cbMyFilters_EditValueChanged, which stamps it
                    // as last used and reruns the query; DropDownRows grows so the longer list
                    // still shows without scrolling.
                    if(newRow)
                    {
                        this.repcbMyFilters.Items.Add(Helpers.ObjToStr(dlg.txtFilterName.EditValue));
                        this.cbMyFilters.EditValue = Helpers.ObjToStr(dlg.txtFilterName.EditValue);
                        this.repcbMyFilters.DropDownRows++;
                    }
                }
            }
            finally
            {
                Cursor.Current = current;
            }
        }

        /// <summary>
        /// Always loads records 1..pageSize; it does not check the binding, so it fails if the
        /// toolbar is not yet bound.
        /// </summary>
        private void btnFirstPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                firstPage(1, pageSize);
            }
            finally
            {
                Cursor.Current = current;
            }
        }

        private void btnPreviousPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                checkInitBinding();
                // Both window ends move back by pageSize but are held at 1 and pageSize; with
                // pageSize 20, window 41..60 becomes 21..40, and 21..40 becomes 1..20.
                previousPage(Math.Max(1, startRecord - pageSize), Math.Max(pageSize, endRecord - pageSize));
            }
            finally
            {
                Cursor.Current = current;
            }
        }

        /// <summary>
        /// On the first row of the window, the previous page is loaded and previousPage sets the
        /// position to its last row; otherwise the position moves back by one within the loaded
        /// rows.
        /// </summary>
        private void btnPreviousRecord_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                checkInitBinding();
                if (CManager.Position == 0)
                {
                    btnPreviousPage_ItemClick(sender, e);
                }
                else
                {
                    CManager.Position--;
                }
            }
            finally
            {
                Cursor.Current = current;
            }
        }

        /// <summary>
        /// On the last row of the window, the next page is loaded; otherwise the position moves
        /// forward by one within the loaded rows.
        /// </summary>
        private void btnNextRecord_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                checkInitBinding();
                if (CManager.Position == CManager.Count - 1)
                {
                    btnNextPage_ItemClick(sender, e);
                }
                else
                {
                    CManager.Position++;
                }
            }
            finally
            {
                Cursor.Current = current;
            }
        }

        private void btnNextPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                checkInitBinding();
                // Worked example: with pageSize 20, window 21..40 becomes 41..60.
                nextPage(startRecord + pageSize, endRecord + pageSize);
            }
            finally
            {
                Cursor.Current = current;
            }
        }

        private void btnLastPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The count uses the same joined params and query name as the fetch, so the total
                // matches the filtered set. With 47 rows and pageSize 20, the window becomes
                // 28..47; with 5 rows it is held at 1..5.
                recordCount = bllInstance.GetCount(dataSet.GetType(), dataSource.Table.TableName, joinQueryParams(), QueryName);
                lastPage(Math.Max(1, recordCount - pageSize + 1), recordCount);
            }
            finally
            {
                Cursor.Current = current;
            }
        }

        /// <summary>
        /// Lets the user choose a new page size, stores it through the business layer under the
        /// module prefix plus name, then resets the window and refreshes. The conditions in pList
        /// stay, so the same filter is reloaded with the new size.
        /// </summary>
        private void btnPagingSize_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                dlgSavePagingSize dlg = new dlgSavePagingSize();
                dlg.spPagingSize.EditValue = this.pageSize;
                dlg.ShowDialog();

                if (dlg.DialogResult == DialogResult.OK)
                {
                    QueryParams qp = new QueryParams();
                    qp.AddReplaceParam("MODULE", modulePrefix+moduleName);
                    qp.AddReplaceParam("PAGING_SIZE", dlg.spPagingSize.EditValue.ToString());
                    this.bllInstance.ExecuteSql("SavePageSize", qp,"General");
                    pageSize = int.Parse(dlg.spPagingSize.EditValue.ToString());

                    // The same reset as initPagingValues without clearing pList, so Refresh
                    // fetches 1..pageSize with the current conditions.
                    recordCount = 0;
                    endReached = false;
                    startRecord = 1;
                    endRecord = pageSize;
                    lastRecord = 0;

                    Refresh(); 
                }
            }
            finally
            {
                Cursor.Current = current;
            }
        }

        /// <summary>
        /// Refesca los datos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Refresh();
            }
            finally
            {
                Cursor.Current = current;
            }
        }

        /// <summary>
        /// Guarda cualquier cambio que exista en el DataTable
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sends only the changed rows for the bound dataset on the configured connection. If
            // the returned set has no errors, every local change is accepted; otherwise every
            // local change is rejected. OnUpdated fires even when the save is cancelled or nothing
            // changed.
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                bool cancel = false;
                if (OnUpdating != null) OnUpdating(ref cancel);
                if (!cancel)
                {
                    if (dataSet.HasChanges())
                    {
                        try
                        {
                            System.Data.DataSet ds;

                            ds = bllInstance.updateConnDataSet(dataSet.GetChanges(), connectionName);

                            if (!ds.HasErrors)
                            {
                                dataSet.AcceptChanges();
                            }
                            else
                            {
                                dataSet.RejectChanges();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Failed saves roll back all local edits before the exception leaves,
                            // so the grid shows the data as last loaded.
                            dataSet.RejectChanges();
                            throw ex;
                        }
                    }
                }
                if (OnUpdated != null) OnUpdated(btnSave);
            }
            finally
            {
                Cursor.Current = current;
            }

        }

		/// <summary>
		/// Borra el registro actual
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
		{
			// EndCurrentEdit commits any pending edit first, so the row at the current position is
			// in a settled state when it is deleted. DataView.Delete only marks the row deleted;
			// it is removed from the database on the next save.
			Cursor current =Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				bool cancel = false;
				if(OnDeleting != null) OnDeleting(ref cancel);
				if(!cancel)
				{
					CManager.EndCurrentEdit();
					dataSource.Delete(CManager.Position);
				}
				if(OnDeleted != null) OnDeleted(btnDelete);
			}
			finally
			{
				Cursor.Current = current;
			}
		}

		/// <summary>
		/// Agrega un nuevo registro al final
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Adds a row through the view and moves the position to the end, where the new row
			// appears; it is stored only on the next save.
			Cursor current =Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				bool cancel = false;
				if(OnAdding != null) OnAdding(ref cancel);
				if(!cancel)
				{
					dataSource.AddNew();
					CManager.Position = CManager.Count - 1;
				}
				if(OnAdded != null) OnAdded(btnAdd);
			}
			finally
			{
				Cursor.Current = current;
			}
		}

        /// <summary>
        /// Runs the query only when both quick-filter inputs are set; otherwise it shows a message
        /// and nothing is fetched.
        /// </summary>
        private void btnRunQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                checkInitBinding();
                if ((cmbColumns.EditValue != null) && (txtFilter.EditValue != null))
                {
                    this.runQuery();
                }
                else
                {
                    MessageBox.Show("Debe seleccionar una columna e indicar un valor");
                }
            }
            finally
            {
                Cursor.Current = current;
            }

        }

        /// <summary>
        /// Clears the quick-filter inputs and reruns the query; conditions from the dock windows
        /// still apply.
        /// </summary>
        private void btnClearQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                checkInitBinding();
                cmbColumns.EditValue = null;
                txtFilter.EditValue = null;
                runQuery();
            }
            finally
            {
                Cursor.Current = current;
            }

        }

        /// <summary>
        /// Shows the filter and order dock windows as tabs; the query does not run until one of
        /// their Ejecutar buttons is pressed.
        /// </summary>
        private void btnAdvancedQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                this.showFilter();                
            }
            finally
            {
                Cursor.Current = current;
            }
        }

        /// <summary>
        /// Shared by all three Ejecutar buttons; each press rebuilds the query from every filter
        /// input, not only from the window whose button was pressed.
        /// </summary>
        private void btnEjecutar_Click(object sender, EventArgs e)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                this.runQuery();
            }
            finally
            {
                Cursor.Current = current;
            }
        }
        #endregion
    }
}
