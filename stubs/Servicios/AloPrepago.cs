// Stands in for the Alo Prepago web services: consultasocket (SOAP RPC/encoded: the date as connection test, and the
// verification of a sale) and the www service (document/literal Transaccion: the airtime sale with the store's entity,
// user and key, answered with RecargaEstado "2" and the provider's transaction id and commission).
namespace Puntos
{
    static class AloPrepago
    {
        public static string AtenderSocket(string cuerpo)
        {
            System.Xml.Linq.XElement op = SoapMensaje.Operacion(cuerpo);
            switch (op.Name.LocalName)
            {
                case "Fechaprueba":
                    return SoapMensaje.RespuestaRpc(op, "Respuestafechaprueba", "fechayhora", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                case "Verificatiempoaire":
                    string[] v = TiempoAire.Venta(SoapMensaje.Valor(op, "idtrans"));
                    if (v == null) return SoapMensaje.Falla("Transacción no existe: " + SoapMensaje.Valor(op, "idtrans"));
                    return SoapMensaje.RespuestaRpc(op, "Respuestaverificatiempoaire", "detallerecarga", v[0] + " " + v[1] + " " + v[2], "estadorecarga", "APLICADA");
                default:
                    return SoapMensaje.Falla("Operación no existe: " + op.Name.LocalName);
            }
        }

        public static string Atender(string cuerpo)
        {
            System.Xml.Linq.XElement op = SoapMensaje.Operacion(cuerpo);
            if (string.IsNullOrEmpty(SoapMensaje.Valor(op, "Entidad")) || string.IsNullOrEmpty(SoapMensaje.Valor(op, "Usuario")))
                return SoapMensaje.Falla("Entidad o usuario no autorizado");
            string error;
            string[] venta = TiempoAire.Vender("ALO", SoapMensaje.Valor(op, "Compania"), SoapMensaje.Valor(op, "Telefono"), SoapMensaje.Valor(op, "Monto"), out error);
            if (venta == null) return SoapMensaje.Falla(error);
            return SoapMensaje.Respuesta(op, "RecargaEstado", "2", "Comision", venta[1], "TransProveedor", venta[0]);
        }
    }
}
