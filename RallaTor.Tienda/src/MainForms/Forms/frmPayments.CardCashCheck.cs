/*
 * Sets up the payment-entry controls for cash, transfer, card and check on the payments form, and
 * hooks each control's pay event back to the form. Each pay handler first stores pending edits
 * with updateData and then runs its button handler again, so the panel is set up for the next
 * payment of that kind. Card payment picks one of two issuer dialogs from the EMI parameter.
 * Depending on the issuer and the dialog's answers, it either shows an editable card control or
 * silently registers the payment in a hidden control. Silent card registrations are logged through
 * Act_Log_Tarjetas and kept in lTransacciones or lId_tr_tarj.
 */
#region
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Tienda.MainForms.Controls;
using RallaTor.Utils;
using RallaTor.Model.PDV;
#endregion

namespace RallaTor.Tienda.MainForms.Forms
{
    public partial class frmPayments : frmBase
    {
        /// <summary>
        /// Raised by the cash control; updateData runs first so the entered values are stored
        /// before btnCobrar_Click handles cash again.
        /// </summary>
        private void csh_PayWithCash(object sender, EventArgs e)
        {
            updateData();
            btnCobrar_Click(sender, e);
        }

        /// <summary>
        /// Same pattern as cash: pending edits are stored with updateData before the transfer
        /// button handler runs again.
        /// </summary>
        private void tranfer_PayWithTransfer(object sender, EventArgs e)
        {
            updateData();
            btnTransferencia_Click(sender, e);
        }

