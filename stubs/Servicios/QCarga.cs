// Stands in for the QCarga web service (ws_consultasocket, document/literal VentaTiempoAire): the airtime sale, answered
// with the transaction id and the commission.
namespace Puntos
{
    static class QCarga
    {
        public static string Atender(string cuerpo)
        {
            System.Xml.Linq.XElement op = SoapMensaje.Operacion(cuerpo);
            string error;
            string[] venta = TiempoAire.Vender("QC", SoapMensaje.Valor(op, "compania"), SoapMensaje.Valor(op, "telefono"), SoapMensaje.Valor(op, "monto"), out error);
            return venta == null ? SoapMensaje.Falla(error) : SoapMensaje.Respuesta(op, "idTrans", venta[0], "comision", venta[1]);
        }
    }
}
