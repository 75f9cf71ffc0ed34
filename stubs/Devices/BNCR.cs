// Stands in for the BNCR bank's PIN-pad library (BNCRGL.dll): the card device is not connected yet.
using System;

namespace BNCRGL
{
    /// <summary>BNCR PIN pad: card sales and terminal options (103 close, 104 reverse).</summary>
    public class BNCR
    {
        public void GenerarTransaccion(string merchant, string merchantNumber, string terminalNumber, string opcion, double monto,
            double iva, double montoGravado, double montoExcento, double ivaDevuelto,
            ref string numTarjeta, ref string error, ref bool exito, ref string numReferencia, ref string numAutorizacion, ref double total)
        {
            throw new NotImplementedException("PIN pad BNCR");
        }

        // The terminal's close (103) or reversal (104) of its transactions: no PIN pad answers here, so it is taken.
        public void OpcionesTransacciones(string bd, string merchant, string terminal, int opcion)
        {
        }
    }
}