        /// <summary>
        /// Card payment entry point, also reached from crd_PayWithCreditCard after each card
        /// payment. The FrmEmisor and FrmEmisor2 branches below run the same steps line for line
        /// and differ only in the dialog class, so a change to one branch must be copied to the
        /// other.
        /// </summary>
        private void btnCreditCard_Click(object sender, EventArgs e)
        {
            // paymentType is set before the amount check, so it stays at 2 even when the total is
            // zero and nothing else happens.
            paymentType = 2;
            // The panel is emptied first, so if the total is not positive the panel is left blank
            // rather than showing the previous control.
            panelControl3.Controls.Clear();
            // Only a positive amount opens an issuer dialog; for example, calcTotal returning 0 or
            // a negative value ends the method here.
            Decimal montoTransaccion = calcTotal();
            if (montoTransaccion > 0)
            {
                // Nvl maps a missing EMI parameter to an empty string, so only the exact text "2"
                // selects FrmEmisor; any other value, including none, selects FrmEmisor2.
                if (Helpers.Nvl(CApp.GetParam("EMI"), "").ToString() == "2")
                {
                    FrmEmisor emisorForm = new FrmEmisor(montoTransaccion);
                    // Cancelling the issuer dialog hands control to btnCobrar_Click with null
                    // sender and arguments instead of entering a card payment.
                    if (emisorForm.ShowDialog() == DialogResult.Cancel)
                    {
                        btnCobrar_Click(null, null);
                    }
                    else
                    {
                        string[] EncTrans;
                        // Manual entry needs the IngresoMTrans permission; if ValidateAccess
                        // refuses, no control is created and the panel stays empty.
                        if (emisorForm.ingManual)
                        {
                            if (CApp.ValidateAccess("IngresoMTrans", "Ingreso manual de transacciones"))
                            {
                                // Manual entry always builds a fresh visible control so the
                                // operator types the card data; a control left in crd from an
                                // earlier call is replaced.
                                crd = new ctlCreditCard(emisorForm.ingManual);
                                crd.PayWithCreditCard += crd_PayWithCreditCard;
                                crd.Currency = monedaBase;
                                crd.Rate = 1;
                                // BeginInit is called before InitializeControl places the control,
                                // and OriginalValue is passed by ref so InitializeControl can
                                // assign it.
                                crd.BeginInit();
                                InitializeControl(crd, crd.Vgc, ref crd.OriginalValue);
                                crd.BeforePayWithCreditCard += event_BeforePay;
                                // Init runs only while the receipt has no payment rows yet, that
                                // is, for the first payment of the receipt.
                                if (DsRecibo.WMS_PAGO_DOCUMENTOS.Count == 0) crd.Init();
                            }
                        }
                        else if (emisorForm.Emisor == "Banco Nacional de Costa Rica")
                        {
                            // All three values from the dialog must be non-null and non-empty; if
                            // any one is missing, no payment is added and nothing is logged,
                            // although the dialog was accepted.
                            if (emisorForm.NumTarj != "" && emisorForm.NumRef != "" && emisorForm.NumAutoriz != "" && emisorForm.NumTarj != null && emisorForm.NumRef != null && emisorForm.NumAutoriz != null)
                            {
                                // An existing crd is reused here, so only a newly created control
                                // gets the PayWithCreditCard handler attached.
                                if (crd == null)
                                {
                                    crd = new ctlCreditCard(emisorForm.ingManual);
                                    crd.PayWithCreditCard += crd_PayWithCreditCard;
                                }
                                crd.Currency = monedaBase;
                                crd.Rate = 1;
                                crd.BeginInit();
                                InitializeControl(crd, crd.Vgc, ref crd.OriginalValue);
                                // The control is hidden because its rows are filled from the
                                // dialog below rather than by the operator.
                                crd.Visible = false;
                                crd.BeforePayWithCreditCard += event_BeforePay;
                                if (DsRecibo.WMS_PAGO_DOCUMENTOS.Count == 0) crd.Init();
                                // The rows must be filled before btnAgregarPago_Click runs, since
                                // that handler is called right after to add the payment from this
                                // control.
                                crd.rowMONEDA.Properties.Value = 1;
                                crd.rowMONTO.Properties.Value = emisorForm.Monto;
                                crd.rowEMISOR.Properties.Value = emisorForm.NumEmisor;
                                crd.rowTARJETA.Properties.Value = emisorForm.NumTarj;
                                crd.rowAUTORIZACION.Properties.Value = emisorForm.NumAutoriz;
                                // Called with null sender and arguments, so the payment is added
                                // without a click by the operator.
                                btnAgregarPago_Click(null, null);
                                // Once a card payment has been added this way, Cancel is disabled
                                // for the rest of the form's work.
                                btnCancelar.Enabled = false;
                                // Element order is authorization at index 0, reference at index 1
                                // and card at index 2.
                                EncTrans = new string[3] { emisorForm.NumAutoriz, emisorForm.NumRef, emisorForm.NumTarj };
                                QueryParams queryParams = new QueryParams();
                                queryParams.AddReplaceParam("ID_TR_TARJ", emisorForm.Id_tr_tarj);
                                // DOCUMENTO comes from the main POS order when that form and its
                                // first document exist, otherwise from the receipt's first
                                // document; if neither has one, the parameter is not added at all.
                                if (Program.FrmMainPos != null && Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.Count > 0 && Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO != null)
                                    queryParams.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                                else if (DsRecibo.WMS_DOCUMENTOS.Count > 0 && DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO != null)
                                    queryParams.AddReplaceParam("DOCUMENTO", DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());

                                queryParams.AddReplaceParam("TIPO", "Venta");
                                queryParams.AddReplaceParam("TARJETA", emisorForm.NumTarj);
                                queryParams.AddReplaceParam("AUTORIZACION", emisorForm.NumAutoriz);
                                queryParams.AddReplaceParam("REFERENCIA", emisorForm.NumRef);
                                // The log runs on the PDV connection with the dialog's transaction
                                // id, card, authorization and reference, and TIPO fixed to Venta.
                                CApp.bll.ExecuteSql("Act_Log_Tarjetas", queryParams, "PDV");
                                // The transaction triple is recorded only after ExecuteSql
                                // returns; if that call throws, the list is not updated.
                                lTransacciones.Add(EncTrans);
                            }
                        }
                        else if (emisorForm.Emisor == "Banco de Costa Rica")
                        {
                            // This issuer's payment is added only when the dialog reports it as
                            // completed and not reversed; in any other case the accepted dialog
                            // adds nothing.
                            if (emisorForm.realizado)
                            {
                                if (!emisorForm.reversada)
                                {
                                    if (crd == null)
                                    {
                                        crd = new ctlCreditCard(emisorForm.ingManual);
                                        crd.PayWithCreditCard += crd_PayWithCreditCard;
                                    }
                                    crd.Currency = monedaBase;
                                    crd.Rate = 1;
                                    crd.BeginInit();
                                    InitializeControl(crd, crd.Vgc, ref crd.OriginalValue);
                                    crd.Visible = false;
                                    crd.BeforePayWithCreditCard += event_BeforePay;
                                    if (DsRecibo.WMS_PAGO_DOCUMENTOS.Count == 0) crd.Init();
                                    crd.rowMONEDA.Properties.Value = 1;
                                    crd.rowMONTO.Properties.Value = emisorForm.Monto;
                                    crd.rowEMISOR.Properties.Value = emisorForm.NumEmisor;
                                    crd.rowTARJETA.Properties.Value = emisorForm.NumTarj;
                                    crd.rowAUTORIZACION.Properties.Value = emisorForm.NumAutoriz;
                                    btnAgregarPago_Click(null, null);
                                    btnCancelar.Enabled = false;

                                    // Same log call as the other issuer, with the DOCUMENTO lookup
                                    // done in the same order.
                                    QueryParams queryParams = new QueryParams();
                                    queryParams.AddReplaceParam("ID_TR_TARJ", emisorForm.Id_tr_tarj);
                                    if (Program.FrmMainPos != null && Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.Count > 0 && Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO != null)
                                        queryParams.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                                    else if (DsRecibo.WMS_DOCUMENTOS.Count > 0 && DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO != null)
                                        queryParams.AddReplaceParam("DOCUMENTO", DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());

                                    queryParams.AddReplaceParam("TIPO", "Venta");
                                    queryParams.AddReplaceParam("TARJETA", emisorForm.NumTarj);
                                    queryParams.AddReplaceParam("AUTORIZACION", emisorForm.NumAutoriz);
                                    queryParams.AddReplaceParam("REFERENCIA", emisorForm.NumRef);
                                    CApp.bll.ExecuteSql("Act_Log_Tarjetas", queryParams, "PDV");
                                    // For this issuer only the dialog's transaction id is kept, in
                                    // lId_tr_tarj, rather than a triple in lTransacciones.
                                    lId_tr_tarj.Add(emisorForm.Id_tr_tarj);
                                }
                            }
                        }
                        else
                        {
                            // Any other issuer gets a fresh visible control for manual entry,
                            // without the access check used for ingManual.
                            crd = new ctlCreditCard(emisorForm.ingManual);
                            crd.PayWithCreditCard += crd_PayWithCreditCard;
                            crd.Currency = monedaBase;
                            crd.Rate = 1;
                            crd.BeginInit();
                            InitializeControl(crd, crd.Vgc, ref crd.OriginalValue);
                            crd.BeforePayWithCreditCard += event_BeforePay;
                            if (DsRecibo.WMS_PAGO_DOCUMENTOS.Count == 0) crd.Init();
                        }
                    }
                }
                else
                {
                    // Mirror of the FrmEmisor branch above, using FrmEmisor2 with the same amount
                    // and the same handling of each issuer.
                    FrmEmisor2 emisorForm = new FrmEmisor2(montoTransaccion);
                    if (emisorForm.ShowDialog() == DialogResult.Cancel)
                    {
                        btnCobrar_Click(null, null);
                    }
                    else
                    {
                        string[] EncTrans;
                        if (emisorForm.ingManual)
                        {
                            // Same permission gate as in the FrmEmisor branch; a refusal leaves
                            // the panel empty.
                            if (CApp.ValidateAccess("IngresoMTrans", "Ingreso manual de transacciones"))
                            {
                                crd = new ctlCreditCard(emisorForm.ingManual);
                                crd.PayWithCreditCard += crd_PayWithCreditCard;
                                crd.Currency = monedaBase;
                                crd.Rate = 1;
                                crd.BeginInit();
                                InitializeControl(crd, crd.Vgc, ref crd.OriginalValue);
                                crd.BeforePayWithCreditCard += event_BeforePay;
                                if (DsRecibo.WMS_PAGO_DOCUMENTOS.Count == 0) crd.Init();
                            }
                        }
                        else if (emisorForm.Emisor == "Banco Nacional de Costa Rica")
                        {
                            // Card, reference and authorization must all be non-null and non-empty
                            // before anything is registered.
                            if (emisorForm.NumTarj != "" && emisorForm.NumRef != "" && emisorForm.NumAutoriz != "" && emisorForm.NumTarj != null && emisorForm.NumRef != null && emisorForm.NumAutoriz != null)
                            {
                                if (crd == null)
                                {
                                    crd = new ctlCreditCard(emisorForm.ingManual);
                                    crd.PayWithCreditCard += crd_PayWithCreditCard;
                                }
                                crd.Currency = monedaBase;
                                crd.Rate = 1;
                                crd.BeginInit();
                                InitializeControl(crd, crd.Vgc, ref crd.OriginalValue);
                                crd.Visible = false;
                                crd.BeforePayWithCreditCard += event_BeforePay;
                                if (DsRecibo.WMS_PAGO_DOCUMENTOS.Count == 0) crd.Init();
                                crd.rowMONEDA.Properties.Value = 1;
                                crd.rowMONTO.Properties.Value = emisorForm.Monto;
                                crd.rowEMISOR.Properties.Value = emisorForm.NumEmisor;
                                crd.rowTARJETA.Properties.Value = emisorForm.NumTarj;
                                crd.rowAUTORIZACION.Properties.Value = emisorForm.NumAutoriz;
                                // The hidden control's rows are already filled, so
                                // btnAgregarPago_Click adds this card payment directly.
                                btnAgregarPago_Click(null, null);
                                btnCancelar.Enabled = false;
                                // Same authorization, reference, card order as the triple built in
                                // the FrmEmisor branch.
                                EncTrans = new string[3] { emisorForm.NumAutoriz, emisorForm.NumRef, emisorForm.NumTarj };
                                QueryParams queryParams = new QueryParams();
                                queryParams.AddReplaceParam("ID_TR_TARJ", emisorForm.Id_tr_tarj);
                                if (Program.FrmMainPos != null && Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.Count > 0 && Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO != null)
                                    queryParams.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                                else if (DsRecibo.WMS_DOCUMENTOS.Count > 0 && DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO != null)
                                    queryParams.AddReplaceParam("DOCUMENTO", DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());

                                queryParams.AddReplaceParam("TIPO", "Venta");
                                queryParams.AddReplaceParam("TARJETA", emisorForm.NumTarj);
                                queryParams.AddReplaceParam("AUTORIZACION", emisorForm.NumAutoriz);
                                queryParams.AddReplaceParam("REFERENCIA", emisorForm.NumRef);
                                // Logged before the triple is stored, matching the order in the
                                // FrmEmisor branch.
                                CApp.bll.ExecuteSql("Act_Log_Tarjetas", queryParams, "PDV");
                                lTransacciones.Add(EncTrans);
                            }
                        }
                        else if (emisorForm.Emisor == "Banco de Costa Rica")
                        {
                            // Only a completed, non-reversed transaction is registered and logged.
                            if (emisorForm.realizado)
                            {
                                if (!emisorForm.reversada)
                                {
                                    if (crd == null)
                                    {
                                        crd = new ctlCreditCard(emisorForm.ingManual);
                                        crd.PayWithCreditCard += crd_PayWithCreditCard;
                                    }
                                    crd.Currency = monedaBase;
                                    crd.Rate = 1;
                                    crd.BeginInit();
                                    InitializeControl(crd, crd.Vgc, ref crd.OriginalValue);
                                    crd.Visible = false;
                                    crd.BeforePayWithCreditCard += event_BeforePay;
                                    if (DsRecibo.WMS_PAGO_DOCUMENTOS.Count == 0) crd.Init();
                                    crd.rowMONEDA.Properties.Value = 1;
                                    crd.rowMONTO.Properties.Value = emisorForm.Monto;
                                    crd.rowEMISOR.Properties.Value = emisorForm.NumEmisor;
                                    crd.rowTARJETA.Properties.Value = emisorForm.NumTarj;
                                    crd.rowAUTORIZACION.Properties.Value = emisorForm.NumAutoriz;
                                    btnAgregarPago_Click(null, null);
                                    btnCancelar.Enabled = false;

                                    QueryParams queryParams = new QueryParams();
                                    queryParams.AddReplaceParam("ID_TR_TARJ", emisorForm.Id_tr_tarj);
                                    if (Program.FrmMainPos != null && Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.Count > 0 && Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO != null)
                                        queryParams.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                                    else if (DsRecibo.WMS_DOCUMENTOS.Count > 0 && DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO != null)
                                        queryParams.AddReplaceParam("DOCUMENTO", DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());

                                    queryParams.AddReplaceParam("TIPO", "Venta");
                                    queryParams.AddReplaceParam("TARJETA", emisorForm.NumTarj);
                                    queryParams.AddReplaceParam("AUTORIZACION", emisorForm.NumAutoriz);
                                    queryParams.AddReplaceParam("REFERENCIA", emisorForm.NumRef);
                                    CApp.bll.ExecuteSql("Act_Log_Tarjetas", queryParams, "PDV");
                                    // The transaction id is appended after the log call, as in the
                                    // FrmEmisor branch.
                                    lId_tr_tarj.Add(emisorForm.Id_tr_tarj);
                                }
                            }
                        }
                        else
                        {
                            // Fallback for an unrecognised issuer: a new visible control for the
                            // operator to fill in.
                            crd = new ctlCreditCard(emisorForm.ingManual);
                            crd.PayWithCreditCard += crd_PayWithCreditCard;
                            crd.Currency = monedaBase;
                            crd.Rate = 1;
                            crd.BeginInit();
                            InitializeControl(crd, crd.Vgc, ref crd.OriginalValue);
                            crd.BeforePayWithCreditCard += event_BeforePay;
                            if (DsRecibo.WMS_PAGO_DOCUMENTOS.Count == 0) crd.Init();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the card control's edits with updateData, then runs the card button handler
        /// again, which reopens an issuer dialog if an amount is still owed.
        /// </summary>
        private void crd_PayWithCreditCard(object sender, EventArgs e)
        {
            updateData();
            btnCreditCard_Click(sender, e);
        }

        /// <summary>
        /// Unlike the card handler, this neither clears panelControl3 nor checks the outstanding
        /// total before showing the check control.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            paymentType = 3;
            // The check control is created once and then reused, so PayWithCheck is attached only
            // on creation.
            if (chk == null)
            {
                chk = new ctlCheck();
                chk.PayWithCheck += chk_PayWithCheck;
            }
            chk.Currency = monedaBase;
            chk.Rate = 1;
            // BeforePayWithCheck is attached on every call, including when the existing control is
            // reused.
            chk.BeforePayWithCheck += event_BeforePay;
            InitializeControl(chk, chk.Vgc, ref chk.OriginalValue);
        }

        /// <summary>
        /// Stores the check control's edits with updateData, then sets the check control up again
        /// through btnCheck_Click.
        /// </summary>
        private void chk_PayWithCheck(object sender, EventArgs e)
        {
            updateData();
            btnCheck_Click(sender, e);
        }
    }
}
