/*
 * Runs the main point-of-sale window. It hosts the order-detail child form as a tab in an MDI
 * layout, alongside docked panels of action buttons, keyboard shortcuts and the order datasets.
 * Init must run before the Load event: it opens a register session when one is needed, may ask for
 * exchange rates once a day, reloads salespeople and loads any requested order, setting isOK only
 * on success. Load then creates the child form kept in pos, which RefreshData, ReseteoCredie, the
 * key handler and the customer dialog all use. RefreshData recalculates totals through the
 * "UpdateTotal" call and reloads the order's tables into DsPedido.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.OracleClient;
using RallaTor.Model.PDV;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;

using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Utils;
using RallaTor.Tienda.MainForms.Forms;
using RallaTor.Tienda.Dialogs.Refunds;


namespace RallaTor.Tienda.MainForms
{
    public partial class frmMainPOS : frmBase
    {
        /// <summary>
        /// Wait dialog created near the end of Init and closed either by the Load event or by
        /// newOrder.
        /// </summary>
        DevExpress.Utils.WaitDialogForm wdf;
        /// <summary>
        /// Order-detail child form, created in the Load event. Methods that use its SKU entry or
        /// detail grid need Load to have run first.
        /// </summary>
        public frmOrderDetail pos;
        public dlgRefundType refType;
        private frmPayments pmt;
        /// <summary>
        /// Set to false when Init starts and to true only when Init reaches its end. Load and
        /// newOrder read it to decide whether to go on or close.
        /// </summary>
        private bool isOK;
        private DlgExentoImpuesto dlg;
        /// <summary>
        /// Text read from parameter TPEE and placed into the {0} slot of two button captions in the
        /// Load event.
        /// </summary>
        private string efectivoEmpresaCaption;
        public string opcion;
        /// <summary>
        /// Backing field for listaPrecio. agregaListaPrecioAlEncabezado only queries the
        /// description while this is empty.
        /// </summary>
        private string ListaPrecio;
        
        /// <summary>
        /// Cleared in newOrder whenever refund mode is switched off there.
        /// </summary>
        public bool refundEnabled;
        public bool exentEnabled;
        private bool notaxesEnabled;
        public string user_pos;
        /// <summary>
        /// Customer/document data dialog, created on first use and reused, with Init run again on
        /// each later open.
        /// </summary>
        FrmDatosProducto dat;
        frmPagoServicios serv;

        private System.Windows.Forms.ImageList ilIcons;
        public DevExpress.XtraBars.Docking.DockManager dmControl;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        public DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        public DevExpress.XtraEditors.SimpleButton btnDatosCliente;
        private DevExpress.XtraEditors.SimpleButton btnGiftCard;
        private DevExpress.XtraEditors.SimpleButton btnCoupons;
        public DevExpress.XtraEditors.SimpleButton btnRefunds;
        private DevExpress.XtraEditors.SimpleButton btnPayments;
        /// <summary>
        /// Working dataset for the current order. The VENDEDORES table is kept through every full
        /// Clear by copying it and merging it back.
        /// </summary>
        public RallaTor.Model.PDV.DsPDV DsPedido;
        private DevExpress.XtraEditors.SimpleButton btnPedidosGrabados;
        private DevExpress.XtraEditors.SimpleButton btnGrabarPedido;
        private DevExpress.XtraEditors.SimpleButton btnDatosLinea;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        public RallaTor.Model.PDV.DsPDV DsDevolucion;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel3;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraEditors.SimpleButton btnDescuentoLinea;
        private DevExpress.XtraEditors.SimpleButton btnDescuentoPedido;
        private DevExpress.XtraEditors.SimpleButton btnCreditCardPct;
        private DevExpress.XtraEditors.SimpleButton btnOfertas;
        private DevExpress.XtraEditors.SimpleButton btnNoTaxes;
        private DevExpress.XtraEditors.SimpleButton btnEfectivoEmpresa;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        public DevExpress.XtraEditors.SimpleButton btnConsultaP;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.SimpleButton btnConsFact;
        private DevExpress.XtraEditors.SimpleButton btnEliminarOfertas;
        /// <summary>
        /// Cleared whenever a different order is loaded or a new one is started.
        /// </summary>
        public RallaTor.Model.PDV.DsPDV DsVale;
        private DevExpress.XtraEditors.SimpleButton btnDivideOrder;
        public DevExpress.XtraEditors.SimpleButton btnCotizacion;
        public DevExpress.XtraEditors.SimpleButton btnObservaciones;
        private DevExpress.XtraEditors.SimpleButton btlListaPrecios;
        public DevExpress.XtraEditors.SimpleButton btnExonerar;
        private System.Windows.Forms.PictureBox pictureBox1;
        public DevExpress.XtraEditors.SimpleButton btnPagoServ;
        private DevExpress.XtraEditors.SimpleButton sbtnConstanciaR;
        private DevExpress.XtraEditors.SimpleButton sbtnActCliente;
        private DevExpress.XtraEditors.SimpleButton btnConsGarantia;
        private DevExpress.XtraEditors.SimpleButton btnAppGarantia;
        public DevExpress.XtraEditors.SimpleButton btnClientFrec;
        public DevExpress.XtraEditors.SimpleButton btnSeries;
        public DevExpress.XtraEditors.SimpleButton btnConsEfecEmp;
        public DevExpress.XtraEditors.SimpleButton sbtnDevolFONABE;
        private DevExpress.XtraEditors.SimpleButton sbtnDonacion;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        public DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        public DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraEditors.SimpleButton simpleButton13;
        private DevExpress.XtraEditors.SimpleButton simpleButton14;
        private DevExpress.XtraEditors.SimpleButton simpleButton15;
        private DevExpress.XtraEditors.SimpleButton simpleButton16;
        private DevExpress.XtraEditors.SimpleButton simpleButton17;
        private DevExpress.XtraEditors.SimpleButton simpleButton18;
        private DevExpress.XtraEditors.SimpleButton simpleButton19;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer2;
        public DevExpress.XtraEditors.SimpleButton simpleButton20;
        private DevExpress.XtraEditors.SimpleButton simpleButton21;
        private DevExpress.XtraEditors.SimpleButton simpleButton22;
        private DevExpress.XtraEditors.SimpleButton simpleButton23;
        private DevExpress.XtraEditors.SimpleButton simpleButton24;
        private DevExpress.XtraEditors.SimpleButton simpleButton25;
        public DevExpress.XtraEditors.SimpleButton simpleButton26;
        private DevExpress.XtraEditors.SimpleButton simpleButton27;
        private DevExpress.XtraEditors.SimpleButton simpleButton28;
        private DevExpress.XtraEditors.SimpleButton simpleButton29;
        private DevExpress.XtraEditors.SimpleButton simpleButton30;
        private DevExpress.XtraEditors.SimpleButton simpleButton31;
        private DevExpress.XtraEditors.SimpleButton simpleButton32;
        private DevExpress.XtraEditors.SimpleButton simpleButton33;
        private DevExpress.XtraEditors.SimpleButton simpleButton34;
        private DevExpress.XtraEditors.SimpleButton simpleButton35;
        private DevExpress.XtraEditors.SimpleButton simpleButton36;
        private DevExpress.XtraEditors.SimpleButton simpleButton37;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer3;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer4;
        public DevExpress.XtraEditors.SimpleButton simpleButton38;
        private DevExpress.XtraEditors.SimpleButton simpleButton39;
        private DevExpress.XtraEditors.SimpleButton simpleButton40;
        private DevExpress.XtraEditors.SimpleButton simpleButton41;
        private DevExpress.XtraEditors.SimpleButton simpleButton42;
        private DevExpress.XtraEditors.SimpleButton simpleButton43;
        public DevExpress.XtraEditors.SimpleButton simpleButton44;
        private DevExpress.XtraEditors.SimpleButton simpleButton45;
        private DevExpress.XtraEditors.SimpleButton simpleButton46;
        private DevExpress.XtraEditors.SimpleButton simpleButton47;
        private DevExpress.XtraEditors.SimpleButton simpleButton48;
        private DevExpress.XtraEditors.SimpleButton simpleButton49;
        private DevExpress.XtraEditors.SimpleButton simpleButton50;
        private DevExpress.XtraEditors.SimpleButton simpleButton51;
        private DevExpress.XtraEditors.SimpleButton simpleButton52;
        private DevExpress.XtraEditors.SimpleButton simpleButton53;
        private DevExpress.XtraEditors.SimpleButton simpleButton54;
        private DevExpress.XtraEditors.SimpleButton simpleButton55;
        private DevExpress.XtraEditors.SimpleButton simpleButton73;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel4;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel4_Container;
        private DevExpress.XtraEditors.SimpleButton btnCuotsCredEko;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
        private DevExpress.XtraEditors.SimpleButton btnCuotsInstC;
        private DevExpress.XtraEditors.SimpleButton btnCuotsMultiC;
        public DevExpress.XtraEditors.SimpleButton btnCliCredie;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Translation runs after InitializeComponent, because the controls it relabels must
        /// already exist.
        /// </summary>
        public frmMainPOS()
        {
            InitializeComponent();
            CApp.TraducirForm(this);   
        }
        public override void Init(object[] pArgs)
        {
            // Stays false on every early return, so a cancelled register opening makes Load close
            // and dispose the form.
            isOK = false;
            base.Init(pArgs);

            // Publishes this instance so that other methods can reach it, and the child form
            // through it, as Program.FrmMainPos.
            Program.FrmMainPos = this;
            
            // Each of these two buttons is shown only when enabled, and enabled only when its
            // program flag equals "D".
            btnNoTaxes.Enabled = Program.FOEI == "D";
            btnCoupons.Enabled = Program.FOVC == "D";
            btnNoTaxes.Visible = btnNoTaxes.Enabled;
            btnCoupons.Visible = btnCoupons.Enabled;
            
            
            // The register session check only applies to users with the Payments access right on a
            // machine with a register (Program.Caja) assigned.
            if (CApp.GetAccess(CApp.ModulePrefix + "Payments") && Program.Caja != null)
            {
                // Repeats while no session (Program.Jornada) is set. Each pass shows the opening
                // dialog modally and then sends user, amount and register to the "OpenPOS" call.
                while (Program.Jornada == null)
                {
                    frmOpenPOS open_pos = new frmOpenPOS();
                    open_pos.Init(null);
                    open_pos.ShowDialog();
                    // Cancelling the opening dialog closes the main window and leaves isOK false.
                    if (open_pos == null || open_pos.DialogResult == DialogResult.Cancel)
                    {
                        Program.CloseWindow(this);
                        return;
                    }

                    QueryParams qp = new QueryParams();
                    qp.AddReplaceParam("USUARIO", CApp.usuario);
                    // Convert.ToDecimal turns a null editor value into 0, so an empty amount is
                    // sent as "0". The text is formatted with the current culture.
                    qp.AddReplaceParam("MONTO", Convert.ToDecimal(open_pos.txtMonto.EditValue).ToString());
                    qp.AddReplaceParam("CAJA", Program.Caja.ToString());
                    CApp.bll.ExecuteSql("OpenPOS", qp, "PDV");                            
                }

                // An empty price list makes the next header update query the classification
                // description again.
                listaPrecio = "";
               
            }

            // When parameter TCID is "X", the exchange-rate prompt appears at most once per day.
            // The stored UFTC text is compared with today's short date string, so the check
            // depends on the current culture's date format.
            string tc = Helpers.ObjToStr(CApp.GetParam("TCID"));
            string ufc;
            if (tc == "X")
            {
                ufc = Helpers.ObjToStr(CApp.GetParam("UFTC"));
                if (ufc != DateTime.Today.ToShortDateString())
                {
                    if (CApp.ValidateAccess("ChangeRage", "Tasas de Cambio"))
                    {
                        // Today's date is stored before the rate dialog opens, so the prompt does
                        // not come back the same day even if that dialog is left without changes.
                        CApp.SetParam("UFTC", DateTime.Today.ToShortDateString());
                        RallaTor.Tienda.Dialogs.ChangeRate.dlgChangeRage dcr = CApp.CreateForm(typeof(RallaTor.Tienda.Dialogs.ChangeRate.dlgChangeRage), true) as RallaTor.Tienda.Dialogs.ChangeRate.dlgChangeRage;
                    }
                }
            }
            

            // Shown until the Load event or newOrder closes it, covering the child-form creation
            // that follows.
            wdf = new DevExpress.Utils.WaitDialogForm("Iniciando Tienda...", "brateto POS");

            // Salespeople are reloaded here because GetOrder and newOrder copy this table out and
            // merge it back after clearing the dataset.
            DsPedido.VENDEDORES.Clear();
            Helpers.Merge(CApp.bll.getTypedDataSet(DsPedido.GetType(), DsPedido.VENDEDORES.TableName), DsPedido);
            // With null arguments, as sent by newOrder, no order is loaded.
            GetOrder(pArgs);

            isOK = true;
        }

        /// <summary>
        /// Document number of the first WMS_DOCUMENTOS row. With no header row the indexer throws,
        /// so an order must be loaded before this is read or set.
        /// </summary>
        public decimal Order
        {
            get { return DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO; }
            set { DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO = value; }
        }

        /// <summary>
        /// The on/off state is held only in the button's look: Simple means active, any other style
        /// means inactive.
        /// </summary>
        public bool ExentoImpuesto
        {
            get { return btnNoTaxes.ButtonStyle == DevExpress.XtraEditors.Controls.BorderStyles.Simple; }
        }
        /// <summary>
        /// Same button-style convention as ExentoImpuesto, read from the card-surcharge button.
        /// </summary>
        public bool RecargoTarjeta
        {
            get { return btnCreditCardPct.ButtonStyle == DevExpress.XtraEditors.Controls.BorderStyles.Simple; }
        }

        /// <summary>
        /// ReseteoCredie sets this back to false together with the button's Default style.
        /// </summary>
        bool clicredie = false;
        public void ReseteoCredie()
        {
            clicredie = false;
            btnCliCredie.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            // Needs pos, so it can only run after the Load event has created the child form.
            pos.ctlAddSkus1.txtSku.Focus();
        }

        /// <summary>
        /// Loads the order whose document number is pArgs[0]. Null arguments leave the current data
        /// unchanged.
        /// </summary>
        public void GetOrder(object[] pArgs)
        {
            if (pArgs != null)
            {
                QueryParams qp = new QueryParams();
                qp.AddReplaceParam("DOCUMENTO", pArgs[0].ToString());
                DsVale.Clear();
                DsVale.AcceptChanges();
                // The copy is taken before Clear because DataSet.Clear empties every table,
                // VENDEDORES included.
                var vendedores = DsPedido.VENDEDORES.Copy();
                DsPedido.Clear();
                DsPedido.VENDEDORES.Merge(vendedores);
                // "FillByOrder" fills the header row that Order, and so RefreshData, read next.
                Helpers.Merge(CApp.bll.getTypedDataSet(DsPedido.GetType(), DsPedido.WMS_DOCUMENTOS.TableName, qp, "FillByOrder"), DsPedido);
                RefreshData();
                // After a load, the first tabbed page is selected when the tab manager has any
                // pages.
                if (xtraTabbedMdiManager1 != null)
                    if (xtraTabbedMdiManager1.Pages.Count > 0)
                        xtraTabbedMdiManager1.SelectedPage = xtraTabbedMdiManager1.Pages[0];
            }
            
        }

        

        /// <summary>
        /// Starts a fresh order by running Init again with no arguments. The session check,
        /// exchange-rate check and salespeople reload therefore repeat before the order data is
        /// emptied.
        /// </summary>
        public void newOrder()
        {
           
            Program.opcion = "P";
            Init(null);
            // When Init has closed the window because the register opening was cancelled, nothing
            // below runs.
            if (isOK)
            {
               
                Show();

                wdf.Close();
                // Same copy, clear and merge of salespeople as GetOrder. AcceptChanges then marks
                // the restored rows as unchanged.
                var vendedores = DsPedido.VENDEDORES.Copy();
                DsPedido.Clear();
                DsPedido.VENDEDORES.Merge(vendedores);
                DsPedido.AcceptChanges();
                DsVale.Clear();
                DsVale.AcceptChanges();
                GiftCard = "";
                Program.FrmMainPos.pos.ctlAddSkus1.Clear();
                // Refund mode is shown by the refunds button not having the Default style. Leaving
                // it resets the style, switches SKU quantities back to positive and clears
                // refundEnabled.
                if (Program.FrmMainPos.btnRefunds.ButtonStyle!=DevExpress.XtraEditors.Controls.BorderStyles.Default)
                {
                    
                    Program.FrmMainPos.btnRefunds.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                    Program.FrmMainPos.pos.ctlAddSkus1.SetPositive();
                    refundEnabled = false;
                }
                // When parameter PCCP is "X", every new order starts by opening the customer data
                // dialog.
                if (CApp.GetParam("PCCP").ToString() == "X")
                    Program.FrmMainPos.btnDatosCliente_Click(null, null);

                Program.FrmMainPos.pos.ctlAddSkus1.DocumentoPTS = 0;
            }
        }

        /// <summary>
        /// Rebuilds the loaded order from the database. The server-side total update runs first,
        /// and the header, SKUs, document data and detail lines are then reloaded by document
        /// number, followed by the partner row.
        /// </summary>
        internal void RefreshData()
        {
            //Vaciado de datos anteriores
            QueryParams qp = new QueryParams();
            // Order is read before WMS_DOCUMENTOS is cleared, because it comes from that table's
            // first row. Changing this order would make the indexer throw.
            qp.AddReplaceParam("DOCUMENTO", Order.ToString());

            DsPedido.TDA_DETALLE_PEDIDO.Clear();
            
            DsPedido.WMS_DOCUMENTOS.Clear();

            DsPedido.WMS_SKUS_X_DOCUMENTO.Clear();
            DsPedido.TDA_DATOS_DOCUMENTO.Clear();
            DsPedido.WMS_SOCIOS.Clear();
            // "UpdateTotal" runs after the tables are emptied and before they are refilled, so the
            // reload picks up the recalculated totals.
            CApp.bll.ExecuteSql("UpdateTotal", qp, "PDV");
            //Llenado de datos completos
            Helpers.Merge(CApp.bll.getTypedDataSet(DsPedido.GetType(), DsPedido.WMS_DOCUMENTOS.TableName, qp), DsPedido);
            Helpers.Merge(CApp.bll.getTypedDataSet(DsPedido.GetType(), DsPedido.WMS_SKUS_X_DOCUMENTO.TableName, qp), DsPedido);            

            Helpers.Merge(CApp.bll.getTypedDataSet(DsPedido.GetType(), DsPedido.TDA_DATOS_DOCUMENTO.TableName, qp), DsPedido);
            Helpers.Merge(CApp.bll.getTypedDataSet(DsPedido.GetType(), DsPedido.TDA_DETALLE_PEDIDO.TableName, qp), DsPedido);

            // The parameter list is emptied so that the partner query gets only SOCIO, taken from
            // the freshly reloaded header.
            qp.Clear();
            qp.AddReplaceParam("SOCIO", DsPedido.WMS_DOCUMENTOS[0].SOCIO.ToString());
            Helpers.Merge(CApp.bll.getTypedDataSet(DsPedido.GetType(),
            DsPedido.WMS_SOCIOS.TableName, qp, "FillBySocio"), DsPedido);
            
            if ( DsPedido != null
                && DsPedido.TDA_DATOS_DOCUMENTO.Rows.Count > 0 )
            {
                // The total shown is taken by position from column 7 of the first document-data
                // row, so reordering that table's columns changes which value appears. With no row
                // the total is an empty string.
                pos.ctlAddSkus1.Total = DsPedido.TDA_DATOS_DOCUMENTO.Rows[0].ItemArray[7].ToString();
            }
            else
            {
                pos.ctlAddSkus1.Total = string.Empty;
            }

            if (Program.FrmMainPos.pos != null)
            {
                // The detail grid takes tab focus and stays enabled only while the order has at
                // least one line. With zero lines, keyboard focus cannot reach it.
                Program.FrmMainPos.pos.ctlDetail1.gdDetail.TabStop = DsPedido.TDA_DETALLE_PEDIDO.Count > 0;
                Program.FrmMainPos.pos.ctlDetail1.TabStop = Program.FrmMainPos.pos.ctlDetail1.gdDetail.TabStop;
                Program.FrmMainPos.pos.ctlDetail1.Enabled = Program.FrmMainPos.pos.ctlDetail1.gdDetail.TabStop;
            }

            // Focus goes back to the SKU box with its text selected, so the next entry replaces
            // what was typed.
            this.pos.ActiveControl = this.pos.ctlAddSkus1;
            this.pos.ctlAddSkus1.txtSku.Focus();
            this.pos.ctlAddSkus1.txtSku.SelectAll();
            

        }

        public string listaPrecio
        {
            get
            {
                return ListaPrecio;
            }
            set
            {
                ListaPrecio = value;
            }
        }
        #region Form Events

        /// <summary>
        /// Builds the header text and, when Init succeeded, creates the order-detail child. When
        /// Init failed, it closes and disposes the window instead.
        /// </summary>
        private void frmMainPOS_Load(object sender, EventArgs e)
        {
            Program.opcion = "P";
            efectivoEmpresaCaption = CApp.GetParam("TPEE").ToString();
            // The designer captions act as format strings with a {0} slot for the TPEE text, so
            // any other literal braces in them would make string.Format throw.
            btnConsEfecEmp.Text = string.Format(btnConsEfecEmp.Text, efectivoEmpresaCaption);
            btnEfectivoEmpresa.Text = string.Format(btnEfectivoEmpresa.Text, efectivoEmpresaCaption);
            string fech = Program.fecha.ToShortDateString();
            user_pos = "";
            user_pos = (CApp.usuario.ToString());
            // Header for the cashier panel, showing date, user, register and session.
            // agregaListaPrecioAlEncabezado extends it with a price list name.
            dockPanel2.Text = string.Format("brateto POS - {0} - Cajero: {1}, Caja: {2}, Jornada: {3}", fech, user_pos, Program.Caja, Program.Jornada);

            if (isOK)
            {
                CApp.MainForm = Program.FrmMainPos;
                wdf.Caption = "Iniciando Pestaña de Pedido...";
                // MdiParent is set before Show so the child opens as a tabbed page. Init runs
                // after Show, and the first page is then selected.
                pos = new frmOrderDetail();
                pos.MdiParent = this;
                pos.Show();
                pos.Init();
                xtraTabbedMdiManager1.SelectedPage = xtraTabbedMdiManager1.Pages[0];
                wdf.Close();           

                // Same PCCP rule as newOrder, applied to the first order shown at startup.
                if (CApp.GetParam("PCCP").ToString() == "X")
                    btnDatosCliente_Click(null, null);

                // The detail grid gets the same focus rule as in RefreshData, based on the number
                // of lines.
                Program.FrmMainPos.pos.ctlDetail1.gdDetail.TabStop = DsPedido.TDA_DETALLE_PEDIDO.Count > 0;
                Program.FrmMainPos.pos.ctlDetail1.TabStop = Program.FrmMainPos.pos.ctlDetail1.gdDetail.TabStop;
                Program.FrmMainPos.pos.ctlDetail1.Enabled = Program.FrmMainPos.pos.ctlDetail1.gdDetail.TabStop;
            }
            else
            {
                Close();
                Dispose();
            }

            string strBEBF = CApp.GetParam("BEBF").ToString();
            // When BEBF is "N" the button is hidden. The Alt+V shortcut checks Visible, so the
            // shortcut is turned off as well.
            if (strBEBF.Equals("N")) sbtnDevolFONABE.Visible = false;
            
        }

        /// <summary>
        /// Maps Alt combinations and unmodified keys to the same handlers as the buttons. The
        /// modifiers are compared exactly, so keys pressed with Ctrl or Shift, or with Alt plus
        /// another modifier, match neither switch.
        /// </summary>
        private void frmMainPOS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Alt)
            {
                // Pressing Alt on its own reports the Menu key, which is ignored here.
                if (e.KeyValue == (int)Keys.Menu)
                    return;

                switch (e.KeyCode)
                {
                    case Keys.F2: pos.ctlAddSkus1.ShowCalcQty(); break;
                    case Keys.F3: btnDatosLinea_Click(null, null); break;
                    case Keys.F4: sbtnConstanciaR_Click(null, null); break;
                    case Keys.F5: btnDescuentoLinea_Click(null, null); break;
                    // Alt+F6 is the only shortcut that marks the key as handled.
                    case Keys.F6: btnEliminarOfertas_Click(null, null); e.Handled = true; break;
                    case Keys.F7: btnConsFact_Click(null, null); break;
                    case Keys.F8: btnEfectivoEmpresa_Click(null, null); break;
                    case Keys.F9: sbtnActCliente_Click(null, null); break;
                    case Keys.F10: btnDivideOrder_Click(null, null); break;
                    case Keys.F11: btnPedidosGrabados_Click(null, null); break;
                    case Keys.F12: btnConsEfecEmp_Click(null, null); break;
                    case Keys.E: btnNoTaxes_Click(null, null); break;
                    // Alt+D moves focus between the SKU entry and the detail grid. It goes to the
                    // grid only from the SKU control and only when lines exist; any other case,
                    // including no active control, returns to the SKU entry.
                    case Keys.D:
                        if (pos.ActiveControl == null)
                        {
                            this.pos.ActiveControl = this.pos.ctlAddSkus1;
                            this.pos.ctlAddSkus1.txtSku.Focus();
                        }
                        else
                        {
                            // The current control is recognised by its Name string.
                            if (pos.ActiveControl.Name == "ctlAddSkus1" && DsPedido.TDA_DETALLE_PEDIDO.Rows.Count > 0)
                            {
                                this.pos.ActiveControl = this.pos.ctlDetail1;
                                this.pos.ctlDetail1.gdDetail.Focus();
                            }
                            else
                            {
                                this.pos.ActiveControl = this.pos.ctlAddSkus1;
                                this.pos.ctlAddSkus1.txtSku.Focus();
                            }
                        }
                        pos.Update();
                        pos.Refresh(); break;
                    case Keys.S: btnSeries_Click(null, null); break;
                    case Keys.P:
                        btnConsultaP_Click(null, null); break;
                    //Btn cotizacion
                    case Keys.C: btnCotizacion_Click(null, null); break;
                    //Boton Lista Precios
                    case Keys.L: btlListaPrecios_Click(null, null); break;
                    //Boton de exoneracion
                    case Keys.X: btnExonerar_Click(null, null); break;
                    //botones de REgistro civil
                    case Keys.R: btnPagoServ_Click(null, null); break;
                    //botones de cliente frecuente
                    case Keys.F: btnClientFrec_Click(null, null); break;
                    //devolucion FONABE
                    case Keys.V: if (sbtnDevolFONABE.Visible) sbtnDevolFONABE_Click(null, null); break;
                    //boton de donacion
                    case Keys.O: if (sbtnDonacion.Visible) sbtnDonaciones_Click(null, null); break;
                    //boton apertura de garantia
                    case Keys.G: btnAppGarantia_Click(null, null); break;
                    //boton de cosnulta de garantia
                    case Keys.B: btnConsGarantia_Click(null, null); break;
                    //boton multicobro
                    case Keys.M: btnCuotsMultiC_Click(null, null); break;
                    // Alt+Q and Alt+W call their button handlers in the same way as the labelled
                    // shortcuts.
                    case Keys.Q: btnCuotsCredEko_Click(null, null); break;
                    //cuotas instcredomatico
                    case Keys.I: btnCuotsInstC_Click(null, null); break;
                    case Keys.W: btnCliCredie_Click(null, null); break;
                    // These Alt letters are listed in the switch but run no action.
                    case Keys.H: break;
                    case Keys.J: break;
                    case Keys.K: break;
                    case Keys.N: break;
                    case Keys.T: break;
                    case Keys.U: break;
                }
            }
            if (e.Modifiers == Keys.None)
            {
                switch (e.KeyCode)
                {
                    // Plain Escape, F2 and F3 to F12 act with no modifier. F2 opens the SKU
                    // search, which differs from Alt+F2.
                    case Keys.Escape: btnCancelar_Click(null, null); break;
                    case Keys.F2: pos.ctlAddSkus1.ShowFindSku(); break;
                    case Keys.F3: btnDatosCliente_Click(null, null); break;
                    case Keys.F4: btnEliminar_Click(null, null); break;
                    case Keys.F5: btnDescuentoPedido_Click(null, null); break;
                    case Keys.F6: btnOfertas_Click(null, null); break;
                    case Keys.F7: btnRefunds_Click(null, null); break;
                    case Keys.F8: btnCoupons_Click(null, null); break; 
                    case Keys.F9: btnGiftCard_Click(null, null); break;
                    case Keys.F10: btnCreditCardPct_Click(null, null); break;
                    case Keys.F11: btnGrabarPedido_Click(null, null); break;
                    case Keys.F12: btnPayments_Click(null, null); break;
                }
            }
        }

        /// <summary>
        /// Closes requested by the user or by Task Manager are cancelled. Closes for any other
        /// reason go ahead.
        /// </summary>
        private void frmMainPOS_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;

            if (e.CloseReason == CloseReason.TaskManagerClosing)
                e.Cancel = true;
        }
        #endregion
        /// <summary>
        /// Gift card code for the current order, reset to empty by newOrder.
        /// </summary>
        String GiftCard = "";
        /// <summary>
        /// When access passes, shows the customer dialog modally, then puts the partner's price
        /// list into the header. Focus returns to the SKU entry whether or not access was granted.
        /// </summary>
        public void btnDatosCliente_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("Customer", "Datos del Documento"))
            {
                if (dat == null)
                    dat = new FrmDatosProducto();
                dat.Init(null);
                // Both links are cleared because ShowDialog throws for a form that is an MDI child
                // or is placed inside another control.
                dat.MdiParent = null;
                dat.Parent = null;
                dat.ShowDialog(this);
                pos.ActiveControl = pos.ctlAddSkus1;

                try
                {
                    // Any failure, such as no partner row or a null classification, falls into the
                    // catch. The header is then rebuilt using the stored price list text.
                    agregaListaPrecioAlEncabezado(DsPedido.WMS_SOCIOS[0].CLAS1.ToString());
                }
                catch {
                    //carga de informacion en el encabezado.
                    string fech = Program.fecha.ToShortDateString();
                    user_pos = "";
                    user_pos = (CApp.usuario.ToString());
                    dockPanel2.Text = string.Format("brateto POS - {0} - Cajero: {1}, Caja: {2}, Jornada: {3}, {4}", fech, user_pos, Program.Caja, Program.Jornada, listaPrecio);
                }
            }
            pos.ctlAddSkus1.txtSku.Focus();
        }



        /// <summary>
        /// Updates the cashier header with the description of the given classification code, but
        /// only while the stored price list is empty. The fetched description is not stored, so
        /// every qualifying call queries again.
        /// </summary>
        public void agregaListaPrecioAlEncabezado(string p_codigolistaPrecio)
        {
            if (listaPrecio == "")
            {
                QueryParams qp = new QueryParams();
                qp.AddReplaceParam("CLASIFICACION", p_codigolistaPrecio);
                
                // "DescripcionClasificacion" gets a single value for the classification passed as
                // CLASIFICACION, and that value is converted to text.
                String listaPrecio2 = CApp.bll.GetSingleValue("DescripcionClasificacion", qp, "PDV").ToString();
                string fech = Program.fecha.ToShortDateString();
                user_pos = "";
                user_pos = (CApp.usuario.ToString());
                dockPanel2.Text = string.Format("brateto POS - {0} - Cajero: {1}, Caja: {2}, Jornada: {3}, {4}", fech, user_pos, Program.Caja, Program.Jornada, listaPrecio2);
            }
        
        }
    }
}
