using System;
using System.Windows.Forms;
using RallaTor.GUI;
namespace RallaTor.Tienda.MainForms.Controls
{
    public class ctlDetail : RallaTor.GUI.ControlBases.ctlBase
    {
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        public DevExpress.XtraGrid.GridControl gdDetail;
        private RallaTor.Model.PDV.DsPDV dsTienda1;
        public DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bgvDetail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDOCUMENTO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLINEA;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSKU;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSKU_ALTERNO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCANTIDAD;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDESC_UINV;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSITUACION_SKU;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTIPO_DESPACHO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDESCRIPCION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPRECIO_ACTUAL;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPRECIO_CIMP;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIMPUESTO_SDESC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPRECIO_UNITARIO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCOSTO_PROMEDIO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPCT_DESCUENTO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDESCUENTO_CIMP;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDESCUENTO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPCT_IMPUESTO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIMPUESTO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPRECIO_CLIENTE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTOTAL_LINEA;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMOTIVO_ANULACION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUSUARIO_ANULO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFECHA_ANULACION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCREADO_EL;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNO_DOCUMENTO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSERIE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDOCUMENTO_PADRE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMANEJA_SERIES;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDESCRIPCION_LARGA;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMARCA;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTASA;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFINANCIERA;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCUOTAS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colULTIMA_CUOTA;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colENGANCHE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCANTIDAD_PAGOS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTOTAL_FINANCIADO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTOTAL_PAGOS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIMAGEN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVALE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDOCUMENTO_PADRE3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLINEA_PADRE3;
        private System.ComponentModel.IContainer components = null;

        public ctlDetail()
            : base()
        {
           
            InitializeComponent();
        }

        public RallaTor.Model.PDV.DsPDV DataSource
        {
            get {

                return gdDetail.DataSource as RallaTor.Model.PDV.DsPDV;
            }
            set
            {
                this.gdDetail.DataSource = value;
            }
        }

        private void bandedGridView1_DataManagerReset(object sender, EventArgs e)
        {

        }

        private void gdDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Tab)
            {
                Program.FrmMainPos.pos.ctlAddSkus1.txtSku.Focus();
            }

