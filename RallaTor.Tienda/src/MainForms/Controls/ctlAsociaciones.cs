/*
 * A payment-entry grid that records a card payment against the open document of the hosting
 * payments form. The constructor loads the issuer, currency and authorization-method lookups. Init
 * reads the first document of the main sale form to prefill the amount and the issuer data.
 * Changing the currency sets Rate and Currency and rescales the amount from OriginalValue.
 * AgregarPago checks the slip number and amount, then calls Asociaciones, which appends a row to
 * the form's WMS_PAGO_DOCUMENTOS table. The control must sit on a frmPayments form, and the caller
 * should set OriginalValue before any currency change, because the rescale divides it by Rate.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using RallaTor;
using RallaTor.GUI;
using RallaTor.Utils;
using RallaTor.Model.PDV;
using RallaTor.Tienda.MainForms.Forms;

using DevExpress.Utils;


#endregion

namespace RallaTor.Tienda.MainForms.Controls
{
    /// <summary>
    /// Establece los parámetros necesarios para hacer un pago con tarjeta de crédito
    /// </summary>
    public class ctlAsociaciones : System.Windows.Forms.UserControl
    {

        #region Pago con tarjeta

        /// <summary>
        /// Este evento se lanza cuando se ingresa un pago con el número de autorización ingresado
        /// </summary>
        public event CancelEventHandler BeforePayWithAsociaciones;

        /// <summary>
        /// Uso para los controles extendidos que deseen hacer algo después de algún cobro
        /// </summary>
        public event EventHandler PayWithAsociaciones;

        // Valor sin conversión del monto a pagar par que no se llena con redondeos.
        public decimal? OriginalValue;

        /// <summary>
        /// Moneda a la que se le realizó la conversión
        /// </summary>
        public decimal? Currency;

        /// <summary>
        /// String que contiene la información necesaria para que el cobro se pueda realizar correctamente
        /// </summary>
        public string RequiredData;

        /// <summary>
        /// Working values filled by Init from the current document; Emisor is not reset by Init and
        /// keeps its previous value unless a branch there sets it.
        /// </summary>
        private string Emisor;
        private string Enganche;
        private string Autorizacion;
        private string Monto;
        private string Modalidad;

        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catMain;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit calcAutori;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtAutorizacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit calcMonto;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueEMISOR;
        /// <summary>
        /// Holds the currency list (TDA_V_MONEDAS) behind lueMoneda and the authorization methods
        /// behind repMedioAutorizacion.
        /// </summary>
        private DsPDV dsTienda1;
        /// <summary>
        /// Public so the hosting form can read or preset the amount; Init, RecalcularMonto and
        /// AgregarPago all go through this row's value.
        /// </summary>
        public DevExpress.XtraVerticalGrid.Rows.EditorRow rowMONTO;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueMoneda;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMONEDA;
        /// <summary>
        /// Issuer codes from CG_REF_CODES; Init also searches this table for the issuer's RV_MPCC02
        /// value.
        /// </summary>
        private DsGeneral dsGeneral1;
        public DevExpress.XtraVerticalGrid.VGridControl Vgc;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repMedioAutorizacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repVencimiento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        /// <summary>
        /// Modalities of the current issuer only, cleared and refilled on each Init that resolves
        /// an issuer.
        /// </summary>
        private DsGeneral dsModalidad;

        /// <summary>
        /// Tasa de cambio de la moneda seleccionada
        /// </summary>
        public decimal Rate = 1;

        /// <summary>
        /// Container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion        

        #region Constructor
        /// <summary>
        /// Constructor de clase
        /// </summary>
        public ctlAsociaciones()
        {
            // Must run first, because the typed datasets and rows used below are created here.
            InitializeComponent();
            // Lookup data is fetched only at run time, so the designer can open the control
            // without reaching the business layer.
            if (!DesignMode)
            {
                //General
                QueryParams qParams = new QueryParams();
                // Restricts the reference codes to the EMISOR domain, so lueEMISOR lists only
                // issuers.
                qParams.AddReplaceParam("RV_DOMAIN", "EMISOR");
                Helpers.Merge(
                    CApp.bll.getTypedDataSet(dsGeneral1.GetType(), dsGeneral1.CG_REF_CODES.TableName, qParams),
                    dsGeneral1);
                //Moneda
                Helpers.Merge(
                    CApp.bll.getTypedDataSet(dsTienda1.GetType(), dsTienda1.TDA_V_MONEDAS.TableName),
                    dsTienda1);

                // Fills the authorization-method list bound to repMedioAutorizacion.
                Helpers.Merge(
                    CApp.bll.getTypedDataSet(dsTienda1.GetType(), dsTienda1.MEDIO_AUTORIZACION.TableName),
                    dsTienda1);

                // Preselects the configured base currency; Rate stays at its default of 1 until
                // the currency editor changes it.
                rowMONEDA.Properties.Value = CApp.bll.GetSingleValue("MonedaBase", "General");

            }
            // Translation runs in design mode too, outside the DesignMode guard.
            CApp.TraducirForm(this);
        }
        #endregion
        

        /// <summary>
        /// Prepara el inicio del control
        /// </summary>
        public void BeginInit()
        {
        }

        /// <summary>
        /// Inicializa las variables del control
        /// </summary>
        public void Init()
        {
            // Limpiar datos temporales usados para Asociaciones
            this.Enganche           = string.Empty;
            // Clears the per-payment values so that data from a previous document does not carry
            // over when no branch below sets them again.
            this.Autorizacion       = string.Empty;
            this.Monto              = string.Empty;
            this.Modalidad          = string.Empty;
            this.RequiredData       = string.Empty;    

            #region TRAE ENGANCHE

            // Without a main sale form or a loaded document, only the resets above take effect and
            // the amount row keeps its value.
            if (Program.FrmMainPos != null)
            {
                if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.Count > 0)
                {
                    QueryParams qp = new QueryParams();
                    // An empty CUOTAS takes the direct-modality path, and any other value takes
                    // the financing-scenario path below.
                    if (Helpers.ObjToStr(Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["CUOTAS"]) == "")
                    {
                        this.Enganche = Helpers.ObjToStr(Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["ENGANCHE"]);

                        // An empty down payment becomes "0" so the later Convert.ToDecimal calls
                        // succeed.
                        if (this.Enganche == string.Empty)
                            this.Enganche = "0";

                        this.Modalidad = Helpers.ObjToStr(Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["SUBTIPO_PAGO"]);
                        // With a modality the issuer is looked up and the amount becomes total
                        // minus down payment; for example, a total of 1000 with 200 down gives
                        // 800.
                        if (this.Modalidad != string.Empty)
                        {
                            qp.AddReplaceParam("MODALIDAD", this.Modalidad);
                            this.Emisor = Helpers.ObjToStr(CApp.bll.GetSingleValue("ObtieneEmisor", qp, "PDV"));

                            // Modalities and required data are loaded only when the issuer lookup
                            // returned a non-blank value.
                            if (Helpers.ObjToStr(this.Emisor).Trim()!= string.Empty)
                            {
                                QueryParams qParams = new QueryParams();
                                // The domain value also carries a comparison of RV_MPCC01 with the
                                // issuer, and any single quote in the issuer is doubled.
                                qParams.AddReplaceParam("RV_DOMAIN", "MODALIDADES EMISOR' AND RV_MPCC01 = '" + this.Emisor.Replace("'", "''"));

                                // Cleared before merging so that modalities of an earlier issuer
                                // do not stay in the list.
                                dsModalidad.CG_REF_CODES.Clear();
                                Helpers.Merge(
                                    CApp.bll.getTypedDataSet(dsModalidad.GetType(), dsModalidad.CG_REF_CODES.TableName, qParams),
                                    dsModalidad);
                                // DataTable.Select filter on the issuer code; single quotes are
                                // doubled as the expression syntax requires.
                                DataRow[] drs = dsGeneral1.CG_REF_CODES.Select("RV_LOW_VALUE = '" + this.Emisor.Replace("'", "''") + "'");

                                // If several rows match, the last one wins; if none match,
                                // RequiredData stays empty.
                                foreach (DataRow dr in drs)
                                {
                                    this.RequiredData = Helpers.ObjToStr(dr["RV_MPCC02"]);
                                }

                            }

                            rowMONTO.Properties.Value = Convert.ToDecimal(Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["TOTAL"]) - Convert.ToDecimal(this.Enganche);
                        }
                        else
                        {
                            // Without a modality the full total is charged when there is no down
                            // payment, otherwise only the down payment: 1000 with 0 down gives
                            // 1000, and 1000 with 200 down gives 200.
                            this.Modalidad = null;
                            if (this.Enganche == "0")
                                rowMONTO.Properties.Value = Convert.ToDecimal(Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["TOTAL"]);
                            else
                                rowMONTO.Properties.Value = Convert.ToDecimal(this.Enganche);
                        }
                       
                    }
                    else
                    {
                        this.Enganche = Helpers.ObjToStr(Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["ENGANCHE"]);

                        if (this.Enganche == string.Empty)
                            this.Enganche = "0";

                        // A financing scenario supplies the issuer and the approval code, and the
                        // amount is total minus down payment; without one, only the down payment
                        // is charged.
                        if (Helpers.ObjToStr(Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["ESCENARIO_FINANCIERA"]).Trim() != string.Empty)
                        {
                            qp.AddReplaceParam("MODALIDAD", Helpers.ObjToStr(Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["ESCENARIO_FINANCIERA"]));

                            this.Emisor = Helpers.ObjToStr(CApp.bll.GetSingleValue("ObtieneEmisorF", qp, "PDV"));
                            this.Autorizacion = Helpers.ObjToStr(Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["APROBACION2"]);

                            rowMONTO.Properties.Value = Convert.ToDecimal(Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["TOTAL"]) - Convert.ToDecimal(this.Enganche);
                        }
                        else
                            rowMONTO.Properties.Value = Convert.ToDecimal(this.Enganche);

                        // Both financing paths leave Modalidad null, whatever the document holds.
                        this.Modalidad = null;
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Evento que se genera cuando el control ha sido inicializado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlAsociaciones_Load(object sender, EventArgs e)
        {
            // Requires the control to be hosted on frmPayments and the card button text to be at
            // least 12 characters long; the caption is that text without its first 12 characters.
            catMain.Properties.Caption = (((frmPayments)this.FindForm()).btnCreditCard.Text).Substring(12).Trim();
            // Starts with the amount row in edit mode so the cashier can type at once.
            Vgc.FocusedRow = rowMONTO;
            Vgc.ShowEditor();
        }

        /// <summary>
        /// Evento de la plataforma que se genera cuando se presiona alguna tecla (keyboard) 
        /// cuando el control tiene el foco. Si la tecla es enter entonces se invoca el método AgregarPago
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAutorizacion_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter submits the typed authorization; this needs the editor to hold a value,
            // because EditValue is converted with ToString.
            if (e.KeyCode == Keys.Return)
                AgregarPago(((DevExpress.XtraEditors.TextEdit)sender).EditValue.ToString());
        }


        /// <summary>
        /// Agrega un pago de tarjeta de crédito al documento
        /// </summary>
        /// <param name="pAutorizacion">Número de autorización de la transacción</param>
        public void AgregarPago(string pAutorizacion)
        {
            #region Eventos

            // Any BeforePayWithAsociaciones handler can set Cancel to stop the payment before any
            // check runs; the sender passed is null.
            CancelEventArgs ce = new CancelEventArgs();

            if (BeforePayWithAsociaciones != null)
                BeforePayWithAsociaciones(null, ce);

            if (ce.Cancel)
                return;

            // A slip number is mandatory; without one the grid moves focus to that row and nothing
            // is recorded.
            if (rowBoleta.Properties.Value == null || rowBoleta.Properties.Value == DBNull.Value)
            {
                CApp.ShowMessage(CApp.TraducirPalabra("Debe Ingresar un Numero de Boleta"), this.catMain.Properties.Caption.ToString(), false);
                this.Vgc.FocusedRow = this.rowBoleta;
            }
            else
            {


            #endregion

                // A null amount converts to 0 and is then rejected by the check below.
                decimal montoD = Convert.ToDecimal(this.rowMONTO.Properties.Value);
                // Revisa que el pago sea válido en la moneda especificada
                if (montoD <= 0)
                {
                    CApp.ShowMessage(CApp.TraducirPalabra("El monto a abonar debe ser mayor a cero"), this.catMain.Properties.Caption, false);
                    this.Vgc.FocusedRow = this.rowMONTO;
                }
                else
                {
                    // Amount multiplied by the rate, stored as PAGADO.
                    decimal AmountToPay = (montoD) * this.Rate;

                    // The recorded value is capped at OriginalValue when one is set, so rounding
                    // in the rescaled amount cannot push it above the original: with OriginalValue
                    // 100, amount 33.34 and Rate 3, the product 100.02 is recorded as 100.
                    decimal valor = (this.OriginalValue ?? (montoD) * this.Rate) < (montoD) * this.Rate ? this.OriginalValue.Value : (montoD) * this.Rate;
                    string Boleta = Helpers.ObjToStr(rowBoleta.Properties.Value);
                    frmPayments pagos = (frmPayments)this.FindForm();
                    // Row count taken before the call, because Asociaciones can return without
                    // adding a row; the later comparison raises PayWithAsociaciones only when a
                    // row was really added.
                    int filasPrevias = pagos.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count;
                   
                    // Arguments in order: capped value, converted amount, slip number,
                    // authorization, rate, currency and the amount as typed.
                    Asociaciones(valor, //POS/Sistema
                        AmountToPay,
                        Boleta,
                        pAutorizacion,
                        this.Rate,
                        this.Currency,
                        decimal.Parse(this.rowMONTO.Properties.Value.ToString()));

                    // Evento que notifica que el cobro con tarjeta fue completado exitosamente
                    if (PayWithAsociaciones != null && pagos.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count > filasPrevias)
                        PayWithAsociaciones(null, null);
                }
            }

        }
        /// <summary>
        /// Verifica si el row requiere datos para la integración por medio de la opción de CG_REF_CODE MODALIDADES EMISOR F'%
        /// </summary>
        /// <param name="code"></param>
        /// <param name="row"></param>
        /// <param name="sendedMessage"></param>
        /// <returns></returns>
        private bool ValidateRequiredData(string code, DevExpress.XtraVerticalGrid.Rows.EditorRow row, string sendedMessage)
        {
            // Returns false only when the required-data text contains code and the row is empty;
            // any other case, including a null RequiredData, passes. The check is a substring
            // match, so a code contained in a longer code also matches.
            if (this.RequiredData != null)
            {
                if (this.RequiredData.IndexOf(code)>=0)
                {
                    if (Helpers.ObjToStr(row.Properties.Value) == string.Empty)
                    {
                        CApp.ShowMessage(CApp.TraducirPalabra(sendedMessage), this.catMain.Properties.Caption, false);
                        this.Vgc.FocusedRow = row;
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Cobrar
        /// </summary>
        public void Asociaciones(decimal pValue, decimal pPay, string pTarjeta, string pAutorizacion, decimal pRate, decimal? pCurrency, decimal pCurrencyValue)
        {
            // Works on the hosting payments form, whose receipt dataset receives the new row.
            frmPayments pagos = (frmPayments)this.FindForm();

            // Asks for confirmation when the payment would exceed the total: a total of 500 with
            // 300 paid and 250 more gives 550, so the prompt appears, and Cancel leaves everything
            // unchanged.
            if (Convert.ToDecimal(pagos.rowTotal.Properties.Value) < Convert.ToDecimal(pagos.rowAbonado.Properties.Value) + pPay)
            {
                if (CApp.ShowMessage("El monto ingresado genera vuelto, ¿está seguro de ingresar este pago?", "Cobros y Facturación", true, true) == DialogResult.Cancel)
                    return;
            }

            // A result of -1 from the form's beforePay aborts without adding a row.
            if (pagos.beforePay(pValue) == -1)
                return;

            DsPDV.WMS_PAGO_DOCUMENTOSRow pagoRow = pagos.DsRecibo.WMS_PAGO_DOCUMENTOS.NewWMS_PAGO_DOCUMENTOSRow();

            pagoRow.DOCUMENTO       = pagos.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO;
            // Fixed payment type for every row this control adds.
            pagoRow.TIPO_PAGO       = 31;

            QueryParams qParams     = new QueryParams();
            qParams.AddReplaceParam("DOCUMENTO", pagos.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());

            // Server's next line number plus the rows already pending locally. While the server
            // value stays the same, each new row gets the next number: a server value of 3 with
            // two pending rows gives 5.
            pagoRow.LINEA           = Convert.ToDecimal(CApp.bll.GetSingleValue("SiguienteLineaPago", qParams, "PDV")) +
                                    pagos.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count;
            pagoRow.VALOR           = pValue;
            pagoRow.PAGADO          = pPay;
            pagoRow.FECHA           = DateTime.Now;
            pagoRow.AUTORIZACION    = pAutorizacion;
            pagoRow.TASA_CAMBIO     = pRate;
            // MONEDA stays unset when no currency has been chosen.
            if (pCurrency.HasValue)
                pagoRow.MONEDA      = pCurrency.Value;
            pagoRow.VALOR_MONEDA    = pCurrencyValue;

            pagos.DsRecibo.WMS_PAGO_DOCUMENTOS.AddWMS_PAGO_DOCUMENTOSRow(pagoRow);
        }

        /// <summary>
        /// Evento que se activa cuando el usuario cambia de moneda, se actualiza el tipo de moneda
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lueMoneda_EditValueChanged(object sender, EventArgs e)
        {
            // A null FACTOR means no currency row is selected; Rate and Currency keep their
            // values.
            if (((DevExpress.XtraEditors.LookUpEdit)sender).GetColumnValue("FACTOR") == null)
                return;
            this.Rate = decimal.Parse(((DevExpress.XtraEditors.LookUpEdit)sender).GetColumnValue("FACTOR").ToString());
            this.Currency = decimal.Parse(((DevExpress.XtraEditors.LookUpEdit)sender).GetColumnValue("MONEDA").ToString());

            RecalcularMonto();
        }

        /// <summary>
        /// Recalcula el el revalor monetario según la tasa de cambio y coloca el foco en el campo de la tasa
        /// </summary>
        public void RecalcularMonto()
        {
            // Lifted decimal division: a null OriginalValue yields a null amount, and 300 at rate
            // 7.5 gives 40. Rate must not be zero when OriginalValue is set.
            rowMONTO.Properties.Value = this.OriginalValue / this.Rate;
            Vgc.FocusedRow = rowMONTO;
            Vgc.ShowEditor();
            // Set after the amount so the currency row shows the value that produced the rescale.
            rowMONEDA.Properties.Value = this.Currency;
        }

        /// <summary>
        /// Cuando hay un cambio de emisor este evento toma los valores en el atributo Extend del CG_REF_CODE
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lueEMISOR_EditValueChanged(object sender, EventArgs e)
        {
            // Same RV_MPCC02 column that Init reads, so choosing an issuer by hand replaces the
            // required-data text.
            this.RequiredData = Helpers.ObjToStr(((DevExpress.XtraEditors.LookUpEdit)sender).GetColumnValue("RV_MPCC02"));
        }

        private void Vgc_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Cada vez que se cambia de Fila se muestra el editor de celda
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Vgc_FocusedRowChanged(object sender, DevExpress.XtraVerticalGrid.Events.FocusedRowChangedEventArgs e)
        {
            // Keeps an editor open on every row the user moves to, for keyboard-only entry.
            Vgc.ShowEditor();
        }
        private void repVencimiento_Validating(object sender, CancelEventArgs e)
        {
           
        }

        private void Vgc_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Applies only to a row named rowVENCIMIENTO.
            if (Vgc.FocusedRow.Name == "rowVENCIMIENTO")
            {
                object Date = e.Value;

                if (Date != null && Date != System.DBNull.Value)
                {
                    // A past date is rejected only when its month or year differs from today's, so
                    // a card expiring in the current month passes even on a date already gone,
                    // such as the 1st.
                    if (Convert.ToDateTime(Date) < DateTime.Today )
                    {
                        if (Convert.ToDateTime(Date).Month != DateTime.Today.Month ||
                            Convert.ToDateTime(Date).Year != DateTime.Today.Year)
                        {
                            e.ErrorText = "La tarjeta ya está vencida";
                            e.Valid = false;
                        }
                    }
                }
            }
        }


        private void ctlAsociaciones_Enter(object sender, EventArgs e)
        {
        }


        private void lueMoneda_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lu = (DevExpress.XtraEditors.LookUpEdit)sender;
            // Copies the editor's current value into the row as soon as the editor gets focus.
            rowMONEDA.Properties.Value = lu.EditValue;
        }

        private void lueMoneda_Leave(object sender, EventArgs e)
        {
            //Revisa cuando el usuario sale de la moneda si aún no se había asignado una, para setaer la moneda por defecto
            if (((DevExpress.XtraEditors.LookUpEdit)sender).EditValue != DBNull.Value && ((DevExpress.XtraEditors.LookUpEdit)sender).EditValue != null)
            {
                // Leaving with a currency selected recomputes Rate and Currency and rescales the
                // amount, as a selection change does.
                this.Rate = decimal.Parse(((DevExpress.XtraEditors.LookUpEdit)sender).GetColumnValue("FACTOR").ToString());
                this.Currency = decimal.Parse(((DevExpress.XtraEditors.LookUpEdit)sender).GetColumnValue("MONEDA").ToString());

                RecalcularMonto();
            }
            else
                rowMONEDA.Properties.Value = CApp.bll.GetSingleValue("MonedaBase", "General");
        }


        #region C#
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components only on explicit disposal, not during
            // finalization.
            if (disposing && (components != null)) {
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
            this.Vgc = new DevExpress.XtraVerticalGrid.VGridControl();
            this.calcAutori = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.txtAutorizacion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.calcMonto = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.lueEMISOR = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.dsGeneral1 = new DsGeneral();
            this.lueMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.dsTienda1 = new DsPDV();
            this.repMedioAutorizacion = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repVencimiento = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.dsModalidad = new DsGeneral();
            this.catMain = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowMONEDA = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMONTO = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBoleta = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.Vgc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcAutori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutorizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEMISOR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGeneral1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTienda1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMedioAutorizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repVencimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repVencimiento.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsModalidad)).BeginInit();
            this.SuspendLayout();
            // 
            // Vgc
            // 
            this.Vgc.Appearance.BandBorder.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            this.Vgc.Appearance.BandBorder.Options.UseFont = true;
            this.Vgc.Appearance.Category.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            this.Vgc.Appearance.Category.Options.UseFont = true;
            this.Vgc.Appearance.CategoryExpandButton.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            this.Vgc.Appearance.CategoryExpandButton.Options.UseFont = true;
            this.Vgc.Appearance.DisabledRecordValue.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            this.Vgc.Appearance.DisabledRecordValue.Options.UseFont = true;
            this.Vgc.Appearance.DisabledRow.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            this.Vgc.Appearance.DisabledRow.Options.UseFont = true;
            this.Vgc.Appearance.Empty.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            this.Vgc.Appearance.Empty.Options.UseFont = true;
            this.Vgc.Appearance.ExpandButton.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            this.Vgc.Appearance.ExpandButton.Options.UseFont = true;
            this.Vgc.Appearance.FocusedCell.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            this.Vgc.Appearance.FocusedCell.Options.UseFont = true;
            this.Vgc.Appearance.FocusedRecord.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            this.Vgc.Appearance.FocusedRecord.Options.UseFont = true;
            this.Vgc.Appearance.FocusedRow.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            this.Vgc.Appearance.FocusedRow.Options.UseFont = true;
            this.Vgc.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            this.Vgc.Appearance.HideSelectionRow.Options.UseFont = true;
            this.Vgc.Appearance.HorzLine.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            this.Vgc.Appearance.HorzLine.Options.UseFont = true;
            this.Vgc.Appearance.PressedRow.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            this.Vgc.Appearance.PressedRow.Options.UseFont = true;
            this.Vgc.Appearance.RecordValue.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            this.Vgc.Appearance.RecordValue.Options.UseFont = true;
            this.Vgc.Appearance.RowHeaderPanel.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            this.Vgc.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.Vgc.Appearance.VertLine.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            this.Vgc.Appearance.VertLine.Options.UseFont = true;
            this.Vgc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Vgc.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.BandsView;
            this.Vgc.Location = new System.Drawing.Point(0, 0);
            this.Vgc.Name = "Vgc";
            this.Vgc.OptionsView.AutoScaleBands = true;
            this.Vgc.OptionsView.ShowButtons = false;
            this.Vgc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.calcAutori,
            this.txtAutorizacion,
            this.calcMonto,
            this.lueEMISOR,
            this.lueMoneda,
            this.repMedioAutorizacion,
            this.repVencimiento,
            this.repositoryItemTextEdit1,
            this.repositoryItemLookUpEdit1});
            this.Vgc.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.catMain});
            this.Vgc.Size = new System.Drawing.Size(558, 320);
            this.Vgc.TabIndex = 0;
            this.Vgc.FocusedRowChanged += new DevExpress.XtraVerticalGrid.Events.FocusedRowChangedEventHandler(this.Vgc_FocusedRowChanged);
            this.Vgc.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.Vgc_ValidatingEditor);
            this.Vgc.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.Vgc_CellValueChanged);
            // 
            // calcAutori
            // 
            this.calcAutori.AutoHeight = false;
            this.calcAutori.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcAutori.Name = "calcAutori";
            // 
            // txtAutorizacion
            // 
            this.txtAutorizacion.AutoHeight = false;
            this.txtAutorizacion.Name = "txtAutorizacion";
            this.txtAutorizacion.ValidateOnEnterKey = true;
            this.txtAutorizacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAutorizacion_KeyDown);
            // 
            // calcMonto
            // 
            this.calcMonto.AutoHeight = false;
            this.calcMonto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMonto.DisplayFormat.FormatString = "{0:n}";
            this.calcMonto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMonto.EditFormat.FormatString = "{0:n}";
            this.calcMonto.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMonto.Mask.EditMask = "n2";
            this.calcMonto.Mask.UseMaskAsDisplayFormat = true;
            this.calcMonto.Name = "calcMonto";
            // 
            // lueEMISOR
            // 
            this.lueEMISOR.Appearance.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F)));
            this.lueEMISOR.Appearance.Options.UseFont = true;
            this.lueEMISOR.AppearanceDropDown.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F)));
            this.lueEMISOR.AppearanceDropDown.Options.UseFont = true;
            this.lueEMISOR.AppearanceDropDownHeader.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F)));
            this.lueEMISOR.AppearanceDropDownHeader.Options.UseFont = true;
            this.lueEMISOR.AppearanceFocused.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F)));
            this.lueEMISOR.AppearanceFocused.Options.UseFont = true;
            this.lueEMISOR.AutoHeight = false;
            this.lueEMISOR.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEMISOR.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_LOW_VALUE", "RV_LOW_VALUE", 253, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MEANING", "Emisor", 199, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueEMISOR.DataSource = this.dsGeneral1.CG_REF_CODES;
            this.lueEMISOR.DisplayMember = "RV_MEANING";
            this.lueEMISOR.Name = "lueEMISOR";
            this.lueEMISOR.NullText = "";
            this.lueEMISOR.ValueMember = "RV_LOW_VALUE";
            this.lueEMISOR.EditValueChanged += new System.EventHandler(this.lueEMISOR_EditValueChanged);
            // 
            // dsGeneral1
            // 
            this.dsGeneral1.DataSetName = "DsGeneral";
            this.dsGeneral1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lueMoneda
            // 
            this.lueMoneda.Appearance.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)))));
            this.lueMoneda.Appearance.Options.UseFont = true;
            this.lueMoneda.AppearanceDisabled.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F)));
            this.lueMoneda.AppearanceDisabled.Options.UseFont = true;
            this.lueMoneda.AppearanceDropDown.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F)));
            this.lueMoneda.AppearanceDropDown.Options.UseFont = true;
            this.lueMoneda.AppearanceDropDownHeader.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F)));
            this.lueMoneda.AppearanceDropDownHeader.Options.UseFont = true;
            this.lueMoneda.AppearanceFocused.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F)));
            this.lueMoneda.AppearanceFocused.Options.UseFont = true;
            this.lueMoneda.AutoHeight = false;
            this.lueMoneda.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueMoneda.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.lueMoneda.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MONEDA", "MONEDA", 62, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRIPCION", "Moneda", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FACTOR", "Tasa", 47, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None)});
            this.lueMoneda.DataSource = this.dsTienda1.TDA_V_MONEDAS;
            this.lueMoneda.DisplayMember = "DESCRIPCION";
            this.lueMoneda.HideSelection = false;
            this.lueMoneda.ImmediatePopup = true;
            this.lueMoneda.Name = "lueMoneda";
            this.lueMoneda.NullText = "";
            this.lueMoneda.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.lueMoneda.ValueMember = "MONEDA";
            this.lueMoneda.EditValueChanged += new System.EventHandler(this.lueMoneda_EditValueChanged);
            this.lueMoneda.Leave += new System.EventHandler(this.lueMoneda_Leave);
            this.lueMoneda.Enter += new System.EventHandler(this.lueMoneda_Enter);
            // 
            // dsTienda1
            // 
            this.dsTienda1.DataSetName = "DsTienda";
            this.dsTienda1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // repMedioAutorizacion
            // 
            this.repMedioAutorizacion.Appearance.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F)));
            this.repMedioAutorizacion.Appearance.Options.UseFont = true;
            this.repMedioAutorizacion.AppearanceDisabled.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F)));
            this.repMedioAutorizacion.AppearanceDisabled.Options.UseFont = true;
            this.repMedioAutorizacion.AppearanceDropDown.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F)));
            this.repMedioAutorizacion.AppearanceDropDown.Options.UseFont = true;
            this.repMedioAutorizacion.AppearanceDropDownHeader.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F)));
            this.repMedioAutorizacion.AppearanceDropDownHeader.Options.UseFont = true;
            this.repMedioAutorizacion.AppearanceFocused.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F)));
            this.repMedioAutorizacion.AppearanceFocused.Options.UseFont = true;
            this.repMedioAutorizacion.AutoHeight = false;
            this.repMedioAutorizacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repMedioAutorizacion.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MEDIO", "MEDIO", 52, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRIPCION", "Método", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repMedioAutorizacion.DataSource = this.dsTienda1.MEDIO_AUTORIZACION;
            this.repMedioAutorizacion.DisplayMember = "DESCRIPCION";
            this.repMedioAutorizacion.Name = "repMedioAutorizacion";
            this.repMedioAutorizacion.NullText = "";
            this.repMedioAutorizacion.ValueMember = "MEDIO";
            // 
            // repVencimiento
            // 
            this.repVencimiento.Appearance.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 14.25F)));
            this.repVencimiento.Appearance.Options.UseFont = true;
            this.repVencimiento.AppearanceDisabled.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 14.25F)));
            this.repVencimiento.AppearanceDisabled.Options.UseFont = true;
            this.repVencimiento.AppearanceDropDown.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 14.25F)));
            this.repVencimiento.AppearanceDropDown.Options.UseFont = true;
            this.repVencimiento.AppearanceDropDownHeader.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 14.25F)));
            this.repVencimiento.AppearanceDropDownHeader.Options.UseFont = true;
            this.repVencimiento.AppearanceDropDownHeaderHighlight.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 14.25F)));
            this.repVencimiento.AppearanceDropDownHeaderHighlight.Options.UseFont = true;
            this.repVencimiento.AppearanceDropDownHighlight.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 14.25F)));
            this.repVencimiento.AppearanceDropDownHighlight.Options.UseFont = true;
            this.repVencimiento.AppearanceFocused.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 14.25F)));
            this.repVencimiento.AppearanceFocused.Options.UseFont = true;
            this.repVencimiento.AppearanceReadOnly.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 14.25F)));
            this.repVencimiento.AppearanceReadOnly.Options.UseFont = true;
            this.repVencimiento.AutoHeight = false;
            this.repVencimiento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repVencimiento.Mask.EditMask = "MM/yyyy";
            this.repVencimiento.Mask.UseMaskAsDisplayFormat = true;
            this.repVencimiento.Name = "repVencimiento";
            this.repVencimiento.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repVencimiento.Validating += new System.ComponentModel.CancelEventHandler(this.repVencimiento_Validating);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "n2";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.Appearance.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F)));
            this.repositoryItemLookUpEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit1.AppearanceDisabled.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F)));
            this.repositoryItemLookUpEdit1.AppearanceDisabled.Options.UseFont = true;
            this.repositoryItemLookUpEdit1.AppearanceDropDown.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F)));
            this.repositoryItemLookUpEdit1.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit1.AppearanceDropDownHeader.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F)));
            this.repositoryItemLookUpEdit1.AppearanceDropDownHeader.Options.UseFont = true;
            this.repositoryItemLookUpEdit1.AppearanceFocused.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F)));
            this.repositoryItemLookUpEdit1.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemLookUpEdit1.AppearanceReadOnly.Font = ((System.Drawing.Font)(new System.Drawing.Font("Arial", 18F)));
            this.repositoryItemLookUpEdit1.AppearanceReadOnly.Options.UseFont = true;
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_LOW_VALUE", "RV_LOW_VALUE", 98, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MEANING", "Modalidad", 71, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MPCC01", "RV_MPCC01", 65, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None)});
            this.repositoryItemLookUpEdit1.DataSource = this.dsModalidad.CG_REF_CODES;
            this.repositoryItemLookUpEdit1.DisplayMember = "RV_MEANING";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "RV_LOW_VALUE";
            // 
            // dsModalidad
            // 
            this.dsModalidad.DataSetName = "DsGeneral";
            this.dsModalidad.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // catMain
            // 
            this.catMain.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowMONEDA,
            this.rowMONTO,
            this.rowBoleta});
            this.catMain.Name = "catMain";
            this.catMain.Properties.Caption = "Datos de la Tarjeta";
            // 
            // rowMONEDA
            // 
            this.rowMONEDA.Name = "rowMONEDA";
            this.rowMONEDA.Properties.Caption = "Moneda";
            this.rowMONEDA.Properties.RowEdit = this.lueMoneda;
            // 
            // rowMONTO
            // 
            this.rowMONTO.Name = "rowMONTO";
            this.rowMONTO.Properties.Caption = "Monto";
            this.rowMONTO.Properties.Format.FormatString = "{0:n}";
            this.rowMONTO.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowMONTO.Properties.RowEdit = this.calcMonto;
            // 
            // rowBoleta
            // 
            this.rowBoleta.Name = "rowBoleta";
            this.rowBoleta.Properties.Caption = "Boleta No.";
            // 
            // editorRow4
            // 
            this.editorRow4.Name = "editorRow4";
            this.editorRow4.Properties.Caption = "Monto";
            // 
            // ctlAsociaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Vgc);
            this.Name = "ctlAsociaciones";
            this.Size = new System.Drawing.Size(558, 320);
            this.Load += new System.EventHandler(this.ctlAsociaciones_Load);
            this.Enter += new System.EventHandler(this.ctlAsociaciones_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.Vgc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcAutori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutorizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEMISOR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGeneral1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTienda1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMedioAutorizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repVencimiento.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repVencimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsModalidad)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
        /// <summary>
        /// Public slip-number row declared outside the designer block; it is created and added to
        /// catMain in InitializeComponent, and AgregarPago requires its value.
        /// </summary>
        public DevExpress.XtraVerticalGrid.Rows.EditorRow rowBoleta;
    }
}
