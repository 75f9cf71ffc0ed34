// Client of the Pagool web service ("pago local" airtime sales).
namespace RallaTor.Tienda.WSPAGOOL {
    [System.Web.Services.WebServiceBinding(Name="ws_pagoolBinding", Namespace="urn:Pagool")]
    [System.ComponentModel.DesignerCategory("code")]
    public class ws_pagool : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each new client reads its endpoint from the application settings, so the address comes
        /// from configuration.
        /// </summary>
        public ws_pagool() { this.Url = global::RallaTor.Tienda.Properties.Settings.Default.Tienda_WSPAGOOL_ws_pagool; }

        [System.Web.Services.Protocols.SoapDocumentMethod("urn:Pagool/VentaTiempoAire", RequestNamespace="urn:Pagool", ResponseNamespace="urn:Pagool")]
        public VentaTiempoAire VentaTiempoAire(string codigo, string usuario, string sucursal, string compania, string telefono, string monto, string provincia, string canton, string distrito) {
            // The nine strings go in this order, the amount included as text; Invoke returns the
            // reply parts and the first is cast to VentaTiempoAire.
            return (VentaTiempoAire)this.Invoke("VentaTiempoAire", new object[] { codigo, usuario, sucursal, compania, telefono, monto, provincia, canton, distrito })[0];
        }
    }
}