            else if (e.KeyValue == (int)Keys.Enter)
            {
                Program.FrmMainPos.btnDatosLinea_Click(null,null);
            }

        }

        private void gdDetail_DoubleClick(object sender, EventArgs e)
        {
            Program.FrmMainPos.btnDatosLinea_Click(null, null);
        }

        private void gdDetail_Click(object sender, EventArgs e)
        {

        }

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
            this.gdDetail = new DevExpress.XtraGrid.GridControl();
            this.dsTienda1 = new RallaTor.Model.PDV.DsPDV();
            this.bgvDetail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDOCUMENTO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLINEA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSKU = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSKU_ALTERNO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCANTIDAD = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDESC_UINV = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSITUACION_SKU = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTIPO_DESPACHO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDESCRIPCION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPRECIO_ACTUAL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPRECIO_CIMP = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIMPUESTO_SDESC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPRECIO_UNITARIO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCOSTO_PROMEDIO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPCT_DESCUENTO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDESCUENTO_CIMP = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDESCUENTO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPCT_IMPUESTO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIMPUESTO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPRECIO_CLIENTE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTOTAL_LINEA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMOTIVO_ANULACION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUSUARIO_ANULO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFECHA_ANULACION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCREADO_EL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNO_DOCUMENTO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSERIE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDOCUMENTO_PADRE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMANEJA_SERIES = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDESCRIPCION_LARGA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMARCA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTASA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFINANCIERA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCUOTAS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colULTIMA_CUOTA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colENGANCHE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCANTIDAD_PAGOS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTOTAL_FINANCIADO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTOTAL_PAGOS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIMAGEN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVALE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDOCUMENTO_PADRE3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLINEA_PADRE3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.gdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTienda1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgvDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // gdDetail
            // 
            this.gdDetail.DataMember = "TDA_DETALLE_PEDIDO";
            this.gdDetail.DataSource = this.dsTienda1;
            this.gdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdDetail.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdDetail.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdDetail.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdDetail.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdDetail.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdDetail.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdDetail.EmbeddedNavigator.Name = "";
            this.gdDetail.EmbeddedNavigator.TextStringFormat = "{0} de {1}";
            this.gdDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gdDetail.Location = new System.Drawing.Point(0, 0);
            this.gdDetail.MainView = this.bgvDetail;
            this.gdDetail.Name = "gdDetail";
            this.gdDetail.Size = new System.Drawing.Size(613, 347);
            this.gdDetail.TabIndex = 1;
            this.gdDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bgvDetail});
            this.gdDetail.DoubleClick += new System.EventHandler(this.gdDetail_DoubleClick);
            this.gdDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gdDetail_KeyDown);
            this.gdDetail.Click += new System.EventHandler(this.gdDetail_Click);
            // 
            // dsTienda1
            // 
            this.dsTienda1.DataSetName = "DsTienda";
            this.dsTienda1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bgvDetail
            // 
            this.bgvDetail.Appearance.BandPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.BandPanel.Options.UseFont = true;
            this.bgvDetail.Appearance.BandPanelBackground.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.BandPanelBackground.Options.UseFont = true;
            this.bgvDetail.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.bgvDetail.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.bgvDetail.Appearance.DetailTip.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.DetailTip.Options.UseFont = true;
            this.bgvDetail.Appearance.Empty.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.Empty.Options.UseFont = true;
            this.bgvDetail.Appearance.EvenRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.EvenRow.Options.UseFont = true;
            this.bgvDetail.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.FilterCloseButton.Options.UseFont = true;
            this.bgvDetail.Appearance.FilterPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.FilterPanel.Options.UseFont = true;
            this.bgvDetail.Appearance.FixedLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.FixedLine.Options.UseFont = true;
            this.bgvDetail.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.FocusedCell.Options.UseFont = true;
            this.bgvDetail.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.FocusedRow.Options.UseFont = true;
            this.bgvDetail.Appearance.FooterPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.FooterPanel.Options.UseFont = true;
            this.bgvDetail.Appearance.GroupButton.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.GroupButton.Options.UseFont = true;
            this.bgvDetail.Appearance.GroupFooter.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.GroupFooter.Options.UseFont = true;
            this.bgvDetail.Appearance.GroupPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.GroupPanel.Options.UseFont = true;
            this.bgvDetail.Appearance.GroupRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.GroupRow.Options.UseFont = true;
            this.bgvDetail.Appearance.HeaderPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.HeaderPanel.Options.UseFont = true;
            this.bgvDetail.Appearance.HeaderPanelBackground.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.HeaderPanelBackground.Options.UseFont = true;
            this.bgvDetail.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.HideSelectionRow.Options.UseFont = true;
            this.bgvDetail.Appearance.HorzLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.HorzLine.Options.UseFont = true;
            this.bgvDetail.Appearance.OddRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.OddRow.Options.UseFont = true;
            this.bgvDetail.Appearance.Preview.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.Preview.Options.UseFont = true;
            this.bgvDetail.Appearance.Row.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.Row.Options.UseFont = true;
            this.bgvDetail.Appearance.RowSeparator.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.RowSeparator.Options.UseFont = true;
            this.bgvDetail.Appearance.SelectedRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.SelectedRow.Options.UseFont = true;
            this.bgvDetail.Appearance.TopNewRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.TopNewRow.Options.UseFont = true;
            this.bgvDetail.Appearance.VertLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.bgvDetail.Appearance.VertLine.Options.UseFont = true;
            this.bgvDetail.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2,
            this.gridBand1,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand6,
            this.gridBand7,
            this.gridBand8});
            this.bgvDetail.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colDOCUMENTO,
            this.colLINEA,
            this.colSKU,
            this.colSKU_ALTERNO,
            this.colCANTIDAD,
            this.colDESC_UINV,
            this.colSITUACION_SKU,
            this.colTIPO_DESPACHO,
            this.colDESCRIPCION,
            this.colPRECIO_ACTUAL,
            this.colPRECIO_CIMP,
            this.colIMPUESTO_SDESC,
            this.colPRECIO_UNITARIO,
            this.colCOSTO_PROMEDIO,
            this.colPCT_DESCUENTO,
            this.colDESCUENTO_CIMP,
            this.colDESCUENTO,
            this.colPCT_IMPUESTO,
            this.colIMPUESTO,
            this.colPRECIO_CLIENTE,
            this.colTOTAL_LINEA,
            this.colMOTIVO_ANULACION,
            this.colUSUARIO_ANULO,
            this.colFECHA_ANULACION,
            this.colCREADO_EL,
            this.colNO_DOCUMENTO,
            this.colSERIE,
            this.colDOCUMENTO_PADRE,
            this.colMANEJA_SERIES,
            this.colDESCRIPCION_LARGA,
            this.colMARCA,
            this.colTASA,
            this.colFINANCIERA,
            this.colCUOTAS,
            this.colULTIMA_CUOTA,
            this.colENGANCHE,
            this.colCANTIDAD_PAGOS,
            this.colTOTAL_FINANCIADO,
            this.colTOTAL_PAGOS,
            this.colIMAGEN,
            this.colVALE,
            this.colDOCUMENTO_PADRE3,
            this.colLINEA_PADRE3});
            this.bgvDetail.GridControl = this.gdDetail;
            this.bgvDetail.Name = "bgvDetail";
            this.bgvDetail.OptionsBehavior.Editable = false;
            this.bgvDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.bgvDetail.OptionsSelection.UseIndicatorForSelection = false;
            this.bgvDetail.OptionsView.ShowBands = false;
            this.bgvDetail.OptionsView.ShowColumnHeaders = false;
            this.bgvDetail.OptionsView.ShowGroupPanel = false;
            this.bgvDetail.OptionsView.ShowIndicator = false;
            this.bgvDetail.OptionsView.ShowVertLines = false;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Despacho";
            this.gridBand2.Columns.Add(this.colDOCUMENTO);
            this.gridBand2.Columns.Add(this.colLINEA);
            this.gridBand2.Columns.Add(this.colSKU);
            this.gridBand2.Columns.Add(this.colSKU_ALTERNO);
            this.gridBand2.Columns.Add(this.colCANTIDAD);
            this.gridBand2.Columns.Add(this.colDESC_UINV);
            this.gridBand2.Columns.Add(this.colSITUACION_SKU);
            this.gridBand2.Columns.Add(this.colTIPO_DESPACHO);
            this.gridBand2.Columns.Add(this.colDESCRIPCION);
            this.gridBand2.Columns.Add(this.colPRECIO_ACTUAL);
            this.gridBand2.Columns.Add(this.colPRECIO_CIMP);
            this.gridBand2.Columns.Add(this.colIMPUESTO_SDESC);
            this.gridBand2.Columns.Add(this.colPRECIO_UNITARIO);
            this.gridBand2.Columns.Add(this.colCOSTO_PROMEDIO);
            this.gridBand2.Columns.Add(this.colDESCUENTO_CIMP);
            this.gridBand2.Columns.Add(this.colDESCUENTO);
            this.gridBand2.Columns.Add(this.colPCT_IMPUESTO);
            this.gridBand2.Columns.Add(this.colIMPUESTO);
            this.gridBand2.Columns.Add(this.colPRECIO_CLIENTE);
            this.gridBand2.Columns.Add(this.colTOTAL_LINEA);
            this.gridBand2.Columns.Add(this.colPCT_DESCUENTO);
            this.gridBand2.Columns.Add(this.colMOTIVO_ANULACION);
            this.gridBand2.Columns.Add(this.colUSUARIO_ANULO);
            this.gridBand2.Columns.Add(this.colFECHA_ANULACION);
            this.gridBand2.Columns.Add(this.colCREADO_EL);
            this.gridBand2.Columns.Add(this.colNO_DOCUMENTO);
            this.gridBand2.Columns.Add(this.colSERIE);
            this.gridBand2.Columns.Add(this.colDOCUMENTO_PADRE);
            this.gridBand2.Columns.Add(this.colMANEJA_SERIES);
            this.gridBand2.Columns.Add(this.colDESCRIPCION_LARGA);
            this.gridBand2.Columns.Add(this.colMARCA);
            this.gridBand2.Columns.Add(this.colTASA);
            this.gridBand2.Columns.Add(this.colFINANCIERA);
            this.gridBand2.Columns.Add(this.colCUOTAS);
            this.gridBand2.Columns.Add(this.colULTIMA_CUOTA);
            this.gridBand2.Columns.Add(this.colENGANCHE);
            this.gridBand2.Columns.Add(this.colCANTIDAD_PAGOS);
            this.gridBand2.Columns.Add(this.colTOTAL_FINANCIADO);
            this.gridBand2.Columns.Add(this.colTOTAL_PAGOS);
            this.gridBand2.Columns.Add(this.colIMAGEN);
            this.gridBand2.Columns.Add(this.colVALE);
            this.gridBand2.Columns.Add(this.colDOCUMENTO_PADRE3);
            this.gridBand2.Columns.Add(this.colLINEA_PADRE3);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 680;
            // 
            // colDOCUMENTO
            // 
            this.colDOCUMENTO.Caption = "DOCUMENTO";
            this.colDOCUMENTO.FieldName = "DOCUMENTO";
            this.colDOCUMENTO.Name = "colDOCUMENTO";
            this.colDOCUMENTO.OptionsColumn.AllowEdit = false;
            this.colDOCUMENTO.OptionsColumn.AllowFocus = false;
            this.colDOCUMENTO.OptionsColumn.ReadOnly = true;
            // 
            // colLINEA
            // 
            this.colLINEA.Caption = "LINEA";
            this.colLINEA.FieldName = "LINEA";
            this.colLINEA.Name = "colLINEA";
            this.colLINEA.OptionsColumn.AllowEdit = false;
            this.colLINEA.OptionsColumn.AllowFocus = false;
            this.colLINEA.OptionsColumn.ReadOnly = true;
            // 
            // colSKU
            // 
            this.colSKU.Caption = "SKU";
            this.colSKU.FieldName = "SKU";
            this.colSKU.Name = "colSKU";
            this.colSKU.OptionsColumn.AllowEdit = false;
            this.colSKU.OptionsColumn.AllowFocus = false;
            this.colSKU.OptionsColumn.ReadOnly = true;
            // 
            // colSKU_ALTERNO
            // 
            this.colSKU_ALTERNO.Caption = "SKU_ALTERNO";
            this.colSKU_ALTERNO.FieldName = "SKU_ALTERNO";
            this.colSKU_ALTERNO.Name = "colSKU_ALTERNO";
            this.colSKU_ALTERNO.OptionsColumn.AllowEdit = false;
            this.colSKU_ALTERNO.OptionsColumn.AllowFocus = false;
            this.colSKU_ALTERNO.OptionsColumn.ReadOnly = true;
            // 
            // colCANTIDAD
            // 
            this.colCANTIDAD.Caption = "Cantidad";
            this.colCANTIDAD.FieldName = "CANTIDAD";
            this.colCANTIDAD.Name = "colCANTIDAD";
            this.colCANTIDAD.OptionsColumn.AllowEdit = false;
            this.colCANTIDAD.OptionsColumn.AllowFocus = false;
            this.colCANTIDAD.OptionsColumn.ReadOnly = true;
            this.colCANTIDAD.Visible = true;
            this.colCANTIDAD.Width = 39;
            // 
            // colDESC_UINV
            // 
            this.colDESC_UINV.Caption = "DESC_UINV";
            this.colDESC_UINV.FieldName = "DESC_UINV";
            this.colDESC_UINV.Name = "colDESC_UINV";
            this.colDESC_UINV.OptionsColumn.AllowEdit = false;
            this.colDESC_UINV.OptionsColumn.AllowFocus = false;
            this.colDESC_UINV.OptionsColumn.ReadOnly = true;
            // 
            // colSITUACION_SKU
            // 
            this.colSITUACION_SKU.Caption = "SITUACION_SKU";
            this.colSITUACION_SKU.FieldName = "SITUACION_SKU";
            this.colSITUACION_SKU.Name = "colSITUACION_SKU";
            this.colSITUACION_SKU.OptionsColumn.AllowEdit = false;
            this.colSITUACION_SKU.OptionsColumn.AllowFocus = false;
            this.colSITUACION_SKU.OptionsColumn.ReadOnly = true;
            // 
            // colTIPO_DESPACHO
            // 
            this.colTIPO_DESPACHO.Caption = "TIPO_DESPACHO";
            this.colTIPO_DESPACHO.FieldName = "TIPO_DESPACHO";
            this.colTIPO_DESPACHO.Name = "colTIPO_DESPACHO";
            this.colTIPO_DESPACHO.OptionsColumn.AllowEdit = false;
            this.colTIPO_DESPACHO.OptionsColumn.AllowFocus = false;
            this.colTIPO_DESPACHO.OptionsColumn.ReadOnly = true;
            // 
            // colDESCRIPCION
            // 
            this.colDESCRIPCION.Caption = "Descripcion";
            this.colDESCRIPCION.FieldName = "DESCRIPCION";
            this.colDESCRIPCION.Name = "colDESCRIPCION";
            this.colDESCRIPCION.OptionsColumn.AllowEdit = false;
            this.colDESCRIPCION.OptionsColumn.AllowFocus = false;
            this.colDESCRIPCION.OptionsColumn.ReadOnly = true;
            this.colDESCRIPCION.Visible = true;
            this.colDESCRIPCION.Width = 330;
            // 
            // colPRECIO_ACTUAL
            // 
            this.colPRECIO_ACTUAL.Caption = "PRECIO_ACTUAL";
            this.colPRECIO_ACTUAL.FieldName = "PRECIO_ACTUAL";
            this.colPRECIO_ACTUAL.Name = "colPRECIO_ACTUAL";
            this.colPRECIO_ACTUAL.OptionsColumn.AllowEdit = false;
            this.colPRECIO_ACTUAL.OptionsColumn.AllowFocus = false;
            this.colPRECIO_ACTUAL.OptionsColumn.ReadOnly = true;
            // 
            // colPRECIO_CIMP
            // 
            this.colPRECIO_CIMP.Caption = "Precio Unitario";
            this.colPRECIO_CIMP.DisplayFormat.FormatString = "{0:n}";
            this.colPRECIO_CIMP.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPRECIO_CIMP.FieldName = "CUSTOM2";
            this.colPRECIO_CIMP.Name = "colPRECIO_CIMP";
            this.colPRECIO_CIMP.OptionsColumn.AllowEdit = false;
            this.colPRECIO_CIMP.OptionsColumn.AllowFocus = false;
            this.colPRECIO_CIMP.OptionsColumn.ReadOnly = true;
            this.colPRECIO_CIMP.Visible = true;
            // 
            // colIMPUESTO_SDESC
            // 
            this.colIMPUESTO_SDESC.Caption = "IMPUESTO_SDESC";
            this.colIMPUESTO_SDESC.FieldName = "IMPUESTO_SDESC";
            this.colIMPUESTO_SDESC.Name = "colIMPUESTO_SDESC";
            this.colIMPUESTO_SDESC.OptionsColumn.AllowEdit = false;
            this.colIMPUESTO_SDESC.OptionsColumn.AllowFocus = false;
            this.colIMPUESTO_SDESC.OptionsColumn.ReadOnly = true;
            // 
            // colPRECIO_UNITARIO
            // 
            this.colPRECIO_UNITARIO.Caption = "PRECIO_UNITARIO";
            this.colPRECIO_UNITARIO.FieldName = "PRECIO_UNITARIO";
            this.colPRECIO_UNITARIO.Name = "colPRECIO_UNITARIO";
            this.colPRECIO_UNITARIO.OptionsColumn.AllowEdit = false;
            this.colPRECIO_UNITARIO.OptionsColumn.AllowFocus = false;
            this.colPRECIO_UNITARIO.OptionsColumn.ReadOnly = true;
            // 
            // colCOSTO_PROMEDIO
            // 
            this.colCOSTO_PROMEDIO.Caption = "COSTO_PROMEDIO";
            this.colCOSTO_PROMEDIO.FieldName = "COSTO_PROMEDIO";
            this.colCOSTO_PROMEDIO.Name = "colCOSTO_PROMEDIO";
            this.colCOSTO_PROMEDIO.OptionsColumn.AllowEdit = false;
            this.colCOSTO_PROMEDIO.OptionsColumn.AllowFocus = false;
            this.colCOSTO_PROMEDIO.OptionsColumn.ReadOnly = true;
            // 
            // colPCT_DESCUENTO
            // 
            this.colPCT_DESCUENTO.Caption = "%Descuento";
            this.colPCT_DESCUENTO.FieldName = "PCT_DESCUENTO";
            this.colPCT_DESCUENTO.Name = "colPCT_DESCUENTO";
            this.colPCT_DESCUENTO.OptionsColumn.AllowEdit = false;
            this.colPCT_DESCUENTO.OptionsColumn.AllowFocus = false;
            this.colPCT_DESCUENTO.OptionsColumn.ReadOnly = true;
            this.colPCT_DESCUENTO.Visible = true;
            // 
            // colDESCUENTO_CIMP
            // 
            this.colDESCUENTO_CIMP.Caption = "Descuento";
            this.colDESCUENTO_CIMP.DisplayFormat.FormatString = "{0:n}";
            this.colDESCUENTO_CIMP.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDESCUENTO_CIMP.FieldName = "CUSTOM1";
            this.colDESCUENTO_CIMP.Name = "colDESCUENTO_CIMP";
            this.colDESCUENTO_CIMP.OptionsColumn.AllowEdit = false;
            this.colDESCUENTO_CIMP.OptionsColumn.AllowFocus = false;
            this.colDESCUENTO_CIMP.OptionsColumn.ReadOnly = true;
            this.colDESCUENTO_CIMP.Visible = true;
            this.colDESCUENTO_CIMP.Width = 76;
            // 
            // colDESCUENTO
            // 
            this.colDESCUENTO.Caption = "DESCUENTO";
            this.colDESCUENTO.FieldName = "CUSTOM1";
            this.colDESCUENTO.Name = "colDESCUENTO";
            this.colDESCUENTO.OptionsColumn.AllowEdit = false;
            this.colDESCUENTO.OptionsColumn.AllowFocus = false;
            this.colDESCUENTO.OptionsColumn.ReadOnly = true;
            // 
            // colPCT_IMPUESTO
            // 
            this.colPCT_IMPUESTO.Caption = "PCT_IMPUESTO";
            this.colPCT_IMPUESTO.FieldName = "PCT_IMPUESTO";
            this.colPCT_IMPUESTO.Name = "colPCT_IMPUESTO";
            this.colPCT_IMPUESTO.OptionsColumn.AllowEdit = false;
            this.colPCT_IMPUESTO.OptionsColumn.AllowFocus = false;
            this.colPCT_IMPUESTO.OptionsColumn.ReadOnly = true;
            // 
            // colIMPUESTO
            // 
            this.colIMPUESTO.Caption = "IMPUESTO";
            this.colIMPUESTO.FieldName = "IMPUESTO";
            this.colIMPUESTO.Name = "colIMPUESTO";
            this.colIMPUESTO.OptionsColumn.AllowEdit = false;
            this.colIMPUESTO.OptionsColumn.AllowFocus = false;
            this.colIMPUESTO.OptionsColumn.ReadOnly = true;
            // 
            // colPRECIO_CLIENTE
            // 
            this.colPRECIO_CLIENTE.Caption = "PRECIO_CLIENTE";
            this.colPRECIO_CLIENTE.FieldName = "PRECIO_CLIENTE";
            this.colPRECIO_CLIENTE.Name = "colPRECIO_CLIENTE";
            this.colPRECIO_CLIENTE.OptionsColumn.AllowEdit = false;
            this.colPRECIO_CLIENTE.OptionsColumn.AllowFocus = false;
            this.colPRECIO_CLIENTE.OptionsColumn.ReadOnly = true;
            // 
            // colTOTAL_LINEA
            // 
            this.colTOTAL_LINEA.Caption = "TOTAL_LINEA";
            this.colTOTAL_LINEA.DisplayFormat.FormatString = "{0:n}";
            this.colTOTAL_LINEA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTOTAL_LINEA.FieldName = "TOTAL_LINEA";
            this.colTOTAL_LINEA.Name = "colTOTAL_LINEA";
            this.colTOTAL_LINEA.OptionsColumn.AllowEdit = false;
            this.colTOTAL_LINEA.OptionsColumn.AllowFocus = false;
            this.colTOTAL_LINEA.OptionsColumn.ReadOnly = true;
            this.colTOTAL_LINEA.Visible = true;
            this.colTOTAL_LINEA.Width = 85;
            // 
            // colMOTIVO_ANULACION
            // 
            this.colMOTIVO_ANULACION.Caption = "MOTIVO_ANULACION";
            this.colMOTIVO_ANULACION.FieldName = "MOTIVO_ANULACION";
            this.colMOTIVO_ANULACION.Name = "colMOTIVO_ANULACION";
            this.colMOTIVO_ANULACION.OptionsColumn.AllowEdit = false;
            this.colMOTIVO_ANULACION.OptionsColumn.AllowFocus = false;
            this.colMOTIVO_ANULACION.OptionsColumn.ReadOnly = true;
            // 
            // colUSUARIO_ANULO
            // 
            this.colUSUARIO_ANULO.Caption = "USUARIO_ANULO";
            this.colUSUARIO_ANULO.FieldName = "USUARIO_ANULO";
            this.colUSUARIO_ANULO.Name = "colUSUARIO_ANULO";
            this.colUSUARIO_ANULO.OptionsColumn.AllowEdit = false;
            this.colUSUARIO_ANULO.OptionsColumn.AllowFocus = false;
            this.colUSUARIO_ANULO.OptionsColumn.ReadOnly = true;
            // 
            // colFECHA_ANULACION
            // 
            this.colFECHA_ANULACION.Caption = "FECHA_ANULACION";
            this.colFECHA_ANULACION.FieldName = "FECHA_ANULACION";
            this.colFECHA_ANULACION.Name = "colFECHA_ANULACION";
            this.colFECHA_ANULACION.OptionsColumn.AllowEdit = false;
            this.colFECHA_ANULACION.OptionsColumn.AllowFocus = false;
            this.colFECHA_ANULACION.OptionsColumn.ReadOnly = true;
            // 
            // colCREADO_EL
            // 
            this.colCREADO_EL.Caption = "CREADO_EL";
            this.colCREADO_EL.FieldName = "CREADO_EL";
            this.colCREADO_EL.Name = "colCREADO_EL";
            this.colCREADO_EL.OptionsColumn.AllowEdit = false;
            this.colCREADO_EL.OptionsColumn.AllowFocus = false;
            this.colCREADO_EL.OptionsColumn.ReadOnly = true;
            // 
            // colNO_DOCUMENTO
            // 
            this.colNO_DOCUMENTO.Caption = "NO_DOCUMENTO";
            this.colNO_DOCUMENTO.FieldName = "NO_DOCUMENTO";
            this.colNO_DOCUMENTO.Name = "colNO_DOCUMENTO";
            this.colNO_DOCUMENTO.OptionsColumn.AllowEdit = false;
            this.colNO_DOCUMENTO.OptionsColumn.AllowFocus = false;
            this.colNO_DOCUMENTO.OptionsColumn.ReadOnly = true;
            // 
            // colSERIE
            // 
            this.colSERIE.Caption = "SERIE";
            this.colSERIE.FieldName = "SERIE";
            this.colSERIE.Name = "colSERIE";
            this.colSERIE.OptionsColumn.AllowEdit = false;
            this.colSERIE.OptionsColumn.AllowFocus = false;
            this.colSERIE.OptionsColumn.ReadOnly = true;
            // 
            // colDOCUMENTO_PADRE
            // 
            this.colDOCUMENTO_PADRE.Caption = "DOCUMENTO_PADRE";
            this.colDOCUMENTO_PADRE.FieldName = "DOCUMENTO_PADRE";
            this.colDOCUMENTO_PADRE.Name = "colDOCUMENTO_PADRE";
            this.colDOCUMENTO_PADRE.OptionsColumn.AllowEdit = false;
            this.colDOCUMENTO_PADRE.OptionsColumn.AllowFocus = false;
            this.colDOCUMENTO_PADRE.OptionsColumn.ReadOnly = true;
            // 
            // colMANEJA_SERIES
            // 
            this.colMANEJA_SERIES.Caption = "MANEJA_SERIES";
            this.colMANEJA_SERIES.FieldName = "MANEJA_SERIES";
            this.colMANEJA_SERIES.Name = "colMANEJA_SERIES";
            this.colMANEJA_SERIES.OptionsColumn.AllowEdit = false;
            this.colMANEJA_SERIES.OptionsColumn.AllowFocus = false;
            this.colMANEJA_SERIES.OptionsColumn.ReadOnly = true;
            // 
            // colDESCRIPCION_LARGA
            // 
            this.colDESCRIPCION_LARGA.Caption = "DESCRIPCION_LARGA";
            this.colDESCRIPCION_LARGA.FieldName = "DESCRIPCION_LARGA";
            this.colDESCRIPCION_LARGA.Name = "colDESCRIPCION_LARGA";
            this.colDESCRIPCION_LARGA.OptionsColumn.AllowEdit = false;
            this.colDESCRIPCION_LARGA.OptionsColumn.AllowFocus = false;
            this.colDESCRIPCION_LARGA.OptionsColumn.ReadOnly = true;
            // 
            // colMARCA
            // 
            this.colMARCA.Caption = "MARCA";
            this.colMARCA.FieldName = "MARCA";
            this.colMARCA.Name = "colMARCA";
            this.colMARCA.OptionsColumn.AllowEdit = false;
            this.colMARCA.OptionsColumn.AllowFocus = false;
            this.colMARCA.OptionsColumn.ReadOnly = true;
            // 
            // colTASA
            // 
            this.colTASA.Caption = "TASA";
            this.colTASA.FieldName = "TASA";
            this.colTASA.Name = "colTASA";
            this.colTASA.OptionsColumn.AllowEdit = false;
            this.colTASA.OptionsColumn.AllowFocus = false;
            this.colTASA.OptionsColumn.ReadOnly = true;
            // 
            // colFINANCIERA
            // 
            this.colFINANCIERA.Caption = "FINANCIERA";
            this.colFINANCIERA.FieldName = "FINANCIERA";
            this.colFINANCIERA.Name = "colFINANCIERA";
            this.colFINANCIERA.OptionsColumn.AllowEdit = false;
            this.colFINANCIERA.OptionsColumn.AllowFocus = false;
            this.colFINANCIERA.OptionsColumn.ReadOnly = true;
            // 
            // colCUOTAS
            // 
            this.colCUOTAS.Caption = "CUOTAS";
            this.colCUOTAS.FieldName = "CUOTAS";
            this.colCUOTAS.Name = "colCUOTAS";
            this.colCUOTAS.OptionsColumn.AllowEdit = false;
            this.colCUOTAS.OptionsColumn.AllowFocus = false;
            this.colCUOTAS.OptionsColumn.ReadOnly = true;
            // 
            // colULTIMA_CUOTA
            // 
            this.colULTIMA_CUOTA.Caption = "ULTIMA_CUOTA";
            this.colULTIMA_CUOTA.FieldName = "ULTIMA_CUOTA";
            this.colULTIMA_CUOTA.Name = "colULTIMA_CUOTA";
            this.colULTIMA_CUOTA.OptionsColumn.AllowEdit = false;
            this.colULTIMA_CUOTA.OptionsColumn.AllowFocus = false;
            this.colULTIMA_CUOTA.OptionsColumn.ReadOnly = true;
            // 
            // colENGANCHE
            // 
            this.colENGANCHE.Caption = "ENGANCHE";
            this.colENGANCHE.FieldName = "ENGANCHE";
            this.colENGANCHE.Name = "colENGANCHE";
            this.colENGANCHE.OptionsColumn.AllowEdit = false;
            this.colENGANCHE.OptionsColumn.AllowFocus = false;
            this.colENGANCHE.OptionsColumn.ReadOnly = true;
            // 
            // colCANTIDAD_PAGOS
            // 
            this.colCANTIDAD_PAGOS.Caption = "CANTIDAD_PAGOS";
            this.colCANTIDAD_PAGOS.FieldName = "CANTIDAD_PAGOS";
            this.colCANTIDAD_PAGOS.Name = "colCANTIDAD_PAGOS";
            this.colCANTIDAD_PAGOS.OptionsColumn.AllowEdit = false;
            this.colCANTIDAD_PAGOS.OptionsColumn.AllowFocus = false;
            this.colCANTIDAD_PAGOS.OptionsColumn.ReadOnly = true;
            // 
            // colTOTAL_FINANCIADO
            // 
            this.colTOTAL_FINANCIADO.Caption = "TOTAL_FINANCIADO";
            this.colTOTAL_FINANCIADO.FieldName = "TOTAL_FINANCIADO";
            this.colTOTAL_FINANCIADO.Name = "colTOTAL_FINANCIADO";
            this.colTOTAL_FINANCIADO.OptionsColumn.AllowEdit = false;
            this.colTOTAL_FINANCIADO.OptionsColumn.AllowFocus = false;
            this.colTOTAL_FINANCIADO.OptionsColumn.ReadOnly = true;
            // 
            // colTOTAL_PAGOS
            // 
            this.colTOTAL_PAGOS.Caption = "TOTAL_PAGOS";
            this.colTOTAL_PAGOS.FieldName = "TOTAL_PAGOS";
            this.colTOTAL_PAGOS.Name = "colTOTAL_PAGOS";
            this.colTOTAL_PAGOS.OptionsColumn.AllowEdit = false;
            this.colTOTAL_PAGOS.OptionsColumn.AllowFocus = false;
            this.colTOTAL_PAGOS.OptionsColumn.ReadOnly = true;
            // 
            // colIMAGEN
            // 
            this.colIMAGEN.Caption = "IMAGEN";
            this.colIMAGEN.FieldName = "IMAGEN";
            this.colIMAGEN.Name = "colIMAGEN";
            this.colIMAGEN.OptionsColumn.AllowEdit = false;
            this.colIMAGEN.OptionsColumn.AllowFocus = false;
            this.colIMAGEN.OptionsColumn.ReadOnly = true;
            // 
            // colVALE
            // 
            this.colVALE.Caption = "VALE";
            this.colVALE.FieldName = "VALE";
            this.colVALE.Name = "colVALE";
            this.colVALE.OptionsColumn.AllowEdit = false;
            this.colVALE.OptionsColumn.AllowFocus = false;
            this.colVALE.OptionsColumn.ReadOnly = true;
            // 
            // colDOCUMENTO_PADRE3
            // 
            this.colDOCUMENTO_PADRE3.Caption = "DOCUMENTO_PADRE3";
            this.colDOCUMENTO_PADRE3.FieldName = "DOCUMENTO_PADRE3";
            this.colDOCUMENTO_PADRE3.Name = "colDOCUMENTO_PADRE3";
            this.colDOCUMENTO_PADRE3.OptionsColumn.AllowEdit = false;
            this.colDOCUMENTO_PADRE3.OptionsColumn.AllowFocus = false;
            this.colDOCUMENTO_PADRE3.OptionsColumn.ReadOnly = true;
            // 
            // colLINEA_PADRE3
            // 
            this.colLINEA_PADRE3.Caption = "LINEA_PADRE3";
            this.colLINEA_PADRE3.FieldName = "LINEA_PADRE3";
            this.colLINEA_PADRE3.Name = "colLINEA_PADRE3";
            this.colLINEA_PADRE3.OptionsColumn.AllowEdit = false;
            this.colLINEA_PADRE3.OptionsColumn.AllowFocus = false;
            this.colLINEA_PADRE3.OptionsColumn.ReadOnly = true;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Producto";
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 20;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Precio";
            this.gridBand3.MinWidth = 20;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Visible = false;
            this.gridBand3.Width = 140;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "Descuento";
            this.gridBand4.MinWidth = 20;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Visible = false;
            this.gridBand4.Width = 200;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "Impuesto";
            this.gridBand5.MinWidth = 20;
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Visible = false;
            this.gridBand5.Width = 225;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "Costos";
            this.gridBand6.MinWidth = 20;
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.Visible = false;
            this.gridBand6.Width = 75;
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "Totales";
            this.gridBand7.MinWidth = 20;
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.Width = 20;
            // 
            // gridBand8
            // 
            this.gridBand8.Caption = "Anulación";
            this.gridBand8.MinWidth = 20;
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.Visible = false;
            this.gridBand8.Width = 388;
            // 
            // ctlDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.gdDetail);
            this.Name = "ctlDetail";
            ((System.ComponentModel.ISupportInitialize)(this.gdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTienda1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgvDetail)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
