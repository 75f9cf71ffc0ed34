// Client of the Genesis web service (Credi-E instalment credit check).
namespace RallaTor.Tienda.wsGenesis {
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name="ServiceSoap", Namespace="urn:Genesis")]
    [System.ComponentModel.DesignerCategory("code")]
    public class Service : SoapHttpClientProtocol {
        public Service() { this.Url = global::RallaTor.Tienda.Properties.Settings.Default.Tienda_wsGenesis_Service; }

        /// <summary>Returns a node whose document root is &lt;datos&gt; with the customer's credit state.</summary>
        [SoapDocumentMethod("urn:Genesis/ConsultaSaldo", RequestNamespace="urn:Genesis", ResponseNamespace="urn:Genesis")]
        public System.Xml.XmlNode ConsultaSaldo(string id, string monto, string user, string pwd) {
            return Datos(this.Invoke("ConsultaSaldo", new object[] { id, monto, user, pwd })[0]);
        }

        /// <summary>Records the payment of an approved amount (reference: the approved query's); answers &lt;datos&gt; as ConsultaSaldo.</summary>
        [SoapDocumentMethod("urn:Genesis/CrearPago", RequestNamespace="urn:Genesis", ResponseNamespace="urn:Genesis")]
        public System.Xml.XmlNode CrearPago(string id, string monto, string referencia, string user, string pwd) {
            return Datos(this.Invoke("CrearPago", new object[] { id, monto, referencia, user, pwd })[0]);
        }

        // The answer's <datos> element as the root of a document of its own, as the callers read it ("/datos").
        static System.Xml.XmlNode Datos(object respuesta) {
            System.Xml.XmlDocument documento = new System.Xml.XmlDocument();
            documento.AppendChild(documento.ImportNode((System.Xml.XmlNode)respuesta, true));
            return documento;
        }
    }
}
