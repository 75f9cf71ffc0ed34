// Stands in for the BNCR bank's PIN-pad library (BNCRGL.dll): no card device here. A sale ("S") of more than
// zero is approved with a masked card number, a reference and an authorisation number from the stand-in's
// counter; any other amount is refused. A reversal ("W") and the terminal options (103 close, 104 reverse)
// answer as done.
using System;

namespace BNCRGL
{
    /// <summary>BNCR PIN pad: card sales and reversals, terminal options (103 close, 104 reverse).</summary>
    public class BNCR
    {
        public void GenerarTransaccion(string merchant, string merchantNumber, string terminalNumber, string opcion, double monto,
            double iva, double montoGravado, double montoExcento, double ivaDevuelto,
            ref string numTarjeta, ref string error, ref bool exito, ref string numReferencia, ref string numAutorizacion, ref double total)
        {
            if (opcion == "W")
            {
                // The reversal keeps the card and reference of the sale it reverses and gets its own authorisation.
                numAutorizacion = Devices.Terminal.Siguiente().Autorizacion;
                error = "";
                exito = true;
                return;
            }
            Devices.Terminal.Transaccion t = Devices.Terminal.Venta((decimal)monto);
            exito = t.Aprobada;
            error = t.Motivo;
            if (!exito) return;
            numTarjeta = t.Tarjeta;
            numReferencia = t.Referencia;
            numAutorizacion = t.Autorizacion;
            total = monto;
        }

        // The terminal's close (103) or reversal (104) of its transactions: no PIN pad answers here, so it is taken.
        public void OpcionesTransacciones(string bd, string merchant, string terminal, int opcion)
        {
        }
    }
}
