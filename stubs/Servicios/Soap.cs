// Stands in for the outside SOAP web services the program calls (no such services here): each answers the POSTs to
// its own path on this program's port (the URL the program's settings give its proxy), reading the call from the
// SOAP envelope and computing its reply from it and the state kept here.
namespace Puntos
{
    static class Soap
    {
        public static string Atender(string ruta, string cuerpo)
        {
            switch (ruta)
            {
                case "credix/WsService": return Credix.Atender(cuerpo);
                case "wsGenesis/Service": return Genesis.Atender(cuerpo);
                case "AloExpress/INTEGRACIONSP": return AloExpress.Atender(cuerpo);
                default:
                    return "40 Servicio no existe: " + ruta;
            }
        }
    }
}
