// Client of the Aló Express INTEGRACIONSP web service (Monedero Aló payments), with its message types.
namespace RallaTor.Tienda.Aloprepago.AloExpress {
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <summary>
    /// Binds the proxy to the INTEGRACIONSPSoap binding in the urn:AloExpress namespace, which also
    /// prefixes each operation's SOAP action.
    /// </summary>
    [WebServiceBinding(Name="INTEGRACIONSPSoap", Namespace="urn:AloExpress")]
    [System.ComponentModel.DesignerCategory("code")]
    public class INTEGRACIONSP : SoapHttpClientProtocol {
        /// <summary>
        /// The endpoint is read from the project settings each time a proxy is created.
        /// </summary>
        public INTEGRACIONSP() { this.Url = global::RallaTor.Tienda.Properties.Settings.Default.Tienda_Aloprepago_AloExpress_INTEGRACIONSP; }

        /// <summary>
        /// Bare style sends the request object itself as the SOAP body element. Invoke returns the
        /// response parts, and the first one is the typed output.
        /// </summary>
        [SoapDocumentMethod("urn:AloExpress/ConsultarServicio", ParameterStyle=SoapParameterStyle.Bare)]
        public ConsultarServicioOutput ConsultarServicio(ConsultarServicio ConsultarServicio) { return (ConsultarServicioOutput)this.Invoke("ConsultarServicio", new object[] { ConsultarServicio })[0]; }

        [SoapDocumentMethod("urn:AloExpress/PagarServicio", ParameterStyle=SoapParameterStyle.Bare)]
        public PagarServicioOutput PagarServicio(PagarServicio PagarServicio) { return (PagarServicioOutput)this.Invoke("PagarServicio", new object[] { PagarServicio })[0]; }

        /// <summary>
        /// Reversal takes its own request type and answers with ErrorCodigo and ErrorDes only.
        /// </summary>
        [SoapDocumentMethod("urn:AloExpress/ReversarServicio", ParameterStyle=SoapParameterStyle.Bare)]
        public ServicioReversadoOutput ReversarServicio(ReversarServicio ReversarServicio) { return (ServicioReversadoOutput)this.Invoke("ReversarServicio", new object[] { ReversarServicio })[0]; }
    }

    /// <summary>
    /// The three security types carry the same Entidad, Usuario and Clave, and each operation's
    /// request uses its own one.
    /// </summary>
    public class tipoInfoSeguridad { public string Entidad; public string Usuario; public string Clave; }
    public class tipoInfoSeguridad4 { public string Entidad; public string Usuario; public string Clave; }
    public class tipoInfoSeguridad5 { public string Entidad; public string Usuario; public string Clave; }
    /// <summary>
    /// Name and value pairs, each with a label and a format, sent as extra data on a query or a
    /// payment.
    /// </summary>
    public class tipoItem3 { public string Etiqueta; public string Formato; public string Nombre; public string Valor; }
    public class tipoItem7 { public string Etiqueta; public string Formato; public string Nombre; public string Valor; }
    public class tipoInfoServicio { public string Referencia; public string Servicio; }
    public class tipoInfoServicio1 { public string Servicio; public string TipoLlave; public string Llave; public tipoItem3[] Adicionales; }
    /// <summary>
    /// Payment repeats the query's Servicio, TipoLlave and Llave and adds a LlavePago as in
    /// tipoRecibo plus the total, all as strings.
    /// </summary>
    public class tipoInfoServicio2 { public string Servicio; public string TipoLlave; public string Llave; public string Identificador; public string LlavePago; public string TotalPago; public string Referencia; public tipoItem7[] Adicional; }
    public class tipoRecibo { public string LlavePago; public string Nombre; public string Numero; public string Monto; }
    /// <summary>
    /// Both properties and public fields are serialized, so Nombre, Identificacion and Recibos all
    /// travel in the message.
    /// </summary>
    public class tipoServicioConsultado { public string Nombre { get; set; } public string Identificacion { get; set; } public tipoRecibo[] Recibos; }
    public class tipoinfoServicios { public tipoServicioConsultado ServicioConsultado; }
    public class ConsultarServicio { public tipoInfoSeguridad4 InfoSeguridad; public tipoInfoServicio1 InfoServicio; }
    public class ConsultarServicioOutput { public string ErrorCodigo; public string ErrorDes; public tipoinfoServicios[] infoServicios; }
    public class PagarServicio { public tipoInfoSeguridad5 InfoSeguridad; public tipoInfoServicio2 InfoServicio; }
    /// <summary>
    /// The error text here is ErrorDesc, while the other outputs use ErrorDes; each name must match
    /// the element name in the response.
    /// </summary>
    public class PagarServicioOutput { public string ErrorCodigo; public string ErrorDesc; }
    /// <summary>
    /// InfoServicio comes before InfoSeguridad here, the reverse of the other requests, and
    /// declaration order sets the element order in the serialized body.
    /// </summary>
    public class ReversarServicio { public tipoInfoServicio InfoServicio; public tipoInfoSeguridad InfoSeguridad; }
    public class ServicioReversadoOutput { public string ErrorCodigo; public string ErrorDes; }
}
