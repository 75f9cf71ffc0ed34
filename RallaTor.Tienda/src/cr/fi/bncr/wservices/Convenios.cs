// Client of the BNCR WSIConvenios web service (bill payments), with the request/response types its callers use.
namespace RallaTor.Tienda.cr.fi.bncr.wservices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// The binding name and namespace under which the SOAP calls below are sent.
    /// </summary>
    [WebServiceBinding(Name="WSIConveniosSoap", Namespace="http://bncr.fi.cr/WSIConvenios/")]
    [System.ComponentModel.DesignerCategory("code")]
    public class Convenios : SoapHttpClientProtocol {
        /// <summary>
        /// Every new instance takes its endpoint from the application settings.
        /// </summary>
        public Convenios() { this.Url = global::RallaTor.Tienda.Properties.Settings.Default.Tienda_cr_fi_bncr_wservices_Convenios; }

        [SoapDocumentMethod("http://bncr.fi.cr/WSIConvenios/ConsultarTransaccion", RequestNamespace="http://bncr.fi.cr/WSIConvenios/", ResponseNamespace="http://bncr.fi.cr/WSIConvenios/")]
        public ConsultarTransaccionRes ConsultarTransaccion(ConsultarTransaccionReq pConsultarTransaccionReq) {
            // Each method sends its single request object as the only body part and casts the
            // first reply part. A SOAP fault surfaces as an exception from Invoke.
            return (ConsultarTransaccionRes)this.Invoke("ConsultarTransaccion", new object[] { pConsultarTransaccionReq })[0];
        }

        [SoapDocumentMethod("http://bncr.fi.cr/WSIConvenios/ReversarPagoServicio", RequestNamespace="http://bncr.fi.cr/WSIConvenios/", ResponseNamespace="http://bncr.fi.cr/WSIConvenios/")]
        public ReversarPagoServicioRes ReversarPagoServicio(ReversarPagoServicioReq pReversarPagoServicioReq) {
            return (ReversarPagoServicioRes)this.Invoke("ReversarPagoServicio", new object[] { pReversarPagoServicioReq })[0];
        }

        [SoapDocumentMethod("http://bncr.fi.cr/WSIConvenios/ConsultarConvenios", RequestNamespace="http://bncr.fi.cr/WSIConvenios/", ResponseNamespace="http://bncr.fi.cr/WSIConvenios/")]
        public ConsultarConveniosRes ConsultarConvenios(ConsultarConveniosReq pConsultarConveniosReq) {
            return (ConsultarConveniosRes)this.Invoke("ConsultarConvenios", new object[] { pConsultarConveniosReq })[0];
        }

        [SoapDocumentMethod("http://bncr.fi.cr/WSIConvenios/ConsultarRecibosPendientes", RequestNamespace="http://bncr.fi.cr/WSIConvenios/", ResponseNamespace="http://bncr.fi.cr/WSIConvenios/")]
        public ConsultarRecibosPendientesRes ConsultarRecibosPendientes(ConsultarRecibosPendientesReq pConsultarRecibosPendientesReq) {
            // Pending bills are requested the same way: one request object in, the first reply
            // part cast out.
            return (ConsultarRecibosPendientesRes)this.Invoke("ConsultarRecibosPendientes", new object[] { pConsultarRecibosPendientesReq })[0];
        }

        [SoapDocumentMethod("http://bncr.fi.cr/WSIConvenios/ConsultarComision", RequestNamespace="http://bncr.fi.cr/WSIConvenios/", ResponseNamespace="http://bncr.fi.cr/WSIConvenios/")]
        public ConsultarComisionRes ConsultarComision(ConsultarComisionReq pConsultarComisionReq) {
            return (ConsultarComisionRes)this.Invoke("ConsultarComision", new object[] { pConsultarComisionReq })[0];
        }

        [SoapDocumentMethod("http://bncr.fi.cr/WSIConvenios/EjecutarPagoServicio", RequestNamespace="http://bncr.fi.cr/WSIConvenios/", ResponseNamespace="http://bncr.fi.cr/WSIConvenios/")]
        public EjecutarPagoServicioRes EjecutarPagoServicio(EjecutarPagoServicioReq pEjecutarPagoServicioReq) {
            // The payment is one Invoke per call; this method makes no second attempt.
            return (EjecutarPagoServicioRes)this.Invoke("EjecutarPagoServicio", new object[] { pEjecutarPagoServicioReq })[0];
        }
    }

    /// <summary>
    /// XmlSerializer writes the public fields as elements in declaration order under this
    /// namespace, so renaming or reordering them changes the message.
    /// </summary>
    [XmlType(Namespace="http://bncr.fi.cr/WSIConvenios/")]
    public class ConsultarTransaccionReq {
        /// <summary>
        /// Bank, agency and channel identify who asks; company, agreement, voucher and date
        /// identify the transaction.
        /// </summary>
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
        /// <summary>
        /// The amount is a decimal, so cents stay exact.
        /// </summary>
        public decimal nMonto;
        public string strEstado;
        /// <summary>
        /// The outcome of the query comes in strCodRespuesta with its text; strEstado is the
        /// transaction's state as a string.
        /// </summary>
        public string strCodRespuesta;
        public string strDescripcionRespuesta;
    }

    /// <summary>The agreements the bank offers to the agency and channel.</summary>
    [XmlType(Namespace="http://bncr.fi.cr/WSIConvenios/")]
    public class ConsultarConveniosReq {
        /// <summary>
        /// This is the same bank, agency and channel triple that opens ConsultarTransaccionReq.
        /// </summary>
        public int nCodBanco;
        public int nCodAgencia;
        public string strTipoCanal;
    }

    [XmlType(Namespace="http://bncr.fi.cr/WSIConvenios/")]
    public class ConsultarConveniosRes {
        public string strCodRespuesta;
        public string strDescripcionRespuesta;
        /// <summary>
        /// The reply holds one Convenios1 entry per agreement.
        /// </summary>
        public Convenios1[] arrConvenios;
    }

    /// <summary>The commission the bank charges for a payment of the agreement.</summary>
    [XmlType(Namespace="http://bncr.fi.cr/WSIConvenios/")]
    public class ConsultarComisionRes {
        public string strCodRespuesta;
        public string strDescripcionRespuesta;
        /// <summary>
        /// The commission is a decimal, kept apart from any bill amount.
        /// </summary>
        public decimal nMontoComision;
    }

    /// <summary>A kind of key the agreement's bills are looked up by (service number, ID ...).</summary>
    [XmlType(Namespace="http://bncr.fi.cr/WSIConvenios/")]
    public class TiposLlave {
        /// <summary>
        /// A numeric key-type code with its text.
        /// </summary>
        public int nTipoLlave;
        public string strDescripcion;
    }

    /// <summary>An agreement (convenio) of an institution: how its bills may be paid.</summary>
    [XmlType(Namespace="http://bncr.fi.cr/WSIConvenios/")]
    public class Convenios1 {
        /// <summary>
        /// These codes are the nCodEmpresa and nCodConvenio that ConsultarTransaccionReq sends.
        /// </summary>
        public int nCodEmpresa;
        public string strNombreEmpresa;
        public int nCodConvenio;
        public string strDescripcion;
        public string strCodMoneda;
        /// <summary>
        /// The key types by which this agreement's bills can be looked up.
        /// </summary>
        public TiposLlave[] arrTiposLlave;
        /// <summary>E: the exact amount, C: any amount, M: at least the bill, N: at most the bill.</summary>
        public string strTipoPago;
        /// <summary>"S": bills must be paid oldest first.</summary>
        public string strValidarAntiguedad;
    }
}
