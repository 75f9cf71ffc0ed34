// Client of the Alo Prepago www web service (airtime sales with the store's entity, user and key).
namespace RallaTor.Tienda.com.aloprepago.www {
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name="RecargasSoap", Namespace="http://www.aloprepago.com/")]
    [System.ComponentModel.DesignerCategory("code")]
    public class Recargas : SoapHttpClientProtocol {
        public Recargas() { this.Url = global::RallaTor.Tienda.Properties.Settings.Default.Tienda_com_aloprepago_www_Recargas; }

        [SoapDocumentMethod("http://www.aloprepago.com/Transaccion", RequestNamespace="http://www.aloprepago.com/", ResponseNamespace="http://www.aloprepago.com/")]
        public TransaccionOutput Transaccion(TransaccionInput request) { return (TransaccionOutput)this.Invoke("Transaccion", new object[] { request })[0]; }
    }

    /// <summary>An airtime sale: the store's credentials, prepaid code, user and branch, the operator, the phone, the amount and the store's place.</summary>
    public class TransaccionInput {
        public string Entidad; public string Usuario; public string Clave; public string CodigoPrepago; public string UsuarioSistema; public string Sucursal;
        public string Compania; public string Telefono; public string Monto; public string Provincia; public string Canton; public string Distrito;
    }
}
