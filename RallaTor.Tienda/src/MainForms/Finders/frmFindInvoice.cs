using System;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Finders
{
    /// <summary>
    /// "Búscar Facturas": the invoices holding the product being returned (the code in the POS's entry), those of
    /// the order's customer first (PDV query BuscarFacturas); listed on opening, the typed text narrows them by
    /// customer, NIT or number. The one chosen is left in Serie and Factura.
    /// </summary>
    public class frmFindInvoice : frmBuscar
    {
        public frmFindInvoice() : base("Búscar Facturas", "PDV", "BuscarFacturas", "NOMBRE", "NIT", "SERIE || NO_DOCUMENTO") { }

        /// <summary>Series of the invoice chosen.</summary>
        public string Serie { get { return Fila == null ? null : Convert.ToString(Fila["SERIE"]); } }

        /// <summary>Number of the invoice chosen.</summary>
        public string Factura { get { return Fila == null ? null : Convert.ToString(Fila["NO_DOCUMENTO"]); } }

        protected override void Parametros(QueryParams qp)
        {
            frmMainPOS pos = Program.FrmMainPos;
            qp.AddReplaceParam("SKU_ALTERNO", pos.pos.ctlAddSkus1.txtSku.Text.Trim().ToUpper().Replace("'", "''"));
            qp.AddReplaceParam("SOCIO", pos.DsPedido.WMS_DOCUMENTOS.Count == 0 ? "NULL" : pos.DsPedido.WMS_DOCUMENTOS[0].SOCIO.ToString());
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Buscar();
        }
    }
}
