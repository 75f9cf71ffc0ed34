// Reply type of the Alo Prepago www web service (airtime sales).
namespace RallaTor.Tienda.com.aloprepago.www {
    /// <summary>Reply to an airtime sale: RecargaEstado "2" means sold.</summary>
    public class TransaccionOutput { public string RecargaEstado; public string Comision; public string TransProveedor; }
}
