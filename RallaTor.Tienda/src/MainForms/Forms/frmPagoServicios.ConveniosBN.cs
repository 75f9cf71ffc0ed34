/*
 * Drives the bank bill-payment tab. LlenarInstituciones fetches the agency's agreements once into
 * conveniosBN and fills the institution box with one entry per company. Choosing an institution
 * fills the agreement box from that cached array, and choosing an agreement fills the key-type
 * box. btnConsAgua_Click then queries the pending bills for the typed key, keeps the reply in
 * CRecRes and shows it in a grid. sbtnPagar_Click pays the selected rows by matching each one back
 * to CRecRes by receipt number. Lconvenios and LLlaves hold their items in the same order as the
 * agreement and key boxes, so a box's SelectedIndex is used directly as an index into them.
 */
using System;
using System.Data;
using System.Net;
using DevExpress.XtraEditors.Controls;
using RallaTor.GUI;
using RallaTor.Tienda.cr.fi.bncr.wservices;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// BNCR bill payments (WSIConvenios): the bank's agreements by institution, the pending bills of a key, and
    /// their payment with the agreement's commission.
    /// </summary>
    public partial class frmPagoServicios
    {
        /// <summary>The agreements the bank offers this agency, kept while the screen is open.</summary>
        private Convenios1[] conveniosBN = new Convenios1[0];

        /// <summary>The bank's service with the store's credentials.</summary>
        private Convenios ServicioBN()
        {
            // A new proxy is built on every call, and it reads varBNUsr and varBNpwd at that
            // moment.
            Convenios wservicio = new Convenios();
            wservicio.Credentials = new NetworkCredential(varBNUsr, varBNpwd);
            return wservicio;
        }

        /// <summary>Lists the institutions of the bank's agreements (ConsultarConvenios).</summary>
        private void LlenarInstituciones()
        {
            try
            {
                ConsultarConveniosReq req = new ConsultarConveniosReq();
                // A non-numeric bank or agency code makes Convert.ToInt32 throw; the general
                // handler below catches it and only shows the message.
                req.nCodBanco = Convert.ToInt32(varCBanco);
                req.nCodAgencia = Convert.ToInt32(varCAgencia);
                req.strTipoCanal = varCCanal;
                ConsultarConveniosRes res = ServicioBN().ConsultarConvenios(req);
                // Any reply code other than "00" is shown with the bank's description. The cached
                // agreements and the institution box keep their earlier contents.
                if (res.strCodRespuesta != "00")
                {
                    CApp.ShowMessage("Error al consultar los convenios " + res.strCodRespuesta + " " + res.strDescripcionRespuesta, "ERROR", true);
                    return;
                }
                // A null array becomes an empty one, so later loops over conveniosBN need no null
                // check and an empty reply just leaves the box empty.
                conveniosBN = res.arrConvenios ?? new Convenios1[0];
                iCBoxAgua_Inst.Properties.Items.Clear();
                // Company codes already added. An institution with several agreements appears
                // once, under the name of its first agreement in array order. Example: codes 5, 5,
                // 7 give two items, with values "5" and "7".
                System.Collections.Generic.List<int> empresas = new System.Collections.Generic.List<int>();
                foreach (Convenios1 conv in conveniosBN)
                    if (!empresas.Contains(conv.nCodEmpresa))
                    {
                        empresas.Add(conv.nCodEmpresa);
                        // The item's value is the company code as text; the institution handler
                        // compares it with nCodEmpresa.ToString().
                        iCBoxAgua_Inst.Properties.Items.Add(new ImageComboBoxItem(conv.strNombreEmpresa, conv.nCodEmpresa.ToString(), -1));
                    }
            }
            catch (System.Web.Services.Protocols.SoapException E)
            {
                // SOAP faults are turned into text by Program.MensajeSoap; other errors show their
                // own message.
                CApp.ShowMessage(Program.MensajeSoap(E), "ERROR", true);
            }
            catch (Exception ex)
            {
                CApp.ShowMessage(ex.Message, "ERROR", true);
            }
        }

        /// <summary>Lists the agreements of the chosen institution.</summary>
        private void iCBoxAgua_Inst_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Everything below the institution is cleared first, so no agreement, key or bill from
            // the earlier choice can reach a query or payment. When the selection becomes -1, all
            // of it stays empty.
            iCBoxAgua_Conv.Properties.Items.Clear();
            Lconvenios.Clear();
            cBoxAgua_Llave.Items.Clear();
            LLlaves.Clear();
            gridCtrlAguaPend.DataSource = null;
            if (iCBoxAgua_Inst.SelectedIndex < 0) return;
            varInstit = Convert.ToString(iCBoxAgua_Inst.Properties.Items[iCBoxAgua_Inst.SelectedIndex].Value);
            varCEmpresa = varInstit;
            foreach (Convenios1 conv in conveniosBN)
                if (conv.nCodEmpresa.ToString() == varInstit)
                {
                    // Lconvenios is filled in the same order as the agreement box, which lets the
                    // agreement handler, the query and the payment cast Lconvenios[SelectedIndex]
                    // back to the chosen Convenios1.
                    Lconvenios.Add(conv);
                    iCBoxAgua_Conv.Properties.Items.Add(new ImageComboBoxItem(conv.strDescripcion, conv.nCodConvenio.ToString(), -1));
                }
            // Moving from -1 to the first agreement raises the agreement handler, which fills the
            // key box in turn.
            if (iCBoxAgua_Conv.Properties.Items.Count > 0) iCBoxAgua_Conv.SelectedIndex = 0;
        }

        /// <summary>Lists the keys the chosen agreement's bills are looked up by.</summary>
        private void iCBoxAgua_Conv_SelectedIndexChanged(object sender, EventArgs e)
        {
            cBoxAgua_Llave.Items.Clear();
            LLlaves.Clear();
            gridCtrlAguaPend.DataSource = null;
            if (iCBoxAgua_Conv.SelectedIndex < 0) return;
            Convenios1 conv = (Convenios1)Lconvenios[iCBoxAgua_Conv.SelectedIndex];
            varConvenio = conv.nCodConvenio.ToString();
            varCConvenio = varConvenio;
            // Shows the agreement's currency until a bill query replaces it with the currency of
            // the reply.
            txtmoneda.Text = conv.strCodMoneda;
            foreach (TiposLlave llave in conv.arrTiposLlave ?? new TiposLlave[0])
            {
                // LLlaves keeps the nTipoLlave codes in the same order as the key box's
                // descriptions; the query reads the code at the key box's index.
                LLlaves.Add(llave.nTipoLlave);
                cBoxAgua_Llave.Items.Add(llave.strDescripcion);
            }
            if (cBoxAgua_Llave.Items.Count > 0) cBoxAgua_Llave.SelectedIndex = 0;
        }

        /// <summary>
        /// Looks up the pending bills of the key (ConsultarRecibosPendientes) and lists them: service, receipt,
        /// period, amount, due date and invoice.
        /// </summary>
        private void btnConsAgua_Click(object sender, EventArgs e)
        {
            try
            {
                // Earlier results are cleared before validating, so a rejected or failed query
                // leaves no old bills, client name or amount on screen.
                gridCtrlAguaPend.DataSource = null;
                txtNombClient.Text = string.Empty;
                txtmonto.Text = string.Empty;
                txtICEMES.Text = string.Empty;
                if (iCBoxAgua_Conv.SelectedIndex < 0 || cBoxAgua_Llave.SelectedIndex < 0)
                {
                    CApp.ShowMessage("Seleccione la institución, el convenio y la llave", "Pago de servicios", true);
                    return;
                }
                if (txtLlave.Text.Trim() == string.Empty)
                {
                    CApp.ShowMessage("Digite la llave", "Pago de servicios", true);
                    return;
                }
                Convenios1 conv = (Convenios1)Lconvenios[iCBoxAgua_Conv.SelectedIndex];
                // Kept in varCLlave because the payment sends the same key type without reading
                // the box again.
                varCLlave = Convert.ToString(LLlaves[cBoxAgua_Llave.SelectedIndex]);
                ConsultarRecibosPendientesReq req = new ConsultarRecibosPendientesReq();
                req.nCodBanco = Convert.ToInt32(varCBanco);
                req.nCodAgencia = Convert.ToInt32(varCAgencia);
                req.strTipoCanal = varCCanal;
                req.nCodEmpresa = conv.nCodEmpresa;
                req.nCodConvenio = conv.nCodConvenio;
                req.nTipoLlave = Convert.ToInt32(varCLlave);
                req.strLlaveAcceso = txtLlave.Text.Trim();
                req.nNumCuotas = 1;
                // The whole reply is kept in CRecRes: the payment needs fields the grid doesn't
                // show, such as nSelfVerificacion, the currency and the client name.
                CRecRes = ServicioBN().ConsultarRecibosPendientes(req);
                if (CRecRes.strCodRespuesta != "00")
                {
                    CApp.ShowMessage("Error al consultar los recibos " + CRecRes.strCodRespuesta + " " + CRecRes.strDescripcionRespuesta, "ERROR", true);
                    return;
                }
                // A successful reply with no bills is not an error; it is reported as no pending
                // bills for the key.
                if (CRecRes.arrServicios == null || CRecRes.arrServicios.Length == 0)
                {
                    CApp.ShowMessage("No hay recibos pendientes para la llave " + req.strLlaveAcceso, "Pago de servicios", true);
                    return;
                }
                txtNombClient.Text = CRecRes.strNombreCliente;
                txtmoneda.Text = CRecRes.strCodMoneda;
                // MONTO and VENCE are typed as decimal and DateTime so the grid treats them as
                // numbers and dates. RECIBO is the column the payment uses to find each bill
                // again.
                DataTable recibos = new DataTable("RECIBOS");
                recibos.Columns.Add("SERVICIO");
                recibos.Columns.Add("RECIBO");
                recibos.Columns.Add("PERIODO");
                recibos.Columns.Add("MONTO", typeof(decimal));
                recibos.Columns.Add("VENCE", typeof(DateTime));
                recibos.Columns.Add("FACTURA");
                foreach (Recibos r in CRecRes.arrServicios)
                    recibos.Rows.Add(r.strValorServicio, r.strRecibo, r.strPeriodoRecibo, r.nMontoTotal, r.dtFechaVencimiento, r.strNumFactura);
                gridCtrlAguaPend.DataSource = recibos;
                MostrarReciboSel();
            }
            catch (System.Web.Services.Protocols.SoapException E)
            {
                CApp.ShowMessage(Program.MensajeSoap(E), "ERROR", true);
            }
            catch (Exception ex)
            {
                CApp.ShowMessage(ex.Message, "ERROR", true);
            }
        }

        /// <summary>
        /// Pays the selected bills (F10): the amount typed must suit the agreement's payment type and, where the
        /// agreement asks, the oldest bills go first. Each bill is paid with the agreement's commission
        /// (ConsultarComision) on top; its request is logged before it is sent, and the bank's reply and the
        /// receipt after (an unanswered request stays an incomplete payment to review).
        /// </summary>
        private void sbtnPagar_Click(object sender, EventArgs e)
        {
            int[] filas = gridView3.GetSelectedRows();
            if (gridCtrlAguaPend.DataSource == null || filas.Length == 0)
            {
                CApp.ShowMessage("Consulte y seleccione los recibos a pagar", "Pago de servicios", true);
                return;
            }
            decimal monto;
            // The amount is parsed in the current culture; text that isn't a number, zero and
            // negative amounts are refused before any service call.
            if (!decimal.TryParse(txtmonto.Text, out monto) || monto <= 0)
            {
                CApp.ShowMessage("Digite el Monto", "Pago de servicios", true);
                return;
            }
            if (!ValidaTPago())
            {
                CApp.ShowMessage("El monto no es permitido por el convenio", "Pago de servicios", true);
                return;
            }
            if (!ValidaOAntiguedad())
            {
                CApp.ShowMessage("Debe pagar primero los recibos más antiguos", "Pago de servicios", true);
                return;
            }
            Convenios1 conv = (Convenios1)Lconvenios[iCBoxAgua_Conv.SelectedIndex];
            // One proxy serves every selected row, for both the commission and the payment calls.
            Convenios wservicio = ServicioBN();
            foreach (int fila in filas)
            {
                string recibo = Convert.ToString(gridView3.GetRowCellValue(fila, "RECIBO"));
                // Maps the grid row back to the full bill by receipt number; if two bills share a
                // number, the first one in the reply is used.
                Recibos r = Array.Find(CRecRes.arrServicios, x => x.strRecibo == recibo);
                EjecutarPagoServicioReq req = new EjecutarPagoServicioReq();
                // Declared outside the try so the error handlers can log its voucher number. If
                // the failure happens before that number is set, the logged value is the int
                // default, 0.
                try
                {
                    ConsultarComisionReq creq = new ConsultarComisionReq();
                    creq.nCodBanco = Convert.ToInt32(varCBanco);
                    creq.nCodEmpresa = conv.nCodEmpresa;
                    creq.nCodConvenio = conv.nCodConvenio;
                    // The commission is fetched again for each row, just before that row's
                    // payment.
                    ConsultarComisionRes cres = wservicio.ConsultarComision(creq);
                    if (cres.strCodRespuesta != "00")
                    {
                        CApp.ShowMessage("Error al consultar la comisión " + cres.strCodRespuesta + " " + cres.strDescripcionRespuesta, "ERROR", true);
                        // This return leaves the whole method: the remaining rows are not paid,
                        // and the grid and the amount are not cleared.
                        return;
                    }
                    req.nCodBanco = creq.nCodBanco;
                    req.nCodAgencia = Convert.ToInt32(varCAgencia);
                    req.strTipoCanal = varCCanal;
                    req.nCodEmpresa = conv.nCodEmpresa;
                    req.nCodConvenio = conv.nCodConvenio;
                    req.strValorServicio = r.strValorServicio;
                    req.strPeriodo = r.strPeriodoRecibo;
                    // With one selected row the typed amount is sent. With several rows, each bill
                    // sends its own total and the typed amount is only validated. Example: rows of
                    // 1000 and 2500 send 1000 and 2500 whatever was typed.
                    req.nMontoTotal = filas.Length == 1 ? monto : r.nMontoTotal;
                    req.dtFechaVto = r.dtFechaVencimiento;
                    req.strNumFactura = r.strNumFactura;
                    req.nSelfVerificacion = r.nSelfVerificacion;
                    req.strCodMoneda = CRecRes.strCodMoneda;
                    // Each bill gets its own voucher number from SEC_COMPROBANTE_BN. That number
                    // links the request, reply, service and error records of this payment.
                    req.nNumComprobante = Convert.ToInt32(CApp.bll.GetSingleValue("SEC_COMPROBANTE_BN", "PDV"));
                    req.nNumCuotas = 1;
                    req.strRecibo = r.strRecibo;
                    req.nTipoLlave = Convert.ToInt32(varCLlave);
                    TiposPago efectivo = new TiposPago();
                    efectivo.strTipoPago = "EF";
                    efectivo.nCodBanco = req.nCodBanco;
                    // The single cash line is the bill amount plus the commission. Example: 1000
                    // plus a commission of 150 gives 1150, the same figure recorded as the
                    // service's amount below.
                    efectivo.nMontoTotal = req.nMontoTotal + cres.nMontoComision;
                    req.arrTiposPago = new TiposPago[] { efectivo };
                    RegistroBDBNRequest(req, CRecRes.strNombreCliente);
                    EjecutarPagoServicioRes res = wservicio.EjecutarPagoServicio(req);
                    RegistroBDBNResponse(res, req.nNumComprobante.ToString());
                    // A refused payment also gets an error-log entry under the same voucher, and
                    // it is still recorded as a service with the bank's reply.
                    if (res.strCodRespuesta != "00")
                        BitacoraErroresBN(res.strCodRespuesta, req.nNumComprobante.ToString(), "Error al pagar " + res.strDescripcionRespuesta, emAccion.I.ToString(), Program.Jornada.ToString(), CApp.usuario);
                    RegistroBDBNServicios(res, efectivo.nMontoTotal.ToString(), varConvenio, varInstit, req.nNumComprobante.ToString());
                }
                catch (System.Web.Services.Protocols.SoapException E)
                {
                    // A failure on one row is logged and shown, and the loop goes on with the next
                    // selected row.
                    BitacoraErroresBN("", req.nNumComprobante.ToString(), "Error al pagar " + Program.MensajeSoap(E), emAccion.I.ToString(), Program.Jornada.ToString(), CApp.usuario);
                    CApp.ShowMessage(Program.MensajeSoap(E), "ERROR", true);
                }
                catch (Exception ex)
                {
                    BitacoraErroresBN("", req.nNumComprobante.ToString(), "Error al pagar " + ex.Message, emAccion.I.ToString(), Program.Jornada.ToString(), CApp.usuario);
                    CApp.ShowMessage(ex.Message, "ERROR", true);
                }
            }
            // After the loop the grid and the amount are cleared, so the same bills can only be
            // paid again after a new query.
            gridCtrlAguaPend.DataSource = null;
            txtmonto.Text = string.Empty;
            txtICEMES.Text = string.Empty;
        }
    }
}
