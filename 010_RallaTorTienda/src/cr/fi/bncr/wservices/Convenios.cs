// Client of the BNCR WSIConvenios web service (bill payments), with the request/response types its callers use.
namespace RallaTor.Tienda.cr.fi.bncr.wservices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [WebServiceBinding(Name="WSIConveniosSoap", Namespace="http://bncr.fi.cr/WSIConvenios/")]
    [System.ComponentModel.DesignerCategory("code")]
    public class Convenios : SoapHttpClientProtocol {
        public Convenios() { this.Url = global::RallaTor.Tienda.Properties.Settings.Default.Tienda_cr_fi_bncr_wservices_Convenios; }

        [SoapDocumentMethod("http://bncr.fi.cr/WSIConvenios/ConsultarTransaccion", RequestNamespace="http://bncr.fi.cr/WSIConvenios/", ResponseNamespace="http://bncr.fi.cr/WSIConvenios/")]
        public ConsultarTransaccionRes ConsultarTransaccion(ConsultarTransaccionReq pConsultarTransaccionReq) {
            return (ConsultarTransaccionRes)this.Invoke("ConsultarTransaccion", new object[] { pConsultarTransaccionReq })[0];
        }

        [SoapDocumentMethod("http://bncr.fi.cr/WSIConvenios/ReversarPagoServicio", RequestNamespace="http://bncr.fi.cr/WSIConvenios/", ResponseNamespace="http://bncr.fi.cr/WSIConvenios/")]
        public ReversarPagoServicioRes ReversarPagoServicio(ReversarPagoServicioReq pReversarPagoServicioReq) {
            return (ReversarPagoServicioRes)this.Invoke("ReversarPagoServicio", new object[] { pReversarPagoServicioReq })[0];
        }
    }

    [XmlType(Namespace="http://bncr.fi.cr/WSIConvenios/")]
    public class ConsultarTransaccionReq {
        public int nCodBanco;
        public int nCodAgencia;
        public string strTipoCanal;
        public int nCodEmpresa;
        public int nCodConvenio;
        public string strComprobante;
        public System.DateTime dtFecha;
    }

    [XmlType(Namespace="http://bncr.fi.cr/WSIConvenios/")]
    public class ConsultarTransaccionRes {
        public int nCodBanco;
        public int nCodAgencia;
        public System.DateTime dtFecha;
        public decimal nMonto;
        public string strEstado;
        public string strCodRespuesta;
        public string strDescripcionRespuesta;
    }

    /// <summary>An agreement (convenio) of an institution: how its bills may be paid.</summary>
    [XmlType(Namespace="http://bncr.fi.cr/WSIConvenios/")]
    public class Convenios1 {
        /// <summary>E: the exact amount, C: any amount, M: at least the bill, N: at most the bill.</summary>
        public string strTipoPago;
        /// <summary>"S": bills must be paid oldest first.</summary>
        public string strValidarAntiguedad;
    }
}
