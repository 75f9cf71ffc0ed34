using System;
using System.Data;
using RallaTor.GUI;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms.MisPuntos
{
    /// <summary>Panel "Subir Nivel": raise a card's category, and its category history.</summary>
    public partial class frmAfiliacion
    {
        /// <summary>Raises the category of the card typed, as the payment screen does (FrmCambCatTarj).</summary>
        private void sBtnSubirNivel_Click(object sender, EventArgs e)
        {
            if (txttarjsubnvl.Text.Trim() == "")
            {
                CApp.ShowMessage("¡Digite el número de tarjeta!", "Subir Nivel", true);
                return;
            }
            using (FrmCambCatTarj frm = new FrmCambCatTarj(txttarjsubnvl.Text.Trim()))
                frm.ShowDialog(this);
            btnHistorial_Click(null, null);
        }

        /// <summary>Lists the category changes of the card typed (PDV query HistCategoriaTarjeta, &amp;&amp;pTARJETA&amp;&amp;).</summary>
        private void btnHistorial_Click(object sender, EventArgs e)
        {
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("pTARJETA", txttarjsubnvl.Text.Trim());
            DataSet ds = CApp.bll.getDataSet("PDV", "HistCategoriaTarjeta", qp);
            grcCatTarj.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }
    }
}
