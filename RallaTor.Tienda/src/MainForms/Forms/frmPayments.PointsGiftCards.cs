using System;
using System.Data;
using System.IO;
using System.Net;
using RallaTor.GUI;
using RallaTor.Utils;
using RallaTor.Model.General;
using RallaTor.Model.PDV;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// Web-service parameters, logs and helpers of the points / gift-card / Credi-E flows of billing.
    /// </summary>
    public partial class frmPayments
    {
        /// <summary>
        /// Points web service: base URL, company and branch codes (first row of C_PPTS).
        /// </summary>
        private void LlenarParametros()
        {
            object[] data = CApp.bll.getDataSet("PDV", "C_PPTS", new QueryParams()).Tables[0].Rows[0].ItemArray;
            varUrlPts = data[0].ToString();
            varCodemprPts = data[1].ToString();
            varCodsucPts = data[2].ToString();
        }

        /// <summary>
        /// Genesis (Credi-E) user and password (first row of C_PGEN).
        /// </summary>
        private void LlenarParametrosGenesis()
        {
            object[] data = CApp.bll.getDataSet("PDV", "C_PGEN", new QueryParams()).Tables[0].Rows[0].ItemArray;
            varUSRG = data[0].ToString();
            varPWDG = data[1].ToString();
        }

        /// <summary>
        /// Form-encoded UTF-8 POST; returns the response body. Network errors are not caught here.
        /// </summary>
        private string RequestPOST(string url, string postData)
        {
            WebRequest request = WebRequest.Create(url);
            request.Method = "POST";
            byte[] datos = System.Text.Encoding.UTF8.GetBytes(postData);
            request.ContentType = "application/x-www-form-urlencoded";
            request.ContentLength = datos.Length;
            using (Stream s = request.GetRequestStream())
                s.Write(datos, 0, datos.Length);
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        /// <summary>
        /// Logs a web-service error; the request text is cut to 300 characters.
        /// </summary>
        private void BitacoraErrorWS(string pError, string pWServ)
        {
            if (pWServ.Length > 300) pWServ = pWServ.Substring(0, 300);
            QueryParams parms = new QueryParams();
            parms.AddReplaceParam("pError", pError);
            parms.AddReplaceParam("pWServ", pWServ);
            CApp.bll.ExecuteSql("WMS_P_BITAC_E_AFIL", parms, "PDV");
        }

        /// <summary>
        /// Opens a timing log entry for a web-service call; its id stays in <see cref="id"/>.
        /// </summary>
        private void BitacoraTiempo(string documento, string ws)
        {
            QueryParams param = new QueryParams();
            id = Convert.ToString(CApp.bll.GetSingleValue("C_SEC_LOG_BIT_TIEMPO", param, "PDV"));
            param.AddReplaceParam("pDocumento", documento);
            param.AddReplaceParam("pWs", ws);
            param.AddReplaceParam("pID_INT", id);
            CApp.bll.ExecuteSql("WMS_P_BITAC_TIEMP", param, "PDV");
        }

        /// <summary>
        /// Closes the timing log entry opened by <see cref="BitacoraTiempo"/>.
        /// </summary>
        private void BitacoraTiempoF(string pId)
        {
            QueryParams param = new QueryParams();
            param.AddReplaceParam("pID_INT", pId);
            CApp.bll.ExecuteSql("WMS_P_BITAC_TIEMP_C", param, "PDV");
        }

        /// <summary>
        /// Loyalty card the customer gave during the sale (TARJETA1 of the invoice, else of the
        /// order); "" when none.
        /// </summary>
        private string TarjetaPedido(string documento)
        {
            foreach (DsPDV.WMS_DOCUMENTOSRow doc in DsFactura.WMS_DOCUMENTOS)
                if (doc.DOCUMENTO.ToString() == documento && Helpers.ObjToStr(doc["TARJETA1"]).Trim() != "")
                    return Helpers.ObjToStr(doc["TARJETA1"]).Trim();
            return DsPedido.WMS_DOCUMENTOS.Count > 0 ? Helpers.ObjToStr(DsPedido.WMS_DOCUMENTOS[0]["TARJETA1"]).Trim() : "";
        }

        /// <summary>
        /// Loyalty card of the invoice: the one given during the sale, else the card that paid
        /// with points (TIPO_PAGO 16); "" when none.
        /// </summary>
        private string TarjetaFactura(string documento)
        {
            string tarjeta = TarjetaPedido(documento);
            if (tarjeta != "") return tarjeta;
            foreach (DataRow pago in DsRecibo.WMS_PAGO_DOCUMENTOS)
                if (pago[2].ToString() == "16" && Helpers.ObjToStr(pago[5]).Trim() != "")
                    return Helpers.ObjToStr(pago[5]).Trim();
            return "";
        }

        /// <summary>
        /// Invoice detail ("&amp;..." fields) sent to ws_carga_transaccion_detalle.php to earn points.
        /// </summary>
        private string MisPuntos(string documento, string tarjeta)
        {
            string detalle = "";
            foreach (DsPDV.WMS_DOCUMENTOSRow doc in DsFactura.WMS_DOCUMENTOS)
                if (doc.DOCUMENTO.ToString() == documento)
                    detalle = "&monto_factura=" + doc.TOTAL.ToString(System.Globalization.CultureInfo.InvariantCulture);
            int linea = 0;
            foreach (DataRow l in DsFactura.WMS_SKUS_X_DOCUMENTO)
                if (l.RowState != DataRowState.Deleted && l["DOCUMENTO"].ToString() == documento)
                {
                    linea++;
                    detalle += "&sku_" + linea + "=" + l["SKU"] + "&cantidad_" + linea + "=" + Helpers.ObjToStr(l["CANTIDAD"]).Replace(',', '.');
                }
            return detalle == "" ? "" : detalle + "&lineas=" + linea;
        }

        /// <summary>
        /// Confirms the Credi-E instalment payment (reference refSec) with the Genesis service;
        /// false stops invoicing.
        /// </summary>
        private bool Crear_Pago_CREDICUOTSEK(string refSec)
        {
            QueryParams param = new QueryParams();
            param.AddReplaceParam("pREFERENCIA", refSec);
            DataTable consulta = CApp.bll.getDataSet("PDV", "C_CREDITOEK_APROBADA", param).Tables[0];
            if (consulta.Rows.Count == 0)
            {
                CApp.ShowMessage("No hay un crédito aprobado con la referencia " + refSec, "Error CrediCuotas Ekono", false);
                return false;
            }
            System.Xml.XmlNode datos = new RallaTor.Tienda.wsGenesis.Service().CrearPago(consulta.Rows[0][0].ToString(),
                Convert.ToDecimal(consulta.Rows[0][1]).ToString(System.Globalization.CultureInfo.InvariantCulture), refSec, varUSRG, varPWDG).SelectSingleNode("/datos");
            if (datos == null || Helpers.ObjToStr(datos.SelectSingleNode("err_cod_est")?.InnerText) != "1")
            {
                CApp.ShowMessage(datos?.SelectSingleNode("err_descripcion")?.InnerText ?? "No se obtiene datos", "Error CrediCuotas Ekono", false);
                return false;
            }
            param.AddReplaceParam("pCONFIRMACION", datos.SelectSingleNode("desc_estado").InnerText);
            CApp.bll.ExecuteSql("WMS_P_CREDITOEK_PAGO", param, "PDV");
            return true;
        }

        /// <summary>True when the sale carries a gift card to activate or recharge (set by frmMainPOS).</summary>
        private bool HayGiftCard()
        {
            return !string.IsNullOrEmpty(GiftCard) && GiftCard != "0";
        }

        /// <summary>Id of the service's activation or recharge of the order's gift card (its id_maestro).</summary>
        private string idGiftCard;

        /// <summary>Activates, before invoicing, the gift card sold in this order (GiftCard "A|card|amount").</summary>
        private void ActGiftCardsPTS()
        {
            if (HayGiftCard() && GiftCard.StartsWith("A|"))
                idGiftCard = GiftCardPTS("activar_tarjeta_regalo.inc.php");
        }

        /// <summary>Recharges, before invoicing, the gift card of this order (GiftCard "R|card|amount").</summary>
        private void RecGiftCardsPTS()
        {
            if (HayGiftCard() && GiftCard.StartsWith("R|"))
                idGiftCard = GiftCardPTS("ws_recarga_tarjeta_regalo.php");
        }

        /// <summary>
        /// Sends the order's card and amount to the gift-card page; returns the service's id of the movement
        /// ("10 OK balance id"). Any other answer throws its text, which stops invoicing.
        /// </summary>
        private string GiftCardPTS(string pagina)
        {
            string[] datos = GiftCard.Split('|');
            string parametros = "url_respuesta=" + varUrlPts + "prueba_respuesta.php" + "&tipo_respuesta=1" + "&cod_empresa=" + varCodemprPts + "&cod_sucursal=" + varCodsucPts + "&numero_tarjeta=" + datos[1] + "&monto=" + datos[2];
            string[] respuesta = RequestPOST(varUrlPts + pagina, parametros).Trim().Split(' ');
            if (respuesta[0] != "10")
                throw new Exception("T:" + datos[1] + "," + string.Join(" ", respuesta));
            return respuesta[3];
        }

        /// <summary>Online activation of the invoice's gift card: the card, amount and service id kept with the invoice.</summary>
        private void ActGiftCardsFact()
        {
            if (HayGiftCard() && GiftCard.StartsWith("A|"))
                GiftCardFact();
        }

        /// <summary>Online recharge of the invoice's gift card: the card, amount and service id kept with the invoice.</summary>
        private void RecGiftCardsFact()
        {
            if (HayGiftCard() && GiftCard.StartsWith("R|"))
                GiftCardFact();
        }

        private void GiftCardFact()
        {
            string[] datos = GiftCard.Split('|');
            QueryParams parms = new QueryParams();
            parms.AddReplaceParam("pDOCUMENTO", DsFactura.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
            parms.AddReplaceParam("pTARJETA", datos[1]);
            parms.AddReplaceParam("pVALOR", datos[2]);
            parms.AddReplaceParam("pIDMAESTRO", idGiftCard);
            CApp.bll.ExecuteSql("WMS_AIDGIFTCARD", parms, "PDV");
        }

        /// <summary>
        /// Prints the raffle voucher. Method from the 'DOCUMENTOS TIENDA' row 'CPN' (RV_MPNC03:
        /// 1 report RV_MPCC03, else ticket on RV_MPCC00 with RV_MPNC02 copies and format
        /// RV_MPCC02); without that row, the voucher report "VALE".
        /// </summary>
        internal static void printCoupon(decimal vale)
        {
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'CPN");
            CgRefCodes refcodes = new CgRefCodes();
            Helpers.Merge(CApp.bll.getTypedDataSet(refcodes.GetType(), refcodes.DOMAINS.TableName, qp), refcodes);
            if (refcodes.DOMAINS.Count == 0)
                printCouponPreimpreso(vale, "VALE");
            else if (Convert.ToInt16(refcodes.DOMAINS[0].RV_MPNC03) == 1)
                printCouponPreimpreso(vale, refcodes.DOMAINS[0].RV_MPCC03);
            else
                printCouponTicket(vale, refcodes.DOMAINS[0].RV_MPCC00, Convert.ToInt32(refcodes.DOMAINS[0].RV_MPNC02),
                                  Convert.ToInt64(refcodes.DOMAINS[0].RV_MPCC02));
        }
    }
}
