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
                case "consultasocket": return AloPrepago.AtenderSocket(cuerpo);
                case "aloprepago/Recargas": return AloPrepago.Atender(cuerpo);
                case "WSQCARGA/ws_consultasocket": return TiempoAire.Atender("QC", cuerpo);
                case "WSPAGOOL/ws_pagool": return TiempoAire.Atender("PL", cuerpo);
                case "HablaMas/WSgenericRT": return HablaMas.Atender(cuerpo);
                case "bncr/Convenios": return Bncr.Atender(cuerpo);
                case "credix/WsService": return Credix.Atender(cuerpo);
                case "wsGenesis/Service": return Genesis.Atender(cuerpo);
                case "AloExpress/INTEGRACIONSP": return AloExpress.Atender(cuerpo);
                default:
                    return "40 Servicio no existe: " + ruta;
            }
        }
    }
}
