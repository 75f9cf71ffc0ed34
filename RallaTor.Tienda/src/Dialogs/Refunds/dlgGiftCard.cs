using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Utils;
using RallaTor.Model.PDV;

namespace RallaTor.Tienda.Dialogs.Refunds
{
    /// <summary>
    /// Issues a new voucher for the balance left on a redeemed voucher: on Aceptar a DOC_VALES row
    /// (next number from "NextVale", same type and customer, parent = redeemed voucher) is added to the main
    /// screen's vouchers, which billing saves and prints.
    /// </summary>
    public class dlgGiftCard : frmBase
    {
        /// <summary>Number of the voucher issued, set on OK.</summary>
        public decimal? ValeGenerado;
        private Label lbInfo;
        private decimal saldo;
        private string vale, tipoVale;

        public dlgGiftCard()
        {
            Name = "dlgGiftCard";
            lbInfo = new Label { Location = new Point(12, 12), Size = new Size(360, 50), Font = new Font("Arial", 12F) };
            Controls.Add(lbInfo);
            Dialogos.Preparar(this, "Vale por el saldo", 386, 72, Aceptar);
            StartPosition = FormStartPosition.CenterParent;
            CApp.TraducirForm(this);
        }

        /// <param name="pSaldo">Balance left on the voucher.</param>
        /// <param name="pVale">Redeemed voucher.</param>
        /// <param name="pTipoVale">Its type (DOC_VALES.TIPO), kept by the new voucher.</param>
        public void Init(decimal? pSaldo, string pVale, string pTipoVale)
        {
            saldo = pSaldo ?? 0;
            vale = pVale;
            tipoVale = pTipoVale;
            ValeGenerado = null;
            lbInfo.Text = CApp.TraducirPalabra("El vale") + " " + pVale + " " + CApp.TraducirPalabra("tiene un saldo de") + " "
                + saldo.ToString("n2") + ". " + CApp.TraducirPalabra("Se emitirá un vale nuevo por el saldo.");
        }

        private bool Aceptar()
        {
            DsPDV.DOC_VALESDataTable vales = Program.FrmMainPos.DsVale.DOC_VALES;
            DsPDV.DOC_VALESRow row = vales.NewDOC_VALESRow();
            row.VALE = Convert.ToDecimal(CApp.bll.GetSingleValue("NextVale", new QueryParams(), "PDV"));
            // Vouchers of the order not saved yet (a certificate sold, another balance) hold numbers too.
            foreach (DsPDV.DOC_VALESRow v in vales)
                if (v.RowState != System.Data.DataRowState.Deleted && v.VALE >= row.VALE) row.VALE = v.VALE + 1;
            row.TIPO = tipoVale;
            row.ESTADO = "E";
            row.MONTO = saldo;
            row.VENCE_EL = DateTime.Today.AddYears(1);
            decimal padre;
            if (decimal.TryParse(vale, out padre))
            {
                row.VALE_PADRE = padre;
                // The balance stays with the customer of the voucher it comes from.
                QueryParams qp = new QueryParams();
                qp.AddReplaceParam("VALE", padre.ToString());
                DataTable origen = CApp.bll.getTypedDataSet(typeof(DsPDV), vales.TableName, qp, "FillByVale").Tables[vales.TableName];
                if (origen.Rows.Count > 0) row["SOCIO"] = origen.Rows[0]["SOCIO"];
            }
            row.JORNADA = Program.Jornada.Value;
            row.CREADO_POR = CApp.usuario;
            row.CREADO_EL = DateTime.Now;
            vales.AddDOC_VALESRow(row);
            ValeGenerado = row.VALE;
            return true;
        }
    }
}
