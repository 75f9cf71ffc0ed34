/*
 * Handles the invoice button of the payment form and takes one order from collected payments to a
 * printed invoice, or to a receipt for advance payments. It first rejects orders that lack loyalty
 * points, were already processed, are annulled or hold negative quantities, and then runs
 * beforePay and the optional change donation. When the amount paid covers the total, it checks
 * stock according to the VEPF mode and runs the external credit and gift card calls before asking
 * the remote "Facturacion" operation to create the documents. It then reads the datasets back from
 * the parameter array and posts loyalty points and gift card consumption over HTTP. Last come
 * printing, the raffle, the card category check and the start of a new order, followed by a cash
 * withdrawal limit check.
 */
using System;
using RallaTor.GUI.FormBases;
using RallaTor.Model.PDV;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using RallaTor.Reports;
using System.Data;
using RallaTor.GUI;
using RallaTor.Utils;

// GiftCard
using System.Web.Services.Protocols;

//Fidelidad
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Controls;
using DevExpress.XtraEditors;
using System.Xml.Linq;
using DevExpress.XtraVerticalGrid.Rows;
using RallaTor.Tienda.MainForms.Forms.MisPuntos;

using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Timers;


using System.Linq;

namespace RallaTor.Tienda.MainForms.Forms
{
    public partial class frmPayments : frmBase
    {
        public void btnFacturar_Click(object sender, EventArgs e)
        {
            #region Validar puntos insuficientes

            // The points the customer wants to spend are scaled by this factor before they are
            // compared with the available balance. For example, with PuntosPaga 100 and a factor
            // of 2, 200 points are needed, so a balance of 150 stops the invoice here. The same
            // factor scales each points payment row later, when points are redeemed against the
            // invoice.
            decimal varF1 = decimal.Parse(CApp.bll.GetSingleValue("C_Factor", "PDV").ToString());// Factor x el cual se multiplicaran los puntos
            // This check runs before any lookup of the document, so a points shortfall ends the
            // click without touching the database or the card transactions.
            if (PuntosPaga * varF1 > PuntosDisp)
            {
                CApp.ShowMessage("No tienes los puntos necesarios para pagar", "Puntos Insuficientes", true);
                return;
            }
            #endregion

            QueryParams ac = new QueryParams();
            bool esReproceso = false;
            // This is the cash limit used only by the check at the end of the method. Nvl turns a
            // missing MMEC parameter into 0, and 0 turns that check off.
            decimal PeriodoFacturacion = Convert.ToDecimal(Helpers.Nvl(CApp.GetParam("MMEC"), 0));
            decimal minRetiro = 0;

            try
            {
                ac.Clear();
                ac.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                //si el documento no ha sido cobrado la consulta debe retornar vacía
                minRetiro = Convert.ToDecimal(CApp.bll.GetSingleValue("DocumentoProcesado", ac, "PDV"));
                if (minRetiro > 0)
                {
                    CApp.ShowMessage("Este pedido ya fue facturado, por favor revise su Jornada", "Documento Procesado", true);
                    // Card payments already captured for this form would otherwise be left
                    // charged. A reversal only happens if the user also passes the AnulacionTrans
                    // access check. Without that access the list is still cleared and the form
                    // still closes.
                    if (lTransacciones.Count > 0)
                    {
                        CApp.ShowMessage("Este pedido realizó transacciones con el Banco Nacional (pagos con tarjeta de crédito/débito) \r\nque ya fueron cobradas. Proceda a anular las transacciones o tendrá un faltante de caja", "Cobros y Facturación", true);
                        //Solicitar la autorizacion
                        if (CApp.ValidateAccess("AnulacionTrans", "Anulación de pagos con tarjeta"))
                        {
                            string doc = "";
                            // The reversal takes the document number from the main POS order first
                            // and falls back to the receipt dataset. If neither has a row, it is
                            // sent an empty string.
                            if (Program.FrmMainPos != null && Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.Count > 0 && Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO != null)
                            {
                                doc = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString();
                            }
                            else
                            {
                                if (DsRecibo.WMS_DOCUMENTOS.Count > 0 && DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO != null)
                                    doc = DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO.ToString();
                            }

                            string Sup2 = "";
                            // When no supervisor is recorded on CApp, an empty supervisor string
                            // is passed instead of null.
                            if (CApp.Sup != null && CApp.Sup != "")
                                Sup2 = CApp.Sup;

                            RealizarTransaccion(Sup2, doc);
                        }
                    }
                    // Every branch that refuses the order clears the pending card transactions
                    // before it closes the form, so none of them are carried over to the next
                    // order.
                    lTransacciones.Clear();
                    this.Hide();
                    this.Close();
                    return;
                }
            }
            catch
            {
                minRetiro = 0;
            }
            try
            {
                //Convertir el monto abonado de la moneda de pago a la moneda base de facturacion
                if (Convert.ToString(Helpers.Nvl(CApp.GetParam("CMBA"), "NO")) == "SI")
                {
                    ConvertirMontoAMonedaBase();
                }

                if ((DsPedido.WMS_DOCUMENTOS.Count > 0) || (p_documentos != null))
                {
                    // The condition also accepts an empty order when p_documentos is set. In that
                    // case this indexer throws, and the catch below switches the run into
                    // reprocessing mode.
                    ac.AddReplaceParam("DOCUMENTO", DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                    string tempDocumento = Helpers.ObjToStr(CApp.bll.GetSingleValue("SituacionDocumento", ac, "PDV"));
                    // Any situation value other than "3" is refused, and the message shown calls
                    // the order annulled. The card transaction handling that follows works the
                    // same way as the already-processed branch above.
                    if (tempDocumento != "3")
                    {
                        CApp.ShowMessage("El pedido no puede ser facturado porque está anulado", "Cobros y Facturación", true);
                        if (lTransacciones.Count > 0)
                        {
                            CApp.ShowMessage("Este pedido realizó transacciones con el Banco Nacional (pagos con tarjeta de crédito/débito) \r\nque ya fueron cobradas. Proceda a anular las transacciones o tendrá un faltante de caja", "Cobros y Facturación", true);
                            //Solicitar la autorizacion
                            if (CApp.ValidateAccess("AnulacionTrans", "Anulación de pagos con tarjeta"))
                            {
                                string doc = "";
                                if (Program.FrmMainPos != null && Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.Count > 0 && Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO != null)
                                {
                                    doc = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString();
                                }
                                else
                                {
                                    if (DsRecibo.WMS_DOCUMENTOS.Count > 0 && DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO != null)
                                        doc = DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO.ToString();
                                }

                                string Sup2 = "";
                                if (CApp.Sup != null && CApp.Sup != "")
                                    Sup2 = CApp.Sup;

                                RealizarTransaccion(Sup2, doc);
                            }
                        }
                        lTransacciones.Clear();
                        this.Hide();
                        this.Close();
                        return;
                    }
                }
            }
            catch
            {
                // Reprocessing reuses p_documentos as the DOCUMENTO parameter. Later on it skips
                // the guarantee entry and can reset the receipt's print counter.
                ac.AddReplaceParam("DOCUMENTO", p_documentos);
                esReproceso = true;
            }

            if (Program.FrmMainPos != null && Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.Count > 0 && Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO != null)
            {
                QueryParams QP = new QueryParams();
                QP.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());

                // The query result is taken as a count of order lines with negative quantities. A
                // null result skips the check, and any count above zero stops the invoice before
                // beforePay runs.
                object varCN = CApp.bll.GetSingleValue("WMS_F_CANTNEGATIVO", QP, "PDV");
                if (varCN != null)
                    if (int.Parse(varCN.ToString()) > 0)
                    {
                        CApp.ShowMessage("En el pedido, hay artículos con cantidad negativa", "Cobros y Facturación", true);
                        return;
                    }
            }

            //Si la forma de pago es (X)Postal, la informacion del cliente debera llenarse
            if (Helpers.Nvl(CApp.GetParam("FFMC"), "").ToString() == "X" && df == null)
            {
                df = new ctlDatosFactura();
                df.rowEmision.Properties.Value = DateTime.Today;
            }

            // A result of -1 from beforePay ends the click. Any other value lets invoicing go on.
            if (beforePay(0) == -1) return;

            decimal vuelto = Convert.ToDecimal(rowVuelto.Properties.Value);
            // Only the last payment row receives the donation, and only when the dialog returns
            // OK. For example, PAGADO 20000 against VALOR 17500 records DONADO 2500.
            if (chkDonarVuelto.Checked && vuelto > 0)
            {
                DsPDV.WMS_PAGO_DOCUMENTOSRow newPay = DsRecibo.WMS_PAGO_DOCUMENTOS[DsRecibo.WMS_PAGO_DOCUMENTOS.Count - 1];

                using (dlgDonaciones dlgDon = new dlgDonaciones())
                {
                    dlgDon.ShowDialog();

                    if (dlgDon.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        newPay.BENEFICIARIO_DONACION = dlgDon.Beneficiario;
                        newPay.DONADO = newPay.PAGADO - newPay.VALOR;
                    }
                }
            }
            //se valida si el abonado es mayor o igual al total
            if (Convert.ToDecimal(rowAbonado.Properties.Value) - Convert.ToDecimal(rowTotal.Properties.Value) >= 0)
            {
                // A receipt document or at least one advance payment row is required. Without
                // either, the user is told that no payments were entered.
                if (DsRecibo.WMS_DOCUMENTOS.Count > 0 || DsRecibo.PAGO_ANTICIPADO.Count > 0)
                {
                    // Print counter 0 is set only when reprocessing a receipt that has no order
                    // behind it.
                    if (esReproceso)
                    {
                        if (DsPedido.WMS_DOCUMENTOS.Count == 0)
                        {
                            DsRecibo.WMS_DOCUMENTOS[0].IMPRESIONES = 0;
                        }
                    }
                    // The observation text goes on the invoice when one exists and otherwise on
                    // the receipt. This needs at least one receipt row, or the index throws.
                    if (DsFactura.WMS_DOCUMENTOS.Count > 0)
                        DsFactura.WMS_DOCUMENTOS[0].OBSERVACIONES = observacion;
                    else
                        DsRecibo.WMS_DOCUMENTOS[0].OBSERVACIONES = observacion;

                    // The positions in this array matter: after the remote call, the order,
                    // invoice, receipt and voucher datasets are read back from indexes 0, 1, 2 and
                    // 5. Index 6 holds the main form's voucher dataset, or a new empty DsPDV when
                    // no main form exists.
                    object[] parms = new object[] { DsPedido, DsFactura, DsRecibo, Program.Jornada, dsNotaCredito , DsVale,  Program.FrmMainPos == null ? new DsPDV() : Program.FrmMainPos.DsVale};
                    try
                    {
                        //Validar que se ingresaron los datos de garantias necesarios para facturar
                        if (!esReproceso)
                        {
                            // Guarantee data is collected only on a normal run. If
                            // IngresarGarantias returns false, the invoice is stopped before any
                            // external call is made.
                            if (!IngresarGarantias(ac))
                            {
                                CApp.ShowMessage("No es posible facturar sin tener los datos de garantías a generar", "Cobros y Facturación", true);
                                return;
                            }
                        }
                        if (DsPedido.WMS_DOCUMENTOS.Count > 0 && ((DataTable)DsPedido.WMS_DOCUMENTOS).Rows.Count > 0 && DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO != null)
                        {
                            QueryParams qpDocumento = new QueryParams();
                            string resultExist = "";
                            // VEPF chooses which stock check runs. "V" checks products, "A" checks
                            // inputs, and "AV" checks both. Any other value skips stock checks
                            // entirely. An empty query result means there is enough stock.
                            switch (Helpers.ObjToStr(CApp.GetParam("VEPF")))
                            {
                                //Venta->Despacho->Facturación Seriada(V)
                                case "V":
                                    qpDocumento.AddReplaceParam("DOCUMENTO", DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                                    //Valida existencia del producto en la bodega donde se factura
                                    resultExist = CApp.bll.GetSingleValue("ValidarExistenciaFacturar", qpDocumento, "PDV").ToString();
                                    if (resultExist != "")
                                    {
                                        CApp.ShowMessage("No hay existencia suficiente para el producto " + resultExist, "Validación de Existencia", true);
                                        return;
                                    }
                                    break;

                                //Venta Producción(A)
                                case "A":
                                    qpDocumento.AddReplaceParam("DOCUMENTO", DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                                    //Valida existencia de insumos en la bodega donde se factura
                                    resultExist = CApp.bll.GetSingleValue("ValidarExistInsumos", qpDocumento, "PDV").ToString();
                                    if (resultExist != "")
                                    {
                                        CApp.ShowMessage("No hay existencia suficiente para el producto " + resultExist, "Validación de Existencia", true);
                                        return;
                                    }
                                    break;

                                //Venta Producción Facturación Seriada(AV)
                                case "AV":
                                    qpDocumento.AddReplaceParam("DOCUMENTO", DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());

                                    //Valida existencia del producto en la bodega donde se factura
                                    resultExist = CApp.bll.GetSingleValue("ValidarExistenciaFacturar", qpDocumento, "PDV").ToString();
                                    if (resultExist != "")
                                        CApp.ShowMessage("No hay existencia suficiente para el producto " + resultExist, "Validación de Existencia", true);

                                    //Valida existencia de insumos en la bodega donde se factura
                                    resultExist = CApp.bll.GetSingleValue("ValidarExistInsumos", qpDocumento, "PDV").ToString();
                                    if (resultExist != "")
                                        CApp.ShowMessage("No hay existencia suficiente para el producto " + resultExist, "Validación de Existencia", true);
                                    break;
                            }
                        }

                        #region Integración con CrediCuotas Ekono
                        try
                        {
                            // Column 2 of the payment row is its payment form, and each row with
                            // "34" creates an external credit payment before invoicing. If the
                            // call returns false or throws, the click ends before the remote
                            // invoice call.
                            foreach (DsPDV.WMS_PAGO_DOCUMENTOSRow r in DsRecibo.WMS_PAGO_DOCUMENTOS)
                            {
                                DataRow row = r;
                                if (row[2].ToString() == "34")
                                {
                                    bool PagoCiteCuotk = false;

                                    PagoCiteCuotk = Crear_Pago_CREDICUOTSEK(cCredCuotsEk.ref_sec);
                                    if (!PagoCiteCuotk)
                                        return;
                                }
                            }
                        }
                        catch (Exception errEx)
                        {
                            CApp.ShowMessage(errEx.Message, "Error CrediCuotas Ekono", true);
                            return;
                        }
                        #endregion Integración con CrediCuotas Ekono

                        #region Activacion giftCard
                        try
                        {
                            // Gift card activation runs before the documents are created. If it
                            // throws, the message is uppercased and single quotes are replaced
                            // with spaces. The result is then shown and logged.
                            ActGiftCardsPTS();
                        }
                        catch (Exception errEx)
                        {
                            string Mensaje = errEx.Message.ToUpper();
                            Mensaje = Mensaje.Replace("'", " ");

                            CApp.ShowMessage(Mensaje, "GiftCard", true);

                            //Verificar que no hay internet para no cancelar la factura
                            if (Mensaje.Contains("TIEMPO DE ESP") || Mensaje.Contains("GATEWA") || Mensaje.Contains("UNDERLYING CONNECTION") || Mensaje.Contains("HAS TIMED OUT"))
                            {
                                // Messages longer than 50 characters are cut to their first 49
                                // before logging. For example, an 80-character message logs 49
                                // characters, while a message of exactly 50 is logged whole.
                                if (Mensaje.Length > 50)
                                {
                                    BitacoraErrorWS("SIN INTERNET WS=" + varUrlPts + "activar_tarjeta_regalo.inc.php" + Mensaje.Substring(0, 49), "Pedido: " + DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                                }
                                else
                                {
                                    BitacoraErrorWS("SIN INTERNET WS=" + varUrlPts + "activar_tarjeta_regalo.inc.php" + Mensaje, "Pedido: " + DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                                }

                            }
                            else
                            {
                                if (Mensaje.Length > 50)
                                {
                                    BitacoraErrorWS(varUrlPts + "activar_tarjeta_regalo.inc.php" + Mensaje.Substring(0, 49), "Pedido: " + DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                                }
                                else
                                {
                                    BitacoraErrorWS(varUrlPts + "activar_tarjeta_regalo.inc.php" + Mensaje, "Pedido: " + DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                                }
                                return;
                            }
                        }
                        #endregion

                        #region Recarga giftCard
                        try
                        {
                            // Gift card recharge follows the same error rules as activation:
                            // connection failures are logged and invoicing continues, while other
                            // errors are logged and end the click.
                            RecGiftCardsPTS();
                        }
                        catch (Exception errEx)
                        {
                            string Mensaje = errEx.Message.ToUpper();
                            Mensaje = Mensaje.Replace("'", " ");

                            CApp.ShowMessage(Mensaje, "GiftCard", true);

                            //Verificar que no hay internet para no cancelar la factura
                            if (Mensaje.Contains("TIEMPO DE ESP") || Mensaje.Contains("GATEWA") || Mensaje.Contains("UNDERLYING CONNECTION") || Mensaje.Contains("HAS TIMED OUT"))
                            {
                                if (Mensaje.Length > 50)
                                {
                                    BitacoraErrorWS("SIN INTERNET WS=" + varUrlPts + "ws_recarga_tarjeta_regalo.php" + Mensaje.Substring(0, 49), "Pedido: " + DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                                }
                                else
                                {
                                    BitacoraErrorWS("SIN INTERNET WS=" + varUrlPts + "ws_recarga_tarjeta_regalo.php" + Mensaje, "Pedido: " + DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                                }

                            }
                            else
                            {
                                if (Mensaje.Length > 50)
                                {
                                    BitacoraErrorWS(varUrlPts + "ws_recarga_tarjeta_regalo.php" + Mensaje.Substring(0, 49), "Pedido: " + DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                                }
                                else
                                {
                                    BitacoraErrorWS(varUrlPts + "ws_recarga_tarjeta_regalo.php" + Mensaje, "Pedido: " + DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                                }
                                return;
                            }
                        }
                        #endregion

                        // This is the call that asks for the documents to be created. Every check
                        // and external call above can still return before it, so an abort up there
                        // never reaches this request.
                        CApp.bll.RemoteExecute("PDV", "Facturacion", parms);

                        //Agregué este llamado a BD para validar el socio y el socio de empresa
                        //en el momento en que se hace el pedido
                        ac.Clear();
                        if (DsFactura.WMS_DOCUMENTOS.Count > 0)
                        {
                            //validar si el cliente es exento
                            ac.AddReplaceParam("DOCUMENTO", DsFactura.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                            string parMDSE = CApp.GetParam("MDSE").ToString();
                            // When MDSE is "SI", a partner count above zero from SocioNoExcento
                            // makes MarcaFactura run on the invoice. Convert.ToInt32 throws if the
                            // result is not numeric, and the catch below then reports the invoice
                            // as not created.
                            if (parMDSE.ToUpper() == "SI")
                            {
                                ac.AddReplaceParam("SOCIO", DsFactura.WMS_DOCUMENTOS[0].SOCIO.ToString());
                                string noExcento = CApp.bll.GetSingleValue("SocioNoExcento", ac, "PDV").ToString();
                                if (Convert.ToInt32(noExcento) > 0)
                                    CApp.bll.ExecuteSql("MarcaFactura", ac, "PDV");
                            }

                            //actualizar ciérre de impuestos por monto
                            string idEmpresa = CApp.bll.GetSingleValue("TieneExencionImpuestos", ac, "PDV").ToString();
                            if (idEmpresa != "0")
                                CApp.bll.ExecuteSql("UpdateImpuestos", ac, "PDV");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A message that contains the DOCU_UK01 constraint name after its first
                        // character gets the duplicate-sequence text. Every other failure shows
                        // the raw message. Both cases return before any printing or loyalty
                        // processing.
                        if (ex.Message.IndexOf("DOCU_UK01") > 0)
                            CApp.ShowMessage("Uno de los documentos a generar ya existe, verifique las secuencias de documentos\rFACTURA/RECIBO NO CREADA(O)", "Facturación", true);
                        else
                        {
                            CApp.ShowMessage(ex.Message + "\rFACTURA/RECIBO NO CREADA(0)", "Facturación", true);
                        }
                        return;
                    }
                    if (DsPedido.WMS_DOCUMENTOS.Count > 0 && ((DataTable)DsPedido.WMS_DOCUMENTOS).Rows.Count > 0)
                        if (DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString() != "")
                        {
                            QueryParams queryParams11 = new QueryParams();
                            queryParams11.AddReplaceParam("Documento", DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                            // AlmTiempoF runs only when the order has a non-empty document number.
                            // It is called after the remote invoice call succeeds.
                            CApp.bll.ExecuteSql("AlmTiempoF", queryParams11, "PDV");
                        }
                    // From here on the form works with the datasets read back from the parameter
                    // array, which is why the invoice number below is taken from DsFactura.
                    DsPedido = (parms[0] as DsPDV);
                    DsFactura = (parms[1] as DsPDV);
                    DsRecibo = (parms[2] as DsPDV);
                    DsVale = (parms[5] as DsPDV);
                    // An order row selects the invoice path. Without one, the method takes the
                    // receipt path used for advance payments.
                    if (DsPedido.WMS_DOCUMENTOS.Count > 0)
                    {
                        // The invoice number and subtype are stored both in locals and in the
                        // static fields of frmPayments. Both are used by the loyalty calls, the
                        // printing and the card lookup below.
                        long documentoPreimpreso = frmPayments.documentoPreimpreso = (long)(DsFactura.WMS_DOCUMENTOS[0].DOCUMENTO);
                        string subTipoDocumentoPreimpreso = frmPayments.subTipoDocumentoPreimpreso = ((DataRow)DsFactura.WMS_DOCUMENTOS[0])["SUBTIPO_DOCUMENTO"].ToString();

                        #region Comsumo redencion tarjeta giftCard PTS

                        // Nvl defaults DPTS to "N", so loyalty processing runs unless the
                        // parameter is exactly "S".
                        if (Convert.ToString(Helpers.Nvl(CApp.GetParam("DPTS"), "N")) != "S")
                        {
                            // The card linked to the order is read first. If it is empty, the
                            // first points payment that redeems successfully supplies the card
                            // further down.
                            string tarjetaN = TarjetaPedido(documentoPreimpreso.ToString()); // Capturar la tarjeta que el cliente agregó durante la facturación para enviar los puntos a la tarjeta correcta
                            QueryParams queryParams11;
                            try
                            {
                                QueryParams queryParamsPts = new QueryParams();
                                queryParamsPts.AddReplaceParam("pDocumento", documentoPreimpreso.ToString());
                                DataSet dsPagPts = CApp.bll.getDataSet("PDV", "PagosPts", queryParamsPts);
                                foreach (DataRow drPagPts in dsPagPts.Tables[0].Rows)
                                {
                                    BitacoraTiempo(documentoPreimpreso.ToString(), "redimir_puntos.php");
                                    // Column 0 of each PagosPts row holds the points, which are
                                    // multiplied by the same factor used in the balance check, and
                                    // column 1 holds the card. For example, 50 points with factor
                                    // 2 sends 100.
                                    decimal varMultPtsForm = decimal.Parse(Convert.ToString(drPagPts[0])) * varF1;
                                    String paramsBase = "url_respuesta=" + varUrlPts + "prueba_respuesta.php" + "&tipo_respuesta=1" + "&cod_empresa=" + varCodemprPts + "&cod_sucursal=" + varCodsucPts + "&numero_tarjeta=" + Convert.ToString(drPagPts[1]) + "&tipo_transaccion=1";

                                    // The redemption request is a form-style string. The invoice
                                    // amount is sent empty and the cashier is identified by
                                    // CApp.usuario.
                                    String paramsRed = paramsBase + "&numero_factura=" + documentoPreimpreso.ToString() + "&puntos=" + varMultPtsForm +
                                                  "&monto_factura=" + "" + "&nombre_cajero=" + CApp.usuario;

                                    String respuestaRedimir = RequestPOST(varUrlPts + "redimir_puntos.php", paramsRed);
                                    BitacoraTiempoF(id);
                                    respuestaRedimir = respuestaRedimir.Trim();

                                    //creando el seguimiento para la aplicacion de puntos del detalle
                                    string[] respRedimir = respuestaRedimir.Split(' ');

                                    // A failed redemption is shown and logged, and then the loop
                                    // moves on to the next points payment. The invoice is kept
                                    // either way.
                                    if (respRedimir[0].ToString() != "10")
                                    {
                                        CApp.ShowMessage(respuestaRedimir, "RedimirPuntos", true);
                                        BitacoraErrorWS("WS=" + varUrlPts + "redimir_puntos.php " + respuestaRedimir, paramsRed);
                                    }
                                    else
                                    {
                                        string paramsRedBit = "url_respuesta=" + varUrlPts + "prueba_respuesta.php" + "&tipo_respuesta=1" + "&cod_empresa=" + varCodemprPts + "&cod_sucursal=" + varCodsucPts + "&id_maestro=" + respRedimir[3].ToString() + "&numero_factura=" + documentoPreimpreso.ToString();

                                        String respuestaRedimirBit = RequestPOST(varUrlPts + "redimir_puntos_update.php", paramsRedBit);
                                        respuestaRedimirBit = respuestaRedimirBit.Trim();

                                        string[] respRedimirBit = respuestaRedimirBit.Split(' ');

                                        // The id is stored with WMS_IIDMAESTRO even when this
                                        // update call fails, because the failure is only shown and
                                        // logged.
                                        if (respRedimirBit[0].ToString() != "10")
                                        {
                                            CApp.ShowMessage(respuestaRedimirBit, "RedimirPuntosUpDate", true);
                                            BitacoraErrorWS("WS=" + varUrlPts + "redimir_puntos_update.php " + respuestaRedimirBit, paramsRedBit);
                                        }

                                        queryParams11 = new QueryParams();
                                        queryParams11.AddReplaceParam("pDOCUMENTO", documentoPreimpreso.ToString());
                                        queryParams11.AddReplaceParam("pIDMAESTRO", respRedimir[3].ToString());
                                        CApp.bll.ExecuteSql("WMS_IIDMAESTRO", queryParams11, "PDV");

                                        // When the order had no card, the card of this payment row
                                        // becomes the invoice's card and is written to the
                                        // document. CUMPLEPTS is then queried, and any result
                                        // other than "0" or empty is shown as a birthday greeting.
                                        if (tarjetaN == string.Empty)
                                        {
                                            tarjetaN = Convert.ToString(drPagPts[1]);

                                            queryParams11.Clear();
                                            queryParams11.AddReplaceParam("pTARJETA", Convert.ToString(drPagPts[1]));
                                            queryParams11.AddReplaceParam("pDOCUMENTO", documentoPreimpreso.ToString());
                                            CApp.bll.ExecuteSql("WMS_ADocTarMisPts", queryParams11, "PDV");

                                            queryParams11.Clear();
                                            queryParams11.AddReplaceParam("pTARJETA", tarjetaN);
                                            string cumpleanero = CApp.bll.GetSingleValue("CUMPLEPTS", queryParams11, "PDV").ToString();
                                            if (cumpleanero != "0" && cumpleanero != "")
                                            {
                                                CApp.ShowMessage("Felicidades " + cumpleanero + " portador(a) de esta tarjeta esta cumpliendo años", "Mis Puntos", true);
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception errEx)
                            {
                                // Unlike the gift card steps before invoicing, this catch never
                                // returns, because the invoice already exists. Only the log prefix
                                // changes: "SIN INTERNET" marks the connection-style messages.
                                string Mensaje = errEx.Message.ToUpper();
                                CApp.ShowMessage(Mensaje, "RedimirPuntos", true);

                                //Verificar si no hay internet, para anotarlo así en la bitácora; la factura sigue en ambos casos
                                if (Mensaje.Contains("TIEMPO DE ESP") || Mensaje.Contains("GATEWA") || Mensaje.Contains("UNDERLYING CONNECTION") || Mensaje.Contains("HAS TIMED OUT"))
                                {
                                    if (Mensaje.Length > 50)
                                    {
                                        BitacoraErrorWS("SIN INTERNET WS=" + varUrlPts + "redimir_puntos.php" + Mensaje.Substring(0, 49), "numero_factura: " + documentoPreimpreso.ToString());
                                    }
                                    else
                                    {
                                        BitacoraErrorWS("SIN INTERNET WS=" + varUrlPts + "redimir_puntos.php" + Mensaje, "numero_factura: " + documentoPreimpreso.ToString());
                                    }

                                }
                                else
                                {
                                    if (Mensaje.Length > 50)
                                    {
                                        BitacoraErrorWS(varUrlPts + "redimir_puntos.php" + Mensaje.Substring(0, 49), "numero_factura: " + documentoPreimpreso.ToString());
                                    }
                                    else
                                    {
                                        BitacoraErrorWS(varUrlPts + "redimir_puntos.php" + Mensaje, "numero_factura: " + documentoPreimpreso.ToString());
                                    }
                                }
                            }

                            #endregion Comsumo redencion tarjeta  giftCard PTS

                            #region Consumo puntos fidelidad por monto facturado

                            // The first cell of MinPts is the minimum invoice total for earning
                            // points. For example, with a minimum of 1000, a total of 999.99 earns
                            // nothing and a total of 1000 earns.
                            QueryParams qpMinPts = new QueryParams();
                            DataSet dsMinPts = CApp.bll.getDataSet("PDV", "MinPts", qpMinPts);
                            DataRow rowMinTS = dsMinPts.Tables[0].Rows[0];
                            if (DsFactura.WMS_DOCUMENTOS[0].TOTAL >= decimal.Parse(rowMinTS[0].ToString()))
                            {
                                try
                                {
                                    #region Tratamiento previo para insertar registro a notificador

                                    //Tratamiento previo para insertar registro a notificador
                                    if (tarjetaN != string.Empty)
                                    {
                                        foreach (DsPDV.WMS_PAGO_DOCUMENTOSRow r in DsRecibo.WMS_PAGO_DOCUMENTOS)
                                        {
                                            DataRow row = r;
                                            string FormaPg = (row[2]).ToString();
                                            // WMS_APCrediE runs once for each payment row of this
                                            // form, so two such rows run it twice for the same
                                            // document.
                                            if (FormaPg == "34") //Crédito
                                            {
                                                queryParams11 = new QueryParams();
                                                queryParams11.AddReplaceParam("pDOCUMENTO", documentoPreimpreso.ToString());
                                                CApp.bll.ExecuteSql("WMS_APCrediE", queryParams11, "PDV");
                                            }
                                        }
                                        // MisPuntos returns extra parameters that are appended to
                                        // the request. An empty result skips the earning call.
                                        string paramID = this.MisPuntos(documentoPreimpreso.ToString(), tarjetaN);
                                        if (paramID != "")
                                        {
                                            BitacoraTiempo(documentoPreimpreso.ToString(), "ws_carga_transaccion_detalle.php");
                                            String paramsDet = "url_respuesta=" + varUrlPts + "ws_prueba_resp_carga_transaccion_detalle.php" + "&tipo_respuesta=1" + "&cod_empresa=" + varCodemprPts + "&cod_sucursal=" + varCodsucPts + "&numero_tarjeta=" + tarjetaN + "&numero_factura=" + documentoPreimpreso;
                                            paramsDet = paramsDet + "&nombre_cajero=" + CApp.usuario + paramID;

                                            String respuestaCargar = RequestPOST(varUrlPts + "ws_carga_transaccion_detalle.php", paramsDet);
                                            BitacoraTiempoF(id);
                                            respuestaCargar = respuestaCargar.Trim();

                                            //creando la transacción para el detalle del consumo
                                            string[] respCargar = respuestaCargar.Split('=');
                                            if (respCargar.Length == 2)
                                            {
                                                if (respCargar[0].ToString().StartsWith("10"))
                                                {
                                                    queryParams11 = new QueryParams();
                                                    queryParams11.AddReplaceParam("pDOCUMENTO", DsFactura.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                                                    queryParams11.AddReplaceParam("pPTSGANA", respCargar[1].ToString().Trim());
                                                    CApp.bll.ExecuteSql("WMS_IPtsFACTURA", queryParams11, "PDV");
                                                }
                                                else
                                                {
                                                    CApp.ShowMessage(respuestaCargar, "Acumular Puntos", true);
                                                    BitacoraErrorWS("WS=" + varUrlPts + "ws_carga_transaccion_detalle.php " + respuestaCargar, paramsDet);
                                                }
                                            }
                                            else
                                            {
                                                CApp.ShowMessage(respuestaCargar, "Acumular Puntos", true);
                                                BitacoraErrorWS("WS=" + varUrlPts + "ws_carga_transaccion_detalle.php " + respuestaCargar, paramsDet);
                                            }
                                        }
                                    }
                                    #endregion Tratamiento previo para insertar registro a notificador
                                }
                                catch (Exception errEx)
                                {
                                    CApp.ShowMessage(errEx.Message, "Acumular Puntos", true);
                                    // Every exception here is logged with the "SIN INTERNET"
                                    // prefix, without any check of the message text, and then
                                    // invoicing goes on.
                                    if (errEx.Message.Length > 50)
                                    {
                                        BitacoraErrorWS("SIN INTERNET WS=" + varUrlPts + "ws_carga_transaccion_detalle.php" + errEx.Message.Substring(0, 49), "numero_factura: " + documentoPreimpreso.ToString());
                                    }
                                    else
                                    {
                                        BitacoraErrorWS("SIN INTERNET WS=" + varUrlPts + "ws_carga_transaccion_detalle.php" + errEx.Message, "numero_factura: " + documentoPreimpreso.ToString());
                                    }
                                }
                            }

                            #endregion Consumo puntos fidelidad por monto facturado

                            #region Consumo de Giftcard

                            // DescuentoPTS runs on every loyalty-enabled invoice, and it runs even
                            // when no points were redeemed. The p_linea parameter gets the text
                            // "null", not a null value.
                            queryParams11 = new QueryParams();
                            queryParams11.AddReplaceParam("p_documento", documentoPreimpreso.ToString());
                            queryParams11.AddReplaceParam("p_linea", "null");
                            CApp.bll.ExecuteSql("DescuentoPTS", queryParams11, "PDV");

                            // cardPay is declared outside the loop so that the catch can name the
                            // card that was being processed when the exception happened.
                            string cardPay = "";
                            try
                            {
                                for (int cont = 0; cont < DsRecibo.WMS_PAGO_DOCUMENTOS.Count; cont++)
                                {
                                    DataRow row = DsRecibo.WMS_PAGO_DOCUMENTOS[cont];

                                    string formaPag = (row[2]).ToString();
                                    // Column 5 holds the card, column 3 the amount and column 0
                                    // the document. Each matching row is redeemed with its own
                                    // HTTP call.
                                    if (formaPag == "14") //Gitf Card Consumo
                                    {
                                        cardPay = Convert.ToString(row[5]);

                                        String paramsRed = "url_respuesta=" + varUrlPts + "prueba_respuesta.php" + "&tipo_respuesta=1" + "&cod_empresa=" + varCodemprPts + "&cod_sucursal=" + varCodsucPts + "&numero_tarjeta=" + Convert.ToString(row[5]) + "&monto=" + Convert.ToString(row[3]);
                                        String respuestaRedimir = RequestPOST(varUrlPts + "redimir_monto_tarjeta_regalo.inc.php", paramsRed);
                                        // The response is split into tokens before the "T:card,"
                                        // prefix is added, so the "10" success test and the id in
                                        // the fourth token come from the raw reply.
                                        string[] respRedimir = respuestaRedimir.Trim().Split(' ');
                                        respuestaRedimir = "T:" + cardPay + "," + respuestaRedimir.Trim();

                                        //Guardo bitacora para cada redencion pois por cada registro hay un webservice
                                        if (respRedimir[0].ToString() != "10")
                                        {
                                            CApp.ShowMessage(respuestaRedimir, "RedimirMontoGiftCard", true);
                                            BitacoraErrorWS("WS=" + varUrlPts + "redimir_monto_tarjeta_regalo.inc.php " + respuestaRedimir, paramsRed);
                                        }
                                        else
                                        {
                                            string paramsRedBit = "url_respuesta=" + varUrlPts + "prueba_respuesta.php" + "&tipo_respuesta=1" + "&cod_empresa=" + varCodemprPts + "&cod_sucursal=" + varCodsucPts + "&id_maestro=" + respRedimir[3].ToString() + "&numero_factura=" + documentoPreimpreso.ToString();

                                            String respuestaRedimirBit = RequestPOST(varUrlPts + "redimir_monto_tarjeta_regalo_update.php", paramsRedBit);
                                            string[] respRedimirBit = respuestaRedimirBit.Trim().Split(' ');
                                            respuestaRedimirBit = "T:" + cardPay + "," + respuestaRedimirBit.Trim();

                                            if (respRedimirBit[0].ToString() != "10")
                                            {
                                                CApp.ShowMessage(respuestaRedimirBit, "redimir_monto_tarjeta_regalo_update", true);
                                                BitacoraErrorWS("WS=" + varUrlPts + "redimir_monto_tarjeta_regalo_update.php " + respuestaRedimirBit, paramsRedBit);
                                            }

                                            // The redemption id is recorded for the card even when
                                            // the update call has failed, in the same way as for
                                            // points.
                                            queryParams11 = new QueryParams();
                                            queryParams11.AddReplaceParam("pDOCUMENTO", row[0].ToString());
                                            queryParams11.AddReplaceParam("pTARJETA", row[5].ToString());
                                            queryParams11.AddReplaceParam("pVALOR", row[3].ToString());
                                            queryParams11.AddReplaceParam("pIDMAESTRO", respRedimir[3].ToString());
                                            CApp.bll.ExecuteSql("WMS_AIDGIFTCARD", queryParams11, "PDV");
                                        }
                                    }
                                }
                            }
                            catch (Exception errEx)
                            {
                                // An exception ends the loop, so any later gift card rows are not
                                // sent. The invoice is kept and only the log prefix depends on the
                                // message text.
                                string Mensaje = "T:" + cardPay + "," + errEx.Message.ToUpper();
                                CApp.ShowMessage(Mensaje, "RedimirPuntos", true);

                                //Verificar si no hay internet, para anotarlo así en la bitácora; la factura sigue en ambos casos
                                if (Mensaje.Contains("TIEMPO DE ESP") || Mensaje.Contains("GATEWA") || Mensaje.Contains("UNDERLYING CONNECTION") || Mensaje.Contains("HAS TIMED OUT"))
                                {
                                    if (Mensaje.Length > 50)
                                    {
                                        BitacoraErrorWS("SIN INTERNET WS=" + varUrlPts + "redimir_monto_tarjeta_regalo_update.php" + Mensaje.Substring(0, 49), "numero_factura: " + documentoPreimpreso.ToString());
                                    }
                                    else
                                    {
                                        BitacoraErrorWS("SIN INTERNET WS=" + varUrlPts + "redimir_monto_tarjeta_regalo_update.php" + Mensaje, "numero_factura: " + documentoPreimpreso.ToString());
                                    }

                                }
                                else
                                {
                                    if (Mensaje.Length > 50)
                                    {
                                        BitacoraErrorWS(varUrlPts + "redimir_monto_tarjeta_regalo_update.php" + Mensaje.Substring(0, 49), "numero_factura: " + documentoPreimpreso.ToString());
                                    }
                                    else
                                    {
                                        BitacoraErrorWS(varUrlPts + "redimir_monto_tarjeta_regalo_update.php" + Mensaje, "numero_factura: " + documentoPreimpreso.ToString());
                                    }
                                }
                            }

                            #endregion Consumo de Giftcard
                        }

                        // Activation and recharge for the invoice run only when an invoice row
                        // exists. Otherwise a message is shown and the flow goes on.
                        if (DsFactura.WMS_DOCUMENTOS.Count > 0)
                        {
                            //Hacer la integración de activación y recarga de Gift Card en línea
                            //si la tarjeta seleccionada corresponde a GiftCard
                            ActGiftCardsFact();
                        }
                        else
                            CApp.ShowMessage("No se encuentra la factura para activar las GiftCards", "Cobros y Facturación", true);

                        if (DsFactura.WMS_DOCUMENTOS.Count > 0)
                        {
                            //Hacer la integración de activación y recarga de Gift Card en línea
                            //si la tarjeta seleccionada corresponde a GiftCard
                            RecGiftCardsFact();
                        }
                        else
                            CApp.ShowMessage("No se encuentra la factura para recargar las GiftCards", "Cobros y Facturación", true);

                        bool PrintError = false;
                        // A print failure asks whether to try again. OK repeats printInvoice, and
                        // any other answer leaves the loop without printing, so a print failure
                        // never cancels the invoice.
                        do
                        {
                            try
                            {
                                printInvoice(documentoPreimpreso, subTipoDocumentoPreimpreso);
                                PrintError = false;
                            }
                            catch
                            {
                                if (CApp.ShowMessage("Error en la impresión de facturas, verifique que la impresora esté lista, ¿desea intentar de nuevo?", "Impresión de Facturas", true, true) == DialogResult.OK)
                                    PrintError = true;
                                else
                                    PrintError = false;
                            }
                        } while (PrintError);

                        // The raffle queries use ac, which still holds the invoice DOCUMENTO set
                        // after the remote call. Any result other than "0" marks the invoice as a
                        // winner.
                        string varGanador = CApp.bll.GetSingleValue("GanarRifa", ac, "PDV").ToString();

                        // Buscar si esta factura ganó un premio
                        if (varGanador != "0")
                        {
                            CApp.bll.ExecuteSql("AsignaRifa", ac, "PDV");
                            CApp.ShowMessage("FELICIDADES ESTA COMPRA ES GANADORA", "Ganador", true);
                            // Without the EntregarRifa access the cashier is warned that the
                            // refusal is logged. OK unassigns the prize and logs the cash register
                            // and user. Any other answer still creates and prints the voucher.
                            if (CApp.ValidateAccess("EntregarRifa", "IMPRIMIR BONIFICACION"))
                            {
                                string nextVale = CApp.bll.GetSingleValue("NextVale", ac, "PDV").ToString();
                                ac.AddReplaceParam("NUMVALE", nextVale);
                                CApp.bll.ExecuteSql("CrearValeRifa", ac, "PDV");
                                printCoupon(Convert.ToDecimal(nextVale));
                            }
                            else
                            {
                                var dgResponse = CApp.ShowMessage("Ha seleccionado no bonificar al cliente una bitacora a su nombre será enviada a Sistemas", "Ganador", true, false);
                                if (dgResponse == DialogResult.OK)
                                {
                                    CApp.bll.ExecuteSql("DesAsignaRifa", ac, "PDV");
                                    ac.AddReplaceParam("pCaja", Program.Caja.ToString());
                                    ac.AddReplaceParam("pUsuario", CApp.usuario);
                                    CApp.bll.ExecuteSql("WMS_P_RIFA_BITAC_CANC", ac, "PDV");
                                }
                                else
                                {
                                    string nextVale = CApp.bll.GetSingleValue("NextVale", ac, "PDV").ToString();
                                    ac.AddReplaceParam("NUMVALE", nextVale);
                                    CApp.bll.ExecuteSql("CrearValeRifa", ac, "PDV");
                                    printCoupon(Convert.ToDecimal(nextVale));
                                }
                            }
                        }

                        #region Verificar si la tarjeta de la factura debe
                        //aumentar o disminuir su posicion de acuerdo a su consumo
                        string varTarjeta = TarjetaFactura(documentoPreimpreso.ToString());
                        if (varTarjeta != string.Empty)
                        {
                            string varTipoCatTemp = string.Empty;
                            QueryParams qpTarjeta = new QueryParams();
                            qpTarjeta.AddReplaceParam("pTARJETA", varTarjeta.Trim());
                            // The category procedure runs first, and then PTS_F_ACTTIPO is read.
                            // Its first cell holds the category result, and any value other than
                            // "-1" opens the category dialog when loyalty is enabled.
                            CApp.bll.ExecuteSql("PTS_P_SUBIR_CLI_CAT", qpTarjeta, "PDV");
                            //Usar esta consulta como O sino funciona al aplicar el procedimiento con el IF
                            DataSet dsTipoCat = CApp.bll.getDataSet("PDV", "PTS_F_ACTTIPO", qpTarjeta);
                            if (dsTipoCat.Tables.Count > 0)
                            {
                                if (dsTipoCat.Tables[0].Rows.Count > 0)
                                {
                                    object[] strIDTipo = dsTipoCat.Tables[0].Rows[0].ItemArray;
                                    varTipoCatTemp = strIDTipo[0].ToString();
                                    if (varTipoCatTemp != "-1")
                                    {
                                        if (Convert.ToString(Helpers.Nvl(CApp.GetParam("DPTS"), "N")) != "S")
                                        {
                                            FrmCambCatTarj MostrarCategoria = new FrmCambCatTarj(varTarjeta.Trim());
                                            MostrarCategoria.ShowDialog();
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        // The card transactions are cleared only after the invoice steps above are
                        // finished, so a return earlier in this branch leaves them in place.
                        lTransacciones.Clear();

                        printDocuments(documentoPreimpreso);
                        this.Hide();
                        this.Close();

                        // newOrder is called after the form has closed, so the main screen starts
                        // a fresh order once the invoice is finished.
                        newOrder();
                    }
                    else
                    {
                        if (DsRecibo.WMS_DOCUMENTOS.Count > 0)
                        {
                            #region Consumo puntos tarjeta de forma aparte para pagos anticipados con puntos
                            // In the advance payment path the receipt number takes the place of an
                            // invoice. PagosAPts returns the points and card for each payment.
                            long documentoPreimpreso = (long)(DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO);
                            QueryParams qpPagPts = new QueryParams();
                            qpPagPts.AddReplaceParam("pDocumento", documentoPreimpreso.ToString());
                            DataSet dsPagPts = CApp.bll.getDataSet("PDV", "PagosAPts", qpPagPts);
                            foreach (DataRow drPagPts in dsPagPts.Tables[0].Rows)
                            {
                                String paramsRed = "url_respuesta=" + varUrlPts + "prueba_respuesta.php" + "&tipo_respuesta=1" + "&cod_empresa=" + varCodemprPts + "&cod_sucursal=" + varCodsucPts + "&numero_tarjeta=" + Convert.ToString(drPagPts[1]) + "&tipo_transaccion=1";

                                // Points are sent as stored, without the factor applied on the
                                // invoice path. The response is also not trimmed before it is
                                // split.
                                String paramsRed1 = paramsRed + "&numero_factura=" + documentoPreimpreso.ToString() + "&puntos=" + Convert.ToString(drPagPts[0]) +
                                              "&monto_factura=" + "" + "&nombre_cajero=" + CApp.usuario;

                                String respuestaRedimir = RequestPOST(varUrlPts + "redimir_puntos.php", paramsRed1);
                                String[] respRedimir = respuestaRedimir.Split(' ');

                                // Here a failure is only shown, with no log entry. A first token
                                // of "10" stores the fourth token as the document's redemption id.
                                if (respRedimir[0].ToString() != "10")
                                {
                                    CApp.ShowMessage(respuestaRedimir, "RedimirPuntos", true);
                                }
                                else
                                {
                                    QueryParams queryParams11 = new QueryParams();
                                    queryParams11.AddReplaceParam("pDOCUMENTO", documentoPreimpreso.ToString());
                                    queryParams11.AddReplaceParam("pIDMAESTRO", respRedimir[3].ToString());
                                    CApp.bll.ExecuteSql("WMS_IIDMAESTRO", queryParams11, "PDV");
                                }
                            }
                            // The receipt is printed once, after all the points rows, and then the
                            // form closes with no new order being started.
                            printReceipt(documentoPreimpreso);
                            #endregion Consumo puntos tarjeta de forma aparte para pagos anticipados con puntos
                        }
                        this.Hide();
                        this.Close();
                    }
                }
                else
                    CApp.ShowMessage("No ha ingresado abonos para la factura", "Cobros y Facturación", true);
                try
                {
                    // The exemption state on the main form is reset after any run that reached
                    // this point, including the no-payments message. Any exception, such as a
                    // missing main form, is ignored.
                    Program.FrmMainPos.exentEnabled = false;
                    Program.exonerado = "N";
                    Program.FrmMainPos.btnExonerar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                }
                catch
                {

                }
            }
            else
            {
                // The amount paid is lower than the total, so nothing is created, and the cash
                // limit check below still runs.
                CApp.ShowMessage("El total de la factura es mayor al total abonado", "Cobros y Facturación", true);
            }

            // This check runs after every path that did not return early, including after the form
            // has closed. For example, a limit of 500000 with 620000 in the register and 100000
            // withdrawn gives 520000, which triggers the warning.
            if (PeriodoFacturacion > 0)
            {
                ac.AddReplaceParam("JORNADA", Program.Jornada.ToString());
                ac.AddReplaceParam("CAJA", Program.Caja.ToString());

                decimal moentoEnCaja = Convert.ToDecimal(Helpers.Nvl(CApp.bll.GetSingleValue("MontoenCaja", ac, "PDV"), 0));
                decimal montoRetiros = Convert.ToDecimal(Helpers.Nvl(CApp.bll.GetSingleValue("MontoRetiros", ac, "PDV"), 0));

                if ((moentoEnCaja - montoRetiros) > PeriodoFacturacion)
                    CApp.ShowMessage("Se ha llegado al Monto máximo establecido para Retiros de caja. Comuniquese con su Supervisor", "Cobros y Facturación", true);
            }
        }
    }
}
