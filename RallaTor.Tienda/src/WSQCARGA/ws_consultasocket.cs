// Client of the QCarga web service (airtime sales) and its sale reply.
namespace RallaTor.Tienda.WSQCARGA {
    [System.Web.Services.WebServiceBinding(Name="ws_consultasocketBinding", Namespace="urn:QCarga")]
    [System.ComponentModel.DesignerCategory("code")]
    public class ws_consultasocket : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public ws_consultasocket() { this.Url = global::RallaTor.Tienda.Properties.Settings.Default.Tienda_WSQCARGA_ws_consultasocket; }

        [System.Web.Services.Protocols.SoapDocumentMethod("urn:QCarga/VentaTiempoAire", RequestNamespace="urn:QCarga", ResponseNamespace="urn:QCarga")]
        public RespuestaVentaTiempoAire VentaTiempoAire(string codigo, string usuario, string sucursal, string compania, string telefono, string monto, string provincia, string canton, string distrito) {
            return (RespuestaVentaTiempoAire)this.Invoke("VentaTiempoAire", new object[] { codigo, usuario, sucursal, compania, telefono, monto, provincia, canton, distrito })[0];
        }
    }

    /// <summary>Reply to an airtime sale: idTrans is null when nothing was sold.</summary>
    public class RespuestaVentaTiempoAire { public string idTrans; public string comision; }
}
