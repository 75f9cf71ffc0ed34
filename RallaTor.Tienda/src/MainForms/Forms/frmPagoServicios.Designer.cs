namespace RallaTor.Tienda.MainForms.Forms
{
    partial class frmPagoServicios
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPagoServicios));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnWestUnion = new DevExpress.XtraEditors.SimpleButton();
            this.btnClaroNic = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgua = new DevExpress.XtraEditors.SimpleButton();
            this.btnTeclado = new DevExpress.XtraEditors.SimpleButton();
            this.btnTelefonia = new DevExpress.XtraEditors.SimpleButton();
            this.pnlAgua = new DevExpress.XtraEditors.PanelControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnAgua_Area = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtmonto = new System.Windows.Forms.TextBox();
            this.txtmoneda = new System.Windows.Forms.TextBox();
            this.txtNombClient = new System.Windows.Forms.TextBox();
            this.txtICEMES = new System.Windows.Forms.TextBox();
            this.gridCtrlAguaPend = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtLlave = new System.Windows.Forms.TextBox();
            this.btnConsAgua = new DevExpress.XtraEditors.SimpleButton();
            this.cBoxAgua_Llave = new System.Windows.Forms.ComboBox();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.gridCtrlAgua = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.CRVAgua = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.sBtnRevP = new DevExpress.XtraEditors.SimpleButton();
            this.gCtrlHRev = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.crystalReportViewer2 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.sbtnRevisarPago = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnRev = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnRepAgua = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnAgua_Reimp = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.iCBoxAgua_Inst = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.iCImagenes = new DevExpress.Utils.ImageCollection(this.components);
            this.iCBoxAgua_Conv = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.pnCReportes = new DevExpress.XtraEditors.PanelControl();
            this.GridCRepJorn = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnCaption = new DevExpress.XtraEditors.PanelControl();
            this.lbCaption = new System.Windows.Forms.Label();
            this.pnButtons = new DevExpress.XtraEditors.PanelControl();
            this.sBtnRecNic = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPagar = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnRecargar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.pnArea = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pgGenerales = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txteMonto = new DevExpress.XtraEditors.TextEdit();
            this.txteNumTel = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pnReporte = new DevExpress.XtraEditors.PanelControl();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlTelefonia = new DevExpress.XtraEditors.PanelControl();
            this.pnlProveedor = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.iCBoxServ = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.iCBoxProveedor = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.PNSUBMENU = new DevExpress.XtraEditors.PanelControl();
            this.btnArqRecarga = new DevExpress.XtraEditors.SimpleButton();
            this.btnInforme = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PnlFondo = new System.Windows.Forms.Panel();
            this.pnlClaroNic = new DevExpress.XtraEditors.PanelControl();
            this.pnlTitulo2 = new System.Windows.Forms.Panel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pnlCtrlBtnsRecNic = new DevExpress.XtraEditors.PanelControl();
            this.sBtnRepRecNic = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnReimpRecNic = new DevExpress.XtraEditors.SimpleButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.tabCtrlRecNic = new System.Windows.Forms.TabControl();
            this.tabPagColones = new System.Windows.Forms.TabPage();
            this.xtraTabControl4 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.txtvueltoColNic = new DevExpress.XtraEditors.TextEdit();
            this.txtPagaCnCol = new DevExpress.XtraEditors.TextEdit();
            this.txtnumCliNic = new DevExpress.XtraEditors.TextEdit();
            this.txttelNicCol = new DevExpress.XtraEditors.TextEdit();
            this.txtMontRecDolNic = new DevExpress.XtraEditors.TextEdit();
            this.txtMontDoldispNic = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPagDolares = new System.Windows.Forms.TabPage();
            this.xtraTabControl6 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.txtVueltColDolNic = new DevExpress.XtraEditors.TextEdit();
            this.txtpagDolNic = new DevExpress.XtraEditors.TextEdit();
            this.txtnumClidolNic = new DevExpress.XtraEditors.TextEdit();
            this.txttelnicdol = new DevExpress.XtraEditors.TextEdit();
            this.txtrecDolDolNic = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.crystalReportViewer3 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.pnlWesternUnion = new DevExpress.XtraEditors.PanelControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.sBtnRepWU = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnReimpWU = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnComprWU = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnEnvioWU = new DevExpress.XtraEditors.SimpleButton();
            this.pnlWU = new System.Windows.Forms.Panel();
            this.pnlControlReimpWU = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl5 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.gdCtlReimpWU = new DevExpress.XtraGrid.GridControl();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.pnlControlCompWU = new DevExpress.XtraEditors.PanelControl();
            this.sBtnCompEnvioWU = new DevExpress.XtraEditors.SimpleButton();
            this.gdCtrlWUPago = new DevExpress.XtraGrid.GridControl();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sBtnCompPagoWU = new DevExpress.XtraEditors.SimpleButton();
            this.gdCtrlWUEnvio = new DevExpress.XtraGrid.GridControl();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlCntrolEnvioWU = new DevExpress.XtraEditors.PanelControl();
            this.webBrwsr = new System.Windows.Forms.WebBrowser();
            this.panelControl16 = new DevExpress.XtraEditors.PanelControl();
            this.crystalReportViewer4 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAgua)).BeginInit();
            this.pnlAgua.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnAgua_Area)).BeginInit();
            this.pnAgua_Area.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlAguaPend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlAgua)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
            this.xtraTabControl3.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCtrlHRev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iCBoxAgua_Inst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCImagenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCBoxAgua_Conv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnCReportes)).BeginInit();
            this.pnCReportes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCRepJorn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnCaption)).BeginInit();
            this.pnCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnButtons)).BeginInit();
            this.pnButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnArea)).BeginInit();
            this.pnArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pgGenerales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txteMonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txteNumTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnReporte)).BeginInit();
            this.pnReporte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTelefonia)).BeginInit();
            this.pnlTelefonia.SuspendLayout();
            this.pnlProveedor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iCBoxServ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCBoxProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PNSUBMENU)).BeginInit();
            this.PNSUBMENU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.PnlFondo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlClaroNic)).BeginInit();
            this.pnlClaroNic.SuspendLayout();
            this.pnlTitulo2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCtrlBtnsRecNic)).BeginInit();
            this.pnlCtrlBtnsRecNic.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            this.tabCtrlRecNic.SuspendLayout();
            this.tabPagColones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).BeginInit();
            this.xtraTabControl4.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtvueltoColNic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPagaCnCol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnumCliNic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttelNicCol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMontRecDolNic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMontDoldispNic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            this.tabPagDolares.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl6)).BeginInit();
            this.xtraTabControl6.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVueltColDolNic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpagDolNic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnumClidolNic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttelnicdol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrecDolDolNic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlWesternUnion)).BeginInit();
            this.pnlWesternUnion.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            this.pnlWU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlControlReimpWU)).BeginInit();
            this.pnlControlReimpWU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl5)).BeginInit();
            this.xtraTabControl5.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdCtlReimpWU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlControlCompWU)).BeginInit();
            this.pnlControlCompWU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdCtrlWUPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdCtrlWUEnvio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCntrolEnvioWU)).BeginInit();
            this.pnlCntrolEnvioWU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).BeginInit();
            this.panelControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnWestUnion);
            this.panelControl1.Controls.Add(this.btnClaroNic);
            this.panelControl1.Controls.Add(this.btnAgua);
            this.panelControl1.Controls.Add(this.btnTeclado);
            this.panelControl1.Controls.Add(this.btnTelefonia);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(148, 632);
            this.panelControl1.TabIndex = 10;
            // 
            // btnWestUnion
            // 
            this.btnWestUnion.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnWestUnion.Appearance.Options.UseFont = true;
            this.btnWestUnion.Appearance.Options.UseTextOptions = true;
            this.btnWestUnion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnWestUnion.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnWestUnion.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnWestUnion.Image = global::RallaTor.Tienda.Properties.Resources.wuap;
            this.btnWestUnion.Location = new System.Drawing.Point(2, 161);
            this.btnWestUnion.Name = "btnWestUnion";
            this.btnWestUnion.Size = new System.Drawing.Size(144, 53);
            this.btnWestUnion.TabIndex = 13;
            this.btnWestUnion.TabStop = false;
            this.btnWestUnion.Text = "[ALT + W]                                                                                                    Western Union";
            this.btnWestUnion.Click += new System.EventHandler(this.btnWestUnion_Click);
            // 
            // btnClaroNic
            // 
            this.btnClaroNic.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnClaroNic.Appearance.Options.UseFont = true;
            this.btnClaroNic.Appearance.Options.UseTextOptions = true;
            this.btnClaroNic.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnClaroNic.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnClaroNic.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnClaroNic.Image = global::RallaTor.Tienda.Properties.Resources.NicClaro;
            this.btnClaroNic.Location = new System.Drawing.Point(2, 108);
            this.btnClaroNic.Name = "btnClaroNic";
            this.btnClaroNic.Size = new System.Drawing.Size(144, 53);
            this.btnClaroNic.TabIndex = 12;
            this.btnClaroNic.TabStop = false;
            this.btnClaroNic.Text = "[ALT + N]                                                                                                    Claro Nicaragua";
            this.btnClaroNic.Click += new System.EventHandler(this.btnClaroNic_Click);
            // 
            // btnAgua
            // 
            this.btnAgua.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAgua.Appearance.Options.UseFont = true;
            this.btnAgua.Appearance.Options.UseTextOptions = true;
            this.btnAgua.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnAgua.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAgua.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAgua.Image = global::RallaTor.Tienda.Properties.Resources.agua;
            this.btnAgua.Location = new System.Drawing.Point(2, 55);
            this.btnAgua.Name = "btnAgua";
            this.btnAgua.Size = new System.Drawing.Size(144, 53);
            this.btnAgua.TabIndex = 11;
            this.btnAgua.TabStop = false;
            this.btnAgua.Text = "[ALT + E]                                                                                                    Servicios";
            this.btnAgua.Click += new System.EventHandler(this.btnAgua_Click);
            // 
            // btnTeclado
            // 
            this.btnTeclado.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnTeclado.Appearance.Options.UseFont = true;
            this.btnTeclado.Appearance.Options.UseTextOptions = true;
            this.btnTeclado.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnTeclado.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnTeclado.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnTeclado.Image = ((System.Drawing.Image)(resources.GetObject("btnTeclado.Image")));
            this.btnTeclado.Location = new System.Drawing.Point(2, 577);
            this.btnTeclado.Name = "btnTeclado";
            this.btnTeclado.Size = new System.Drawing.Size(144, 53);
            this.btnTeclado.TabIndex = 9;
            this.btnTeclado.TabStop = false;
            this.btnTeclado.Text = "Teclado";
            this.btnTeclado.Click += new System.EventHandler(this.btnTeclado_Click);
            // 
            // btnTelefonia
            // 
            this.btnTelefonia.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnTelefonia.Appearance.Options.UseFont = true;
            this.btnTelefonia.Appearance.Options.UseTextOptions = true;
            this.btnTelefonia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnTelefonia.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnTelefonia.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTelefonia.Image = global::RallaTor.Tienda.Properties.Resources.wi0164_48;
            this.btnTelefonia.Location = new System.Drawing.Point(2, 2);
            this.btnTelefonia.Name = "btnTelefonia";
            this.btnTelefonia.Size = new System.Drawing.Size(144, 53);
            this.btnTelefonia.TabIndex = 10;
            this.btnTelefonia.TabStop = false;
            this.btnTelefonia.Text = "[ALT + T]                                                                                     Recargas";
            this.btnTelefonia.Click += new System.EventHandler(this.btnTelefonia_Click);
            // 
            // pnlAgua
            // 
            this.pnlAgua.Controls.Add(this.panel3);
            this.pnlAgua.Controls.Add(this.panel4);
            this.pnlAgua.Controls.Add(this.panelControl4);
            this.pnlAgua.Controls.Add(this.panel2);
            this.pnlAgua.Location = new System.Drawing.Point(0, 0);
            this.pnlAgua.Name = "pnlAgua";
            this.pnlAgua.Size = new System.Drawing.Size(888, 522);
            this.pnlAgua.TabIndex = 13;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pnAgua_Area);
            this.panel3.Controls.Add(this.panelControl5);
            this.panel3.Controls.Add(this.panelControl6);
            this.panel3.Location = new System.Drawing.Point(148, 54);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(736, 470);
            this.panel3.TabIndex = 1;
            // 
            // pnAgua_Area
            // 
            this.pnAgua_Area.Controls.Add(this.xtraTabControl2);
            this.pnAgua_Area.Location = new System.Drawing.Point(0, 0);
            this.pnAgua_Area.Name = "pnAgua_Area";
            this.pnAgua_Area.Size = new System.Drawing.Size(736, 470);
            this.pnAgua_Area.TabIndex = 13;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.xtraTabControl2.Appearance.Options.UseFont = true;
            this.xtraTabControl2.Appearance.Options.UseTextOptions = true;
            this.xtraTabControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.xtraTabControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.xtraTabControl2.AppearancePage.Header.Font = new System.Drawing.Font("Arial", 14.25F);
            this.xtraTabControl2.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl2.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl2.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.xtraTabControl2.AppearancePage.Header.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.xtraTabControl2.AppearancePage.HeaderActive.Options.UseTextOptions = true;
            this.xtraTabControl2.AppearancePage.HeaderActive.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.xtraTabControl2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xtraTabControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl2.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Font = new System.Drawing.Font("Arial", 14.25F);
            this.xtraTabControl2.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl2.Size = new System.Drawing.Size(732, 466);
            this.xtraTabControl2.TabIndex = 1;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            this.xtraTabControl2.TabStop = false;
            this.xtraTabControl2.Text = "xtraTabControl2";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Appearance.Header.Font = new System.Drawing.Font("Arial", 14.25F);
            this.xtraTabPage1.Appearance.Header.Options.UseFont = true;
            this.xtraTabPage1.Appearance.Header.Options.UseTextOptions = true;
            this.xtraTabPage1.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.xtraTabPage1.Appearance.Header.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.xtraTabPage1.CausesValidation = false;
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(723, 457);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Appearance.Control.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControl2.Appearance.Control.Options.UseFont = true;
            this.layoutControl2.Appearance.ControlDisabled.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControl2.Appearance.ControlDisabled.Options.UseFont = true;
            this.layoutControl2.Appearance.ControlDropDown.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControl2.Appearance.ControlDropDown.Options.UseFont = true;
            this.layoutControl2.Appearance.ControlDropDownHeader.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControl2.Appearance.ControlDropDownHeader.Options.UseFont = true;
            this.layoutControl2.Appearance.ControlFocused.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControl2.Appearance.ControlFocused.Options.UseFont = true;
            this.layoutControl2.Controls.Add(this.txtmonto);
            this.layoutControl2.Controls.Add(this.txtmoneda);
            this.layoutControl2.Controls.Add(this.txtNombClient);
            this.layoutControl2.Controls.Add(this.txtICEMES);
            this.layoutControl2.Controls.Add(this.gridCtrlAguaPend);
            this.layoutControl2.Controls.Add(this.txtLlave);
            this.layoutControl2.Controls.Add(this.btnConsAgua);
            this.layoutControl2.Controls.Add(this.cBoxAgua_Llave);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.ShowLoadButton = false;
            this.layoutControl2.OptionsCustomizationForm.ShowSaveButton = false;
            this.layoutControl2.OptionsFocus.AllowFocusControlOnActivatedTabPage = true;
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(723, 457);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtmonto
            // 
            this.txtmonto.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.txtmonto.Location = new System.Drawing.Point(174, 400);
            this.txtmonto.Name = "txtmonto";
            this.txtmonto.Size = new System.Drawing.Size(543, 20);
            this.txtmonto.TabIndex = 24;
            // 
            // txtmoneda
            // 
            this.txtmoneda.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtmoneda.Location = new System.Drawing.Point(174, 144);
            this.txtmoneda.Name = "txtmoneda";
            this.txtmoneda.ReadOnly = true;
            this.txtmoneda.Size = new System.Drawing.Size(543, 20);
            this.txtmoneda.TabIndex = 21;
            // 
            // txtNombClient
            // 
            this.txtNombClient.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtNombClient.Location = new System.Drawing.Point(174, 113);
            this.txtNombClient.Name = "txtNombClient";
            this.txtNombClient.ReadOnly = true;
            this.txtNombClient.Size = new System.Drawing.Size(543, 20);
            this.txtNombClient.TabIndex = 20;
            // 
            // txtICEMES
            // 
            this.txtICEMES.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.txtICEMES.Location = new System.Drawing.Point(174, 431);
            this.txtICEMES.Name = "txtICEMES";
            this.txtICEMES.ReadOnly = true;
            this.txtICEMES.Size = new System.Drawing.Size(543, 20);
            this.txtICEMES.TabIndex = 25;
            // 
            // gridCtrlAguaPend
            // 
            this.gridCtrlAguaPend.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridCtrlAguaPend.EmbeddedNavigator.Name = "";
            this.gridCtrlAguaPend.Location = new System.Drawing.Point(7, 200);
            this.gridCtrlAguaPend.MainView = this.gridView3;
            this.gridCtrlAguaPend.Name = "gridCtrlAguaPend";
            this.gridCtrlAguaPend.Size = new System.Drawing.Size(710, 189);
            this.gridCtrlAguaPend.TabIndex = 15;
            this.gridCtrlAguaPend.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            this.gridCtrlAguaPend.Click += new System.EventHandler(this.gridCtrlAguaPend_Click);
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridCtrlAguaPend;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView3_SelectionChanged);
            this.gridView3.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView3_FocusedRowChanged);
            // 
            // txtLlave
            // 
            this.txtLlave.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtLlave.Location = new System.Drawing.Point(174, 39);
            this.txtLlave.Name = "txtLlave";
            this.txtLlave.Size = new System.Drawing.Size(543, 20);
            this.txtLlave.TabIndex = 19;
            // 
            // btnConsAgua
            // 
            this.btnConsAgua.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.btnConsAgua.Appearance.Options.UseFont = true;
            this.btnConsAgua.Appearance.Options.UseTextOptions = true;
            this.btnConsAgua.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnConsAgua.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnConsAgua.Image = global::RallaTor.Tienda.Properties.Resources.ec0046_24;
            this.btnConsAgua.Location = new System.Drawing.Point(7, 70);
            this.btnConsAgua.Name = "btnConsAgua";
            this.btnConsAgua.Size = new System.Drawing.Size(710, 32);
            this.btnConsAgua.StyleController = this.layoutControl2;
            this.btnConsAgua.TabIndex = 15;
            this.btnConsAgua.Text = "[F1]                                                      Consultar";
            this.btnConsAgua.Click += new System.EventHandler(this.btnConsAgua_Click);
            // 
            // cBoxAgua_Llave
            // 
            this.cBoxAgua_Llave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxAgua_Llave.FormattingEnabled = true;
            this.cBoxAgua_Llave.Location = new System.Drawing.Point(174, 7);
            this.cBoxAgua_Llave.Name = "cBoxAgua_Llave";
            this.cBoxAgua_Llave.Size = new System.Drawing.Size(543, 30);
            this.cBoxAgua_Llave.TabIndex = 4;
            this.cBoxAgua_Llave.SelectedIndexChanged += new System.EventHandler(this.cBoxAgua_Llave_SelectedIndexChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControlGroup2.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup2.AppearanceTabPage.Header.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControlGroup2.AppearanceTabPage.Header.Options.UseFont = true;
            this.layoutControlGroup2.AppearanceTabPage.HeaderActive.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControlGroup2.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.layoutControlGroup2.AppearanceTabPage.HeaderDisabled.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControlGroup2.AppearanceTabPage.HeaderDisabled.Options.UseFont = true;
            this.layoutControlGroup2.AppearanceTabPage.HeaderHotTracked.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControlGroup2.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.layoutControlGroup2.AppearanceTabPage.PageClient.Font = new System.Drawing.Font("Arial", 14.25F);
            this.layoutControlGroup2.AppearanceTabPage.PageClient.Options.UseFont = true;
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem12,
            this.layoutControlItem8,
            this.layoutControlItem14,
            this.layoutControlItem11,
            this.layoutControlItem15,
            this.layoutControlItem9});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(723, 457);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Text = "layoutControlGroup1";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cBoxAgua_Llave;
            this.layoutControlItem2.CustomizationFormText = "Consultar por :";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem2.Size = new System.Drawing.Size(721, 32);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Text = "Consultar por :";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(162, 20);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnConsAgua;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 63);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem4.Size = new System.Drawing.Size(721, 43);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtLlave;
            this.layoutControlItem12.CustomizationFormText = "Valor :";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem12.Size = new System.Drawing.Size(721, 31);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem12.Text = "Valor :";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(162, 20);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.gridCtrlAguaPend;
            this.layoutControlItem8.CustomizationFormText = "  ";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem8.Size = new System.Drawing.Size(721, 225);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem8.Text = "  ";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(162, 20);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtNombClient;
            this.layoutControlItem14.CustomizationFormText = "Cliente :";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem14.Size = new System.Drawing.Size(721, 31);
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem14.Text = "Cliente :";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(162, 20);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtmoneda;
            this.layoutControlItem11.CustomizationFormText = "Moneda :";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 137);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem11.Size = new System.Drawing.Size(721, 31);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem11.Text = "Moneda :";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(162, 20);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtmonto;
            this.layoutControlItem15.CustomizationFormText = "Monto a Cancelar :";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
