// Client of the HablaMas web service (Claro Nicaragua top-ups), with its request/response types.
namespace RallaTor.Tienda.HablaMas {
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <summary>
    /// All actions and the request and response elements use the urn:HablaMas namespace.
    /// </summary>
    [WebServiceBinding(Name="WSgenericRTSoap", Namespace="urn:HablaMas")]
    [System.ComponentModel.DesignerCategory("code")]
    public class WSgenericRT : SoapHttpClientProtocol {
        /// <summary>
        /// The endpoint comes from the application settings rather than from the binding.
        /// </summary>
        public WSgenericRT() { this.Url = global::RallaTor.Tienda.Properties.Settings.Default.Tienda_HablaMas_WSgenericRT; }

        /// <summary>
        /// Each method sends its single request object as a document-style SOAP call with the
        /// action urn:HablaMas/&lt;name&gt;. Invoke returns the response values in an array whose
        /// first item is the typed result.
        /// </summary>
        [SoapDocumentMethod("urn:HablaMas/GetExisteUser", RequestNamespace="urn:HablaMas", ResponseNamespace="urn:HablaMas")]
        public ExisteUserRes GetExisteUser(EsisteUserReq request) { return (ExisteUserRes)this.Invoke("GetExisteUser", new object[] { request })[0]; }

        [SoapDocumentMethod("urn:HablaMas/GetExisteSubscriptor", RequestNamespace="urn:HablaMas", ResponseNamespace="urn:HablaMas")]
        public ExisteSubscriptorRes GetExisteSubscriptor(ExisteSubscriptorReq request) { return (ExisteSubscriptorRes)this.Invoke("GetExisteSubscriptor", new object[] { request })[0]; }

        [SoapDocumentMethod("urn:HablaMas/GetSaldo", RequestNamespace="urn:HablaMas", ResponseNamespace="urn:HablaMas")]
        public SaldoRes GetSaldo(SaldoReq request) { return (SaldoRes)this.Invoke("GetSaldo", new object[] { request })[0]; }

        [SoapDocumentMethod("urn:HablaMas/SendRecharge", RequestNamespace="urn:HablaMas", ResponseNamespace="urn:HablaMas")]
        public RechargeRes SendRecharge(RechargeReq request) { return (RechargeRes)this.Invoke("SendRecharge", new object[] { request })[0]; }
    }

    /// <summary>
    /// Every request carries the UserCode and UserAccessKey pair; only the phone and amount fields
    /// differ.
    /// </summary>
    public class EsisteUserReq { public string UserCode; public string UserAccessKey; }
    public class ExisteSubscriptorReq { public string UserCode; public string UserAccessKey; public string NumberPhone; }
    public class SaldoReq { public string UserCode; public string UserAccessKey; }
    /// <summary>
    /// Amount is an int, so top-ups go in whole units.
    /// </summary>
    public class RechargeReq { public string UserCode; public string UserAccessKey; public string NumberPhoneTarget; public string NumberPhoneSource; public int Amount; }
    /// <summary>
    /// Each response except the recharge wraps a single Value.
    /// </summary>
    public class ExisteUserRes { public bool Value; }
    public class ExisteSubscriptorRes { public bool Value; }
    public class SaldoRes { public decimal Value; }
    /// <summary>CodState 0 means the top-up was made.</summary>
    public class RechargeRes { public int CodState; public string NumberTrans; public string NumberPhoneTarget; }
}
