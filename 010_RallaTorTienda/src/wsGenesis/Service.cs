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
            return (System.Xml.XmlNode)this.Invoke("ConsultaSaldo", new object[] { id, monto, user, pwd })[0];
        }
    }
}
