// Reply type of the Pagool web service (airtime sales, "pago local").
namespace RallaTor.Tienda.WSPAGOOL {
    /// <summary>Reply to an airtime sale: idTrans is null when nothing was sold.</summary>
    public class VentaTiempoAire { public string idTrans; public string comision; }
}
