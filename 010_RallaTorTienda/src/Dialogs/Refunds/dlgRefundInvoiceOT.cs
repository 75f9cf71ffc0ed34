using System;
using System.Windows.Forms;

namespace RallaTor.Tienda.Dialogs.Refunds
{
    /// <summary>
    /// Return of a product invoiced in another store. It has the surface of dlgRefundInvoice (the
    /// product and quantity in, the line data out); its job is not written yet.
    /// </summary>
    public class dlgRefundInvoiceOT : dlgRefundInvoice
    {
        public new DialogResult ShowDialog() { throw new NotImplementedException("Devoluciones entre tiendas"); }
    }
}
