/*
 * Declares the fields of the payments form, a partial class deriving from frmBase, and releases
 * its component container on disposal. Grid, vertical-grid, panel and button fields hold the
 * screen layout, several DsPDV and report datasets hold document data, and one field per payment
 * editor control type keeps those editors. Many of these fields are public, so other code can read
 * or replace them directly. Dispose frees the components container first and then always defers to
 * the base class.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;
using RallaTor.Utils;
using RallaTor.Model;
using RallaTor.Model.PDV;
using System.Data.SqlClient;
using System.Data.OleDb;
using RallaTor.Tienda.MainForms.Controls;
using System.IO.Ports;

using System.Data.OracleClient;
using RallaTor.Controls;

using RallaTor.GUI.FormBases;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// formulario de pagos
    /// </summary>
    public partial class frmPayments : frmBase
    {
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
    	private System.Windows.Forms.ImageList ilIcons;
        private DevExpress.XtraEditors.PanelControl panelControl3;
    	private DevExpress.XtraEditors.PanelControl panelControl2;
    	private RallaTor.Tienda.MainForms.Controls.ctlMaster ctlMaster1;
    	private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
    	private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
    	private RallaTor.Model.PDV.DsGeneral dsGeneral1;
    	private DevExpress.XtraEditors.PanelControl panelControl1;
    	private NumericKeyboard numericKeyboard1;
        /// <summary>
        /// These public datasets start as null, like any reference field, until something assigns
        /// them.
        /// </summary>
        public DsPDV DsFactura;
        public DsPDV DsRecibo;
       
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colTIPO_PAGO;
        private RepositoryItemLookUpEdit lueTipo;
        private GridColumn colVALOR;
        private GridColumn colMONEDA;
        private RepositoryItemLookUpEdit lueMoneda;
        private GridColumn colVALOR_MONEDA;
        private PanelControl panelControl4;
        private SimpleButton btnAgregarPago;
        public SimpleButton btnCreditCard;
        private PanelControl panelControl5;
        private PanelControl pnButtons;
        private SimpleButton btnFacturar;
        public SimpleButton btnCancelar;
        public SimpleButton btnCredit;
        public SimpleButton btnCheck;
        public SimpleButton btnCash;
        public SimpleButton btnVale;
        public SimpleButton btnExencion;
        public SimpleButton btnAnticipos;

        private DevExpress.XtraEditors.CheckEdit chkDonarVuelto;

        public RallaTor.Model.Reports.DsRepPreimpresos dsRepPreimpresos1;
        public RallaTor.Model.Reports.DsDespachos dsDespachos1;
        public SimpleButton btnFactManual;
        public SimpleButton btnTasaCambio;
        /// <summary>
        /// Public editor rows in the vertical grid, presumably for total, paid amount and change;
        /// other code can reach them without going through this form.
        /// </summary>
        public EditorRow rowTotal;
        public EditorRow rowAbonado;
        public EditorRow rowVuelto;
        public DsPDV dsNotaCredito;
        public SimpleButton btnDepositos;
        private Label lbCaption;

        public decimal cliente;
        public RallaTor.Model.Reports.DsRepGarantia dsRepGarantia1;
        private string formatoGarantia;
        private decimal montoTotal;
        public DsPDV DsPedido;
        public DsPDV DsVale;
        public SimpleButton btnEnganche;
        public SimpleButton btnProntoPago;
        public SimpleButton btnTransferencia;
        private decimal monedaBase;
        /// <summary>
        /// Both flags start false explicitly, so a new form instance begins with neither mode set.
        /// </summary>
        private bool esPagoAnticipado = false;
        public SimpleButton btnApartado;
        private decimal sesion;
        private bool esPagoCredito = false;
        private Panel panel1;
        private SimpleButton btnObservacion;

        private string observacion = "";
        public SimpleButton btnPoints;
        public SimpleButton btnAsociaciones;
        private SimpleButton btnGiftCard;
        private SimpleButton btnMonederoAlo;
        /// <summary>
        /// Static, so these two values are shared by every instance of the form and outlive any
        /// single form, unlike the instance fields around them.
        /// </summary>
        private static long documentoPreimpreso = 0;
        private static string subTipoDocumentoPreimpreso = "";
        private string varUrlPts;
        private string varCodemprPts;
        private string varCodsucPts;
        private string varArtCDesc;
        private string id;
        private string varUSRG;
        private string varPWDG;
        private SimpleButton btnCredix;
        public SimpleButton btnCredCuotsEk;

        /// <summary>
        /// An Int32 that starts at 0, so that value is what the form holds before anything sets a
        /// payment type.
        /// </summary>
        private Int32 paymentType = 0;

        /// <summary>
        /// Decimal amounts such as this one start at 0, so sums built from them begin from zero.
        /// </summary>
        private decimal efectivoEmpresa = 0;

        /// <summary>
        /// One field per payment editor control type; each holds null until an instance is
        /// assigned.
        /// </summary>
        private ctlCash csh;
        private ctlBankTransfer cBanktranfer;
        private ctlPoints cPoints;
        private ctlGiftCard cGiftCard;
        private ctlAsociaciones cAsociaciones;
        private ctlCredix cCredix;
        private ctlMonederoAlo cMonederoAlo;
        private ctlCredicuotsEk cCredCuotsEk;

        private ctlCreditCard crd;
        private ctlCheck chk;
        private ctlValesyCR vtr;
        private ctlExencionImpuesto exImp;
        private decimal amountValue = 0;
        private ctlPagosAnticipados pga;
        private ctlDatosFactura df;
        private ctlDeposito dep;


        private ctlProntoPago dpp;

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
            // disposing is false when the call comes from the finalizer, where managed objects
            // must not be touched, and components stays null when no component was added to the
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called on every path, whatever the branch above did, so frmBase and the Windows
            // Forms base class can release their own resources.
            base.Dispose(disposing);
        }
    }
}
