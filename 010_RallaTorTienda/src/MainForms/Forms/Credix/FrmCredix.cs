using System;
using RallaTor.GUI.FormBases;

namespace RallaTor.Tienda.MainForms.Forms.Credix
{
    /// <summary>
    /// Authorises a Credix payment (card or PIN) with the Credix service; exito tells the caller.
    /// </summary>
    public class FrmCredix : frmBase
    {
        /// <summary>True when Credix approved the payment.</summary>
        public bool exito;

        /// <param name="montoFmt">Amount as the service expects it.</param>
        /// <param name="codMoneda">"188" colones, "840" dollars.</param>
        /// <param name="monto">Amount.</param>
        /// <param name="documento">Order document.</param>
        public FrmCredix(string montoFmt, string codMoneda, decimal monto, string documento)
        {
            throw new NotImplementedException("Pago con Credix: autorización con el servicio Credix (auth_transaction / auth_transaction_pin)");
        }
    }
}
