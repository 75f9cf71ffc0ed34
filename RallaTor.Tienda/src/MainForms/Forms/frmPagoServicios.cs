/*
 * Declares the state of a payment form derived from frmBase: the DevExpress, Crystal Reports and
 * WinForms controls it holds, the string and data fields that carry working values between its
 * members, and an untyped list. Instance string fields in the Variables region start as
 * string.Empty, the two BN credential fields are read from the program settings when the form is
 * created, and the later unassigned fields start as null. Two fields are static, so every instance
 * of the form shares them. Disposal releases the components container first and then always defers
 * to the base form.
 */
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using RallaTor.GUI.FormBases;
using System.Collections;
using System.Web.Services;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.OleDb;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// Pago de Servicios
    /// </summary>
    public partial class frmPagoServicios : frmBase
    {
        #region // Declaraciones Generales //

        #region // Controles //
        /// <summary>
        /// Every control field starts as null until it is assigned, so any member that touches one
        /// before the controls are created throws a NullReferenceException.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnTeclado;
        private DevExpress.XtraEditors.SimpleButton btnTelefonia;
        private DevExpress.XtraEditors.PanelControl pnCaption;
        private System.Windows.Forms.Label lbCaption;
        private DevExpress.XtraEditors.PanelControl pnButtons;
        private DevExpress.XtraEditors.SimpleButton btnRecargar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.PanelControl pnArea;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pgGenerales;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txteNumTel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl pnReporte;
        /// <summary>
        /// A CrystalReportViewer shows only the report assigned to its own ReportSource, and this
        /// form declares several separate viewers, so a report loaded into one does not appear in
        /// any other.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.PanelControl pnlTelefonia;
        private DevExpress.XtraEditors.PanelControl PNSUBMENU;
        private DevExpress.XtraEditors.SimpleButton btnInforme;
        private DevExpress.XtraEditors.PanelControl pnCReportes;
        private DevExpress.XtraGrid.GridControl GridCRepJorn;
        /// <summary>
        /// txteMonto is a DevExpress TextEdit and is a different field from txtmonto, a WinForms
        /// TextBox; C# names are case-sensitive, so the two cannot be swapped by accident without
        /// changing which control is read.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txteMonto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnArqRecarga;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Panel pnlProveedor;
        /// <summary>
        /// An ImageComboBoxEdit item pairs a value with an image index; the images are drawn from
        /// an ImageCollection such as iCImagenes only when the editor's Images property points to
        /// it, and the chosen value is read through EditValue.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit iCBoxProveedor;
        private DevExpress.Utils.ImageCollection iCImagenes;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit iCBoxServ;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton sbtnImprimir;
        private DevExpress.XtraEditors.SimpleButton btnAgua;
        private DevExpress.XtraEditors.PanelControl pnlAgua;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ImageComboBoxEdit iCBoxAgua_Inst;
        private DevExpress.XtraEditors.ImageComboBoxEdit iCBoxAgua_Conv;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton sBtnRepAgua;
        private DevExpress.XtraEditors.SimpleButton sBtnAgua_Reimp;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraGrid.GridControl gridCtrlAgua;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer CRVAgua;
        private DevExpress.XtraEditors.PanelControl pnAgua_Area;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.Panel PnlFondo;
        /// <summary>
        /// Unlike the DevExpress editors around it, this is a plain WinForms ComboBox, so its
        /// choice is read through SelectedItem or SelectedIndex, and SelectedIndex is -1 when
        /// nothing is chosen.
        /// </summary>
        private System.Windows.Forms.ComboBox cBoxAgua_Llave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnConsAgua;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// WinForms TextBox fields such as this one expose their content only as the Text string,
        /// so any amount typed into them has to be parsed before arithmetic.
        /// </summary>
        private System.Windows.Forms.TextBox txtLlave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraGrid.GridControl gridCtrlAguaPend;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.SimpleButton sbtnPagar;
        private System.Windows.Forms.TextBox txtNombClient;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private System.Windows.Forms.TextBox txtmoneda;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        /// <summary>
        /// Not the same control as txteMonto; reading the wrong one gives the other panel's amount.
        /// </summary>
        private System.Windows.Forms.TextBox txtmonto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton sBtnRev;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.SimpleButton sBtnRevP;
        private DevExpress.XtraGrid.GridControl gCtrlHRev;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer2;
        /// <summary>
        /// The name is kept exactly as spelled, in capitals, and must be referenced that way.
        /// </summary>
        private System.Windows.Forms.TextBox txtICEMES;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.PanelControl pnlClaroNic;
        private System.Windows.Forms.Panel pnlTitulo2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PanelControl pnlCtrlBtnsRecNic;
        private DevExpress.XtraEditors.SimpleButton sBtnRepRecNic;
        private DevExpress.XtraEditors.SimpleButton sBtnReimpRecNic;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer3;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.TextEdit txtnumCliNic;
        private DevExpress.XtraEditors.TextEdit txttelNicCol;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.TextEdit txtMontRecDolNic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.TextEdit txtMontDoldispNic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.SimpleButton btnClaroNic;
        private DevExpress.XtraEditors.SimpleButton sBtnRecNic;
        private DevExpress.XtraEditors.SimpleButton sbtnRevisarPago;
        private DevExpress.XtraEditors.SimpleButton btnWestUnion;
        private DevExpress.XtraEditors.PanelControl pnlWesternUnion;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.SimpleButton sBtnRepWU;
        private DevExpress.XtraEditors.SimpleButton sBtnReimpWU;
        private System.Windows.Forms.Panel pnlWU;
        private DevExpress.XtraEditors.PanelControl pnlControlReimpWU;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.PanelControl pnlControlCompWU;
        private DevExpress.XtraGrid.GridControl gdCtrlWUEnvio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraEditors.PanelControl panelControl16;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer4;
        private DevExpress.XtraEditors.SimpleButton sBtnEnvioWU;
        private DevExpress.XtraEditors.PanelControl pnlCntrolEnvioWU;
        /// <summary>
        /// The WinForms WebBrowser wraps a native browser control and must be created and used on
        /// the form's UI thread.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrwsr;
        private DevExpress.XtraEditors.SimpleButton sBtnComprWU;
        private DevExpress.XtraEditors.SimpleButton sBtnCompPagoWU;
        private DevExpress.XtraGrid.GridControl gdCtrlWUPago;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraEditors.SimpleButton sBtnCompEnvioWU;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraGrid.GridControl gdCtlReimpWU;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        /// <summary>
        /// This tab strip is a WinForms TabControl, not an XtraTabControl like the others on the
        /// form, so the active page is found through SelectedTab or SelectedIndex, with
        /// tabPagColones at index 0 and tabPagDolares at index 1 if they were added in that order.
        /// </summary>
        private System.Windows.Forms.TabControl tabCtrlRecNic;
        private System.Windows.Forms.TabPage tabPagColones;
        private System.Windows.Forms.TabPage tabPagDolares;
        /// <summary>
        /// The colones page and the dollars page each have their own paid and change editors
        /// (txtPagaCnCol and txtvueltoColNic here, txtpagDolNic and txtVueltColDolNic on the
        /// dollars layout), so a calculation must read the pair belonging to the selected tab.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPagaCnCol;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.TextEdit txtvueltoColNic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.TextEdit txtVueltColDolNic;
        private DevExpress.XtraEditors.TextEdit txtpagDolNic;
        private DevExpress.XtraEditors.TextEdit txtnumClidolNic;
        private DevExpress.XtraEditors.TextEdit txttelnicdol;
        private DevExpress.XtraEditors.TextEdit txtrecDolDolNic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        #endregion

        #region // Variables //
        /// <summary>
        /// Every field from here to varMaxFM starts as string.Empty rather than null, so Length,
        /// Trim or comparisons can be called on them before assignment; a check for "not yet set"
        /// must test for an empty string, not for null.
        /// </summary>
        private string varCanton = string.Empty;
        private string varProvincia = string.Empty;
        private string varDistrito = string.Empty;
        private string varCod = string.Empty;
        private string varCodQ = string.Empty;
        private string varCodP = string.Empty;
        private string varCBanco = string.Empty;
        private string varCAgencia = string.Empty;
        private string varCCanal = string.Empty;
        private string varCLlave = string.Empty;
        private string varCEmpresa = string.Empty;
        private string varLlave = string.Empty;
        private string varInstit = string.Empty;
        private string varCConvenio = string.Empty;
        private string varConvenio = string.Empty;
        private string varComprob = string.Empty;
        private string varAloClav = string.Empty;
        private string varAloUsr = string.Empty;
        private string varAloEnt = string.Empty;
        private string varAloSucr = string.Empty;
        /// <summary>
        /// The minimum and maximum fields below are strings, so any range check must parse them
        /// first: compared as text, "100" sorts before "20", so a bound check done on the raw
        /// strings would give the wrong answer.
        /// </summary>
        private string varRangoQ = string.Empty;
        private string varMinMov = string.Empty;
        /// <summary>
        /// Spelled with a capital V, unlike its partner varMinMov, and must be referenced exactly
        /// so.
        /// </summary>
        private string VarMaxMov = string.Empty;
        private string varMinICE = string.Empty;
        private string varMaxICE = string.Empty;
        private string varMinFM = string.Empty;
        private string varMaxFM = string.Empty;
        /// <summary>
        /// Pairs with varBNpwd below: the BNCR service's user and password, from the program's
        /// settings (BNUsuario, BNClave).
        /// </summary>
        private string varBNUsr = Properties.Settings.Default.BNUsuario;
        /// <summary>
        /// Field initializers run when the form is constructed, so both values are copied from
        /// Settings.Default at that moment; changing the settings afterwards does not reach an
        /// already open form.
        /// </summary>
        private string varBNpwd = Properties.Settings.Default.BNClave;
        /// <summary>
        /// Starts empty; nothing in its declaration fills it from settings, unlike the BN pair
        /// above.
        /// </summary>
        private string varHMasUsr = string.Empty;
        private string varHMasPwd = string.Empty;
        private string varHMasMin = string.Empty;
        /// <summary>
        /// Both rates are kept as text, so converting them for arithmetic depends on the number
        /// format used when parsing.
        /// </summary>
        private string varHMasDolarCompra = string.Empty; // Dolar Comprador HMas
        private string varHMasDolarVenta = string.Empty;  // Dolar Vendedor HMas
        private string varUsrSist = string.Empty;

        /// <summary>
        /// Static, so one value is shared by every instance of this form for the whole process; it
        /// outlives a closed form and is seen by the next one opened. Unlike the instance strings
        /// above, it starts as null.
        /// </summary>
        private static string subTipoDocumentoPreimpreso;
        /// <summary>
        /// Also static and shared across instances; a long that starts at 0 until something assigns
        /// it.
        /// </summary>
        private static long documentoPreimpreso;
        /// <summary>
        /// These fields have no initializer, so the strings start as null, not empty; calling a
        /// method on one before it is assigned throws, and null checks rather than empty checks are
        /// needed.
        /// </summary>
        private string terminalId;
        private string user;
        private string password;
        private string NumSec;
        private string RefExt;
        private string CodTienda;
        private string CodTercero;
        /// <summary>
        /// Null until a DataSet is assigned; code that reads its Tables must not run before that.
        /// </summary>
        private DataSet dsP;
        private string id;
        #endregion

        #region // ArrayList //
        /// <summary>
        /// ArrayList stores items as object, so a value type added here is boxed and each item read
        /// back must be cast to its real type; the list is created empty, Count 0, with each new
        /// form.
        /// </summary>
        ArrayList LComision = new System.Collections.ArrayList();
        #endregion

        #endregion

        /// <summary>
        /// disposing is true when the form is disposed through Dispose or Close, and false on the
        /// finalizer path, where other managed objects may already have been finalized and must not
        /// be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are required: on the finalizer path managed components are skipped,
            // and when components is null the call would throw a NullReferenceException.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component that was added to it, before
                // the base form cleans up its own resources.
                components.Dispose();
            }
            // Placed outside the if so the base form's cleanup runs on both the disposing and the
            // finalizer path, after this form's own components are gone.
            base.Dispose(disposing);
        }
    }
}
