/*
 * Lists the current shift's card payments in a grid and, depending on the mode passed to the
 * constructor, lets the user either void the selected payment through the issuer's web service or
 * reprint its voucher. Construction first loads the issuer user and password from C_PC, then fills
 * the grid from WMS_V_TRANSCREDIX filtered by Program.Jornada. Both actions read the focused grid
 * row by column field name. An accepted void is stored through WMS_P_IATRACREDIX, after which the
 * grid is reloaded. A reprint looks up a voucher format code among the reference codes, has
 * WMS_P_GENERAR_IMPRVO produce the voucher text, and then runs a batch file to print it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;


using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using System.Diagnostics;
using System.Threading;
using RallaTor.Model.General;



namespace RallaTor.Tienda.MainForms.Forms.Credix
{
    /// <summary>
    /// The designer turns KeyPreview on, so F5, F6 and Escape reach FrmAnulrCdx_KeyDown whichever
    /// control has focus. The control box and taskbar entry are turned off.
    /// </summary>
    public class FrmAnulrCdx : Form
    {
        /// <summary>
        /// Set once by LlenarParametros during construction. These are used twice per void: as the
        /// proxy's NetworkCredential and as the first two arguments of the web call.
        /// </summary>
        private string varUsrC;
        private string varPwdC;
        private string varFV;
        private string varCVV;
        private string varMont;
        private string varMoned;
        #region componentes

        private PanelControl pnMain;
        private PanelControl pnClientArea;
        private DevExpress.XtraGrid.GridControl gcVouchers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVouchers;
        /// <summary>
        /// The code never reads cells through these column variables. Void and reprint fetch values
        /// by FieldName (NUMTAR, FECHA_VENC, NUM_CRDX and so on), so changing a FieldName in the
        /// designer changes what those actions read.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colTARJETA;
        /// <summary>
        /// colIMPORTE gets no VisibleIndex, yet IMPORTE, not the visible MONTO column, is the
        /// amount sent to the void call.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colIMPORTE;
        private DevExpress.XtraGrid.Columns.GridColumn colPIN;
        private DevExpress.XtraGrid.Columns.GridColumn colREFERENCIA;
        private DevExpress.XtraGrid.Columns.GridColumn colAUTORIZACION;
        private DevExpress.XtraGrid.Columns.GridColumn colFACTURA;
        private DevExpress.XtraGrid.Columns.GridColumn colFECHAVENCIMIENTO;
        private DevExpress.XtraGrid.Columns.GridColumn colMONEDA;
        private PanelControl pnCaption;
        private Label lbCaption;
        private PanelControl pnButtons;
        /// <summary>
        /// Both action buttons start hidden in the designer, and only the constructor's mode switch
        /// shows one of them.
        /// </summary>
        private SimpleButton sbtnAnular;
        private SimpleButton btnCancelar;
        private DevExpress.XtraGrid.Columns.GridColumn colMONTO;
        private DevExpress.XtraGrid.Columns.GridColumn colNUM_CRDX;
        private SimpleButton btnReimprimir;
        private System.ComponentModel.IContainer components = null;
        #endregion
        public FrmAnulrCdx(string tipo)
        {
            // Must run first, because LlenarGrid assigns gcVouchers.DataSource and that control
            // exists only after InitializeComponent.
            InitializeComponent();
            // Both database reads run synchronously in the constructor. If C_PC returns no rows,
            // Rows[0] throws and the exception leaves the constructor.
            LlenarParametros();
            // The grid reflects the shift when the form opens and is refreshed only after a void
            // attempt. A reprint does not reload it.
            LlenarGrid();
            // "A" shows only the void button and "R" shows only the reprint button. Any other
            // value leaves both hidden. The parameters and the grid are loaded first in either
            // case.
            switch (tipo)
            {
                case "A":
                    sbtnAnular.Visible = true;
                    break;
                case "R":
                    btnReimprimir.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Runs the C_PC query with no parameters and keeps only the first row. Any further rows
        /// are ignored.
        /// </summary>
        private void LlenarParametros()
        {
            var qp = new RallaTor.Utils.QueryParams();
            DataSet ds;
            ds = RallaTor.GUI.CApp.bll.getDataSet("PDV", "C_PC", qp);
            Object[] row = new Object[2];
            // The first row of C_PC holds the issuer user in column 0 and the password in column
            // 1. Both go to the web service as credentials and as call arguments.
            row = ds.Tables[0].Rows[0].ItemArray;
            varUsrC = row[0].ToString(); //Usuario Credix
            varPwdC = row[1].ToString(); //Password Credix
        }

        private void LlenarGrid()
        {
            // Clearing first matters on the reload after a void. Otherwise a query that returns no
            // rows would leave the old rows on screen, and the voided payment would still look
            // selectable.
            gcVouchers.DataSource = null;
            var qp = new RallaTor.Utils.QueryParams();
            // The shift number is the only filter, so the grid holds every payment the view
            // returns for Program.Jornada.
            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            var ds = RallaTor.GUI.CApp.bll.getDataSet("PDV", "WMS_V_TRANSCREDIX", qp);
            // With no rows for the shift, the grid keeps its null source and shows empty.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                gcVouchers.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// F5 also calls this, with null arguments, which the handler does not read.
        /// </summary>
        private void sbtnAnular_Click(object sender, EventArgs e)
        {
            Anular_Trans();
            // The grid is reloaded after every void attempt, whether it was accepted, refused or
            // denied.
            LlenarGrid();
        }

        private void Anular_Trans()
        {
            // A negative handle, as with an empty grid, makes the method do nothing and show no
            // message.
            if (gvVouchers.FocusedRowHandle >= 0)
            {
                // Convert.ToString turns a null or DBNull cell into an empty string, so a FACTURA
                // with no value counts as not invoiced.
                String strFAC = Convert.ToString(gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "FACTURA"));
                // Only payments with an empty FACTURA can be voided. A payment already tied to an
                // invoice or receipt is refused before any access check.
                if (strFAC == string.Empty)
                {
                    // The permission key and its description go to the application's access check.
                    // A false result leads to the no-permission message further down.
                    if (RallaTor.GUI.CApp.ValidateAccess("AnlrCrdx", "Anula un Pago con Credix"))
                    {
                        var strAUTO = Convert.ToString(gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "AUTORIZACION"));
                        var strPIN = Convert.ToString(gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "PIN"));
                        // A null card number also becomes an empty string here, which sends the
                        // row down the PIN branch.
                        var strNUMTAR = Convert.ToString(gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "NUMTAR"));
                        var strFECVEN = Convert.ToString(gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "FECHA_VENC"));
                        var strREF = Convert.ToString(gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "REFERENCIA"));
                        // The amount is the cell converted to text with the current culture, so
                        // its decimal separator follows the machine's settings. For example,
                        // 1500.5 becomes "1500,5" under a comma-decimal culture.
                        var strMONT = Convert.ToString(gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "IMPORTE"));
                        var strMon = Convert.ToString(gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "MONEDA"));
                        var strNumCrdx = Convert.ToString(gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "NUM_CRDX"));
                        String strRESP = "";
                        String usrauto = "";
                        // When a supervisor is set, that supervisor is recorded as the authoriser
                        // instead of the logged-in user.
                        if (RallaTor.GUI.CApp.Sup != null && RallaTor.GUI.CApp.Sup != "")
                        {
                            usrauto = RallaTor.GUI.CApp.Sup;
                        }
                        else
                        {
                            usrauto = RallaTor.GUI.CApp.usuario;
                        }
                        
                        // A new service proxy is created for each void, and nothing from a
                        // previous call is reused.
                        com.credix.qaconectividad.Webservices_Model_WsService wsserv = new com.credix.qaconectividad.Webservices_Model_WsService();
                        wsserv.Credentials = new System.Net.NetworkCredential(varUsrC, varPwdC);

                        string resp, intento;
                        // A row with a card number is voided by card data: number, expiry,
                        // authorisation and amount. A row without one is voided by PIN, using
                        // NUM_CRDX in place of the card.
                        if (strNUMTAR != "")
                        {
                            // The arguments are, in order: user, password, card number, expiry,
                            // authorisation, amount, currency and the fixed "S".
                            resp = wsserv.delete_transaction(varUsrC, varPwdC, strNUMTAR, strFECVEN, strAUTO, strMONT, strMon, "S");
                            intento = "A";
                            // Only a response starting with "00" counts as an accepted void and is
                            // recorded in the database. Any other response is shown to the user,
                            // and nothing is stored.
                            if (resp.Substring(0, 2) == "00")
                            {
                                // The full response string, not just its "00" prefix, is what gets
                                // stored.
                                RegistroBDAPagoTarj(resp, strREF, usrauto);
                            }
                            else
                            {
                                RallaTor.GUI.CApp.ShowMessage("No se puede realizar la anulación " + resp, "Pagos Credix", false);
                            }
                        }
                        else
                        {
                            // The PIN call takes no expiry. The authorisation comes before
                            // NUM_CRDX, unlike the card call, where the card number precedes the
                            // authorisation.
                            resp = wsserv.delete_transaction_pin(varUsrC, varPwdC, strAUTO, strNumCrdx, strMONT, strMon, "S");
                            intento = "A";
                            if (resp.Substring(0, 2) == "00")
                            {
                                RegistroBDAPagoTarj(resp, strREF, usrauto);
                            }
                            else
                            {
                                RallaTor.GUI.CApp.ShowMessage("No se puede realizar la anulación " + resp, "Pagos Credix", false);
                            }
                        }
                    }
                    else
                    {
                        RallaTor.GUI.CApp.ShowMessage("No tienes permisos para realizar la anulación", "Pagos Credix", false);
                    }
                }
                else RallaTor.GUI.CApp.ShowMessage("No se puede anular un pago Credix asociado a una factura/recibo", "Pagos Credix", false);
                    
            }
        }

        /// <summary>
        /// This records the accepted void for the current shift with the raw issuer response, the
        /// payment reference and the authorising user.
        /// </summary>
        private void RegistroBDAPagoTarj(string resp, string refer, string usrauto)
        {
            var qp = new RallaTor.Utils.QueryParams();
            if (resp == "")
            {
                qp.AddReplaceParam("presp", DBNull.Value.ToString());
            }
            else
            {
                qp.AddReplaceParam("presp", resp);
            }
            if (refer == "")
            {
                qp.AddReplaceParam("prefer", DBNull.Value.ToString());
            }
            else
            {
                qp.AddReplaceParam("prefer", refer);
            }
            if (usrauto == "")
            {
                qp.AddReplaceParam("pusrauto", DBNull.Value.ToString());
            }
            else
            {
                qp.AddReplaceParam("pusrauto", usrauto);
            }

            // The same Program.Jornada that filters the grid is passed here, which ties the void
            // to the shift being shown.
            qp.AddReplaceParam("pjornada", Program.Jornada.ToString());
            // Runs on the PDV connection, like every query and procedure in this form.
            RallaTor.GUI.CApp.bll.ExecuteSql("WMS_P_IATRACREDIX", qp, "PDV");
        }

        private void FrmAnulrCdx_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F6:
                    // btnReimprimir_Click checks the focused row itself, so F6 with an empty grid
                    // shows its selection message.
                    btnReimprimir_Click(null, null);
                    break;
                    // F5 acts only when the void button is shown. F6 reprints without checking the
                    // reprint button.
                    case Keys.F5:
                    if (sbtnAnular.Visible)
                        sbtnAnular_Click(null, null);
                    break;
                case Keys.Escape:
                    btnCancelar_Click(null, null);
                    break;
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Escape routes here as well. Closed, not disposed: a modal form that disposes itself
            // leaves its owner disabled under Mono.
            Close();
        }

        private void btnReimprimir_Click(object sender, EventArgs e)
        {
            // Unlike the void, a missing selection here produces a message instead of silence.
            if (gvVouchers.FocusedRowHandle >= 0)
            {
                var strPIN = Convert.ToString(gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "PIN"));
                var strNUMTAR = Convert.ToString(gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "NUMTAR"));
                // REFERENCIA is the id later parsed with Convert.ToInt64. An empty or non-numeric
                // reference therefore throws inside imprimir, and its catch shows the message.
                var strREF = Convert.ToString(gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "REFERENCIA"));
                // A card number selects the card voucher format, and its absence selects the PIN
                // voucher format.
                if (strNUMTAR != string.Empty)
                {
                    imprimir(strREF, true);
                }
                else
                {
                    imprimir(strREF, false);
                }
            }
            else
            {
                RallaTor.GUI.CApp.ShowMessage("Seleccione un Pago con Credix para realizar la reimpresión", "Pagos Credix", false);
            }
            
        }
        /// <summary>
        /// The tarj flag only chooses which reference code (VCX or VCXP) supplies the format
        /// number. The rest of the flow is the same for both.
        /// </summary>
        private void imprimir(string id,bool tarj)
        {
            try
            {
                Object var = null;
                var qp = new Utils.QueryParams();
                if (tarj)
                {
                    // The domain value carries a second condition on RV_LOW_VALUE, so the format
                    // row is matched by both domain and low value. VCX is the card voucher.
                    qp.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'VCX"); // Voucher Credix
                    // The typed dataset is merged into a new CgRefCodes, and DOMAINS[0] takes its
                    // first row. If no row matches, that index throws and the catch below shows
                    // the error.
                    var oCRV = new CgRefCodes();
                    Utils.Helpers.Merge(RallaTor.GUI.CApp.bll.getTypedDataSet(oCRV.GetType(), oCRV.DOMAINS.TableName, qp), oCRV);
                    // Because var is always null, Nvl yields the row's RV_MPCC02. That value must
                    // parse as a long, or the catch below shows the error.
                    String formvou = Utils.Helpers.Nvl(var, oCRV.DOMAINS[0].RV_MPCC02).ToString();
                    // imprimirVoucher throws when the startup path is empty, and that exception is
                    // caught and shown by this method's catch.
                    imprimirVoucher(Convert.ToInt64(id), "", Convert.ToInt64(formvou));
                }
                else
                {
                    // VCXP selects the PIN voucher format, using the same domain and low value
                    // matching as the card voucher.
                    qp.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'VCXP"); // Voucher Pin Credix
                    var oCRV = new CgRefCodes();
                    Utils.Helpers.Merge(RallaTor.GUI.CApp.bll.getTypedDataSet(oCRV.GetType(), oCRV.DOMAINS.TableName, qp), oCRV);
                    String formvou = Utils.Helpers.Nvl(var, oCRV.DOMAINS[0].RV_MPCC02).ToString();
                    imprimirVoucher(Convert.ToInt64(id), "", Convert.ToInt64(formvou));
                }
            }
            catch (Exception e)
            {
                RallaTor.GUI.CApp.ShowMessage(e.Message, "Vouchers Credix", true);
            }

            
        }
        /// <summary>
        /// This generates the voucher text with WMS_P_GENERAR_IMPRVO and then runs imprimir.bat
        /// from the application folder with the file name as its argument.
        /// </summary>
        private void imprimirVoucher(long voucher, string Impresora, long formato)
        {
            // The batch is looked up in the application's own folder and run with a hidden window.
            string sDir = System.Windows.Forms.Application.StartupPath;
            var qp = new Utils.QueryParams();
            if (sDir != string.Empty)
            {
                ProcessStartInfo oPSI = new ProcessStartInfo(sDir + "/imprimir.bat");
                oPSI.WindowStyle = ProcessWindowStyle.Hidden;
                string archivo = "";
                // TTXT is read on every print, so changing the parameter takes effect on the next
                // voucher without reopening the form.
                string ttx = RallaTor.Utils.Helpers.ObjToStr(RallaTor.GUI.CApp.GetParam("TTXT"));
                // With TTXT set to "U", the file is named after the user, for example "jdoe.txt ".
                // Otherwise it is named after the voucher id, so voucher 12345 gives "12345.txt ".
                // The trailing space is part of the argument string.
                if (ttx == "U")
                {
                    archivo = RallaTor.GUI.CApp.usuario + ".txt ";
                }
                else
                {
                    long nom = voucher;
                    archivo = nom + ".txt ";
                }
                // This method writes no file itself. It only passes a name to the batch, built
                // from the same voucher id or user that it sends to the procedure.
                oPSI.Arguments = archivo;
                try
                {
                    qp.AddReplaceParam("ID_TR_TARJ", voucher.ToString());
                    qp.AddReplaceParam("FORMATO", formato.ToString());
                    qp.AddReplaceParam("USUARIO", RallaTor.GUI.CApp.usuario.ToString());
                    // If the procedure fails, the catch shows the error, and the batch is not
                    // started.
                    RallaTor.GUI.CApp.bll.ExecuteSql("WMS_P_GENERAR_IMPRVO", qp, "PDV");
                    // The batch is started two seconds after the generating procedure returns, so
                    // it runs after the text is produced.
                    Thread.Sleep(2000);
                    // Process.Start returns without waiting for the batch to finish.
                    Process.Start(oPSI);
                    // HCV is read only after the first copy has been started. When it is unset,
                    // Nvl supplies an empty string, which does not equal "1", so a single copy
                    // prints.
                    string copiaCliente = Utils.Helpers.Nvl(RallaTor.GUI.CApp.GetParam("HCV"), "").ToString();

                    // With HCV set to "1", a customer copy is produced by repeating the same
                    // generation, wait and batch run. AddReplaceParam overwrites the three
                    // parameters with the same values.
                    if (copiaCliente == "1")
                    {
                        qp.AddReplaceParam("ID_TR_TARJ", voucher.ToString());
                        qp.AddReplaceParam("FORMATO", formato.ToString());
                        qp.AddReplaceParam("USUARIO", RallaTor.GUI.CApp.usuario.ToString());
                        RallaTor.GUI.CApp.bll.ExecuteSql("WMS_P_GENERAR_IMPRVO", qp, "PDV");
                        Thread.Sleep(2000);
                        Process.Start(oPSI);
                    }
                }
                catch (Exception e)
                {
                    RallaTor.GUI.CApp.ShowMessage(e.Message, "Impresion de Documentos", true);
                }
            }
            else
            {
                // An empty startup path raises this exception to the caller instead of showing a
                // message.
                throw new Exception("No esta Definido el Parametro UATI");
            }
        }

        private void gvVouchers_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        #region IContainer
        /// <summary>
        /// This disposes designer components only when called from Dispose(), then releases the
        /// form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer-built layout. The view is set to Editable false, so the grid only displays rows
        /// from the query. Grid and buttons use a large Arial font, and the buttons dock right in
        /// the bottom panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnMain = new DevExpress.XtraEditors.PanelControl();
            this.pnClientArea = new DevExpress.XtraEditors.PanelControl();
            this.gcVouchers = new DevExpress.XtraGrid.GridControl();
            this.gvVouchers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTARJETA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPIN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMONTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIMPORTE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREFERENCIA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAUTORIZACION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMONEDA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFACTURA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNUM_CRDX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFECHAVENCIMIENTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnCaption = new DevExpress.XtraEditors.PanelControl();
            this.lbCaption = new System.Windows.Forms.Label();
            this.pnButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnReimprimir = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAnular = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnMain)).BeginInit();
            this.pnMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnClientArea)).BeginInit();
            this.pnClientArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVouchers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVouchers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnCaption)).BeginInit();
            this.pnCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnButtons)).BeginInit();
            this.pnButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnMain
            // 
            this.pnMain.Controls.Add(this.pnClientArea);
            this.pnMain.Controls.Add(this.pnCaption);
            this.pnMain.Controls.Add(this.pnButtons);
            this.pnMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMain.Location = new System.Drawing.Point(0, 0);
            this.pnMain.Name = "pnMain";
            this.pnMain.Size = new System.Drawing.Size(966, 472);
            this.pnMain.TabIndex = 7;
            // 
            // pnClientArea
            // 
            this.pnClientArea.Controls.Add(this.gcVouchers);
            this.pnClientArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnClientArea.Location = new System.Drawing.Point(2, 42);
            this.pnClientArea.Name = "pnClientArea";
            this.pnClientArea.Size = new System.Drawing.Size(962, 359);
            this.pnClientArea.TabIndex = 4;
            // 
            // gcVouchers
            // 
            this.gcVouchers.DataMember = "WMS_V_TARJETAS_BCR";
            this.gcVouchers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVouchers.EmbeddedNavigator.Name = "";
            this.gcVouchers.Location = new System.Drawing.Point(2, 2);
            this.gcVouchers.MainView = this.gvVouchers;
            this.gcVouchers.Name = "gcVouchers";
            this.gcVouchers.Size = new System.Drawing.Size(958, 355);
            this.gcVouchers.TabIndex = 6;
            this.gcVouchers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVouchers});
            // 
            // gvVouchers
            // 
            this.gvVouchers.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gvVouchers.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gvVouchers.Appearance.DetailTip.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.DetailTip.Options.UseFont = true;
            this.gvVouchers.Appearance.Empty.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.Empty.Options.UseFont = true;
            this.gvVouchers.Appearance.EvenRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.EvenRow.Options.UseFont = true;
            this.gvVouchers.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gvVouchers.Appearance.FilterPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.FilterPanel.Options.UseFont = true;
            this.gvVouchers.Appearance.FixedLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.FixedLine.Options.UseFont = true;
            this.gvVouchers.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.FocusedCell.Options.UseFont = true;
            this.gvVouchers.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.FocusedRow.Options.UseFont = true;
            this.gvVouchers.Appearance.FooterPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.FooterPanel.Options.UseFont = true;
            this.gvVouchers.Appearance.GroupButton.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.GroupButton.Options.UseFont = true;
            this.gvVouchers.Appearance.GroupFooter.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.GroupFooter.Options.UseFont = true;
            this.gvVouchers.Appearance.GroupPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.GroupPanel.Options.UseFont = true;
            this.gvVouchers.Appearance.GroupRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.GroupRow.Options.UseFont = true;
            this.gvVouchers.Appearance.HeaderPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvVouchers.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gvVouchers.Appearance.HorzLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.HorzLine.Options.UseFont = true;
            this.gvVouchers.Appearance.OddRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.OddRow.Options.UseFont = true;
            this.gvVouchers.Appearance.Preview.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.Preview.Options.UseFont = true;
            this.gvVouchers.Appearance.Row.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.Row.Options.UseFont = true;
            this.gvVouchers.Appearance.RowSeparator.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.RowSeparator.Options.UseFont = true;
            this.gvVouchers.Appearance.SelectedRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.SelectedRow.Options.UseFont = true;
            this.gvVouchers.Appearance.TopNewRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.TopNewRow.Options.UseFont = true;
            this.gvVouchers.Appearance.VertLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gvVouchers.Appearance.VertLine.Options.UseFont = true;
            this.gvVouchers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTARJETA,
            this.colPIN,
            this.colMONTO,
            this.colIMPORTE,
            this.colREFERENCIA,
            this.colAUTORIZACION,
            this.colMONEDA,
            this.colFACTURA,
            this.colNUM_CRDX,
            this.colFECHAVENCIMIENTO});
            this.gvVouchers.GridControl = this.gcVouchers;
            this.gvVouchers.Name = "gvVouchers";
            this.gvVouchers.OptionsBehavior.Editable = false;
            this.gvVouchers.OptionsView.ShowGroupPanel = false;
            this.gvVouchers.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvVouchers_FocusedRowChanged);
            // 
            // colTARJETA
            // 
            this.colTARJETA.Caption = "TARJETA";
            this.colTARJETA.FieldName = "NUMTAR";
            this.colTARJETA.Name = "colTARJETA";
            this.colTARJETA.Visible = true;
            this.colTARJETA.VisibleIndex = 0;
            this.colTARJETA.Width = 169;
            // 
            // colPIN
            // 
            this.colPIN.Caption = "PIN";
            this.colPIN.FieldName = "PIN";
            this.colPIN.Name = "colPIN";
            this.colPIN.Visible = true;
            this.colPIN.VisibleIndex = 1;
            this.colPIN.Width = 114;
            // 
            // colMONTO
            // 
            this.colMONTO.Caption = "MONTO";
            this.colMONTO.DisplayFormat.FormatString = "n2";
            this.colMONTO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMONTO.FieldName = "MONTO";
            this.colMONTO.Name = "colMONTO";
            this.colMONTO.Visible = true;
            this.colMONTO.VisibleIndex = 2;
            this.colMONTO.Width = 120;
            // 
            // colIMPORTE
            // 
            this.colIMPORTE.Caption = "MONTO";
            this.colIMPORTE.DisplayFormat.FormatString = "n2";
            this.colIMPORTE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIMPORTE.FieldName = "IMPORTE";
            this.colIMPORTE.Name = "colIMPORTE";
            this.colIMPORTE.Width = 120;
            // 
            // colREFERENCIA
            // 
            this.colREFERENCIA.Caption = "REFERENCIA";
            this.colREFERENCIA.FieldName = "REFERENCIA";
            this.colREFERENCIA.Name = "colREFERENCIA";
            this.colREFERENCIA.Visible = true;
            this.colREFERENCIA.VisibleIndex = 3;
            this.colREFERENCIA.Width = 152;
            // 
            // colAUTORIZACION
            // 
            this.colAUTORIZACION.Caption = "AUTORIZACIÓN";
            this.colAUTORIZACION.FieldName = "AUTORIZACION";
            this.colAUTORIZACION.Name = "colAUTORIZACION";
            this.colAUTORIZACION.Visible = true;
            this.colAUTORIZACION.VisibleIndex = 4;
            this.colAUTORIZACION.Width = 96;
            // 
            // colMONEDA
            // 
            this.colMONEDA.Caption = "MONEDA";
            this.colMONEDA.FieldName = "MONEDA";
            this.colMONEDA.Name = "colMONEDA";
            // 
            // colFACTURA
            // 
            this.colFACTURA.Caption = "FACTURA";
            this.colFACTURA.FieldName = "FACTURA";
            this.colFACTURA.Name = "colFACTURA";
            this.colFACTURA.Visible = true;
            this.colFACTURA.VisibleIndex = 5;
            this.colFACTURA.Width = 158;
            // 
            // colNUM_CRDX
            // 
            this.colNUM_CRDX.Caption = "NUMCRDX";
            this.colNUM_CRDX.FieldName = "NUM_CRDX";
            this.colNUM_CRDX.Name = "colNUM_CRDX";
            // 
            // colFECHAVENCIMIENTO
            // 
            this.colFECHAVENCIMIENTO.Caption = "FECHAVENCIMIENTO";
            this.colFECHAVENCIMIENTO.FieldName = "FECHA_VENC";
            this.colFECHAVENCIMIENTO.Name = "colFECHAVENCIMIENTO";
            this.colFECHAVENCIMIENTO.Width = 128;
            // 
            // pnCaption
            // 
            this.pnCaption.Appearance.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pnCaption.Appearance.Options.UseBackColor = true;
            this.pnCaption.Controls.Add(this.lbCaption);
            this.pnCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCaption.Location = new System.Drawing.Point(2, 2);
            this.pnCaption.Name = "pnCaption";
            this.pnCaption.Size = new System.Drawing.Size(962, 40);
            this.pnCaption.TabIndex = 3;
            // 
            // lbCaption
            // 
            this.lbCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCaption.Font = new System.Drawing.Font("Arial", 18F);
            this.lbCaption.Location = new System.Drawing.Point(2, 2);
            this.lbCaption.Name = "lbCaption";
            this.lbCaption.Size = new System.Drawing.Size(958, 36);
            this.lbCaption.TabIndex = 0;
            this.lbCaption.Text = "Pagos con Credix";
            this.lbCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnButtons
            // 
            this.pnButtons.Controls.Add(this.btnReimprimir);
            this.pnButtons.Controls.Add(this.sbtnAnular);
            this.pnButtons.Controls.Add(this.btnCancelar);
            this.pnButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnButtons.Location = new System.Drawing.Point(2, 401);
            this.pnButtons.Name = "pnButtons";
            this.pnButtons.Size = new System.Drawing.Size(962, 69);
            this.pnButtons.TabIndex = 5;
            // 
            // btnReimprimir
            // 
            this.btnReimprimir.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.btnReimprimir.Appearance.Options.UseFont = true;
            this.btnReimprimir.Appearance.Options.UseTextOptions = true;
            this.btnReimprimir.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnReimprimir.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnReimprimir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReimprimir.Image = global::RallaTor.Tienda.Properties.Resources.ec0016_48;
            this.btnReimprimir.Location = new System.Drawing.Point(495, 2);
            this.btnReimprimir.Name = "btnReimprimir";
            this.btnReimprimir.Size = new System.Drawing.Size(155, 65);
            this.btnReimprimir.TabIndex = 5;
            this.btnReimprimir.Text = "[F6]                                           Reimprimir";
            this.btnReimprimir.Visible = false;
            this.btnReimprimir.Click += new System.EventHandler(this.btnReimprimir_Click);
            // 
            // sbtnAnular
            // 
            this.sbtnAnular.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.sbtnAnular.Appearance.Options.UseFont = true;
            this.sbtnAnular.Appearance.Options.UseTextOptions = true;
            this.sbtnAnular.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sbtnAnular.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.sbtnAnular.Dock = System.Windows.Forms.DockStyle.Right;
            this.sbtnAnular.Image = global::RallaTor.Tienda.Properties.Resources.ni0072_32;
            this.sbtnAnular.Location = new System.Drawing.Point(650, 2);
            this.sbtnAnular.Name = "sbtnAnular";
            this.sbtnAnular.Size = new System.Drawing.Size(155, 65);
            this.sbtnAnular.TabIndex = 4;
            this.sbtnAnular.Text = "[F5]                                                                         Anular";
            this.sbtnAnular.Visible = false;
            this.sbtnAnular.Click += new System.EventHandler(this.sbtnAnular_Click);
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
            this.btnCancelar.Location = new System.Drawing.Point(805, 2);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(155, 65);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "[Esc]                                                          Salir";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // FrmAnulrCdx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(966, 472);
            this.ControlBox = false;
            this.Controls.Add(this.pnMain);
            this.KeyPreview = true;
            this.Name = "FrmAnulrCdx";
            this.ShowInTaskbar = false;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmAnulrCdx_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnMain)).EndInit();
            this.pnMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnClientArea)).EndInit();
            this.pnClientArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVouchers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVouchers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnCaption)).EndInit();
            this.pnCaption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnButtons)).EndInit();
            this.pnButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
