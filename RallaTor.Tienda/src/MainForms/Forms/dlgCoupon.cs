using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Model.PDV;
using RallaTor.Tienda.Dialogs.Refunds;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// "Canje de Vale / Certificado de Regalo" (F8, when FOVC is D): the voucher (DOC_VALES) typed is checked
    /// (it exists, is not voided, used nor expired, and is not on the order yet) and its amount, up to what is left
    /// to pay, goes on the order as a line of the voucher product (parameter SPIV) at that negative price, tied to the
    /// voucher (invoicing marks the voucher used by the invoice; deleting the line gives it back). A
    /// balance left on it becomes a new voucher (dlgGiftCard). The voucher is kept used (C) in the POS's vouchers,
    /// which invoicing saves.
    /// </summary>
    public class dlgCoupon : frmBase
    {
        private readonly TextEdit txtVale = new TextEdit();

        public dlgCoupon()
        {
            Name = "dlgCoupon";
            Dialogos.Preparar(this, "Canje de Vale / Certificado de Regalo", 380, 44, Aceptar);
            Dialogos.Campo(this, "Vale No.:", txtVale, 12, 200);
            CApp.TraducirForm(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Program.FrmMainPos.DsPedido.TDA_DETALLE_PEDIDO.Count == 0)
            {
                CApp.ShowMessage("No ha ingresado ningún producto al pedido", Text, true);
                BeginInvoke((Action)Close);
            }
        }

        private bool Aceptar()
        {
            string titulo = CApp.TraducirPalabra("Vales y Certificados de Regalo");
            string vale = Helpers.ObjToStr(txtVale.EditValue).Trim();
            if (vale == string.Empty)
            {
                CApp.ShowMessage(CApp.TraducirPalabra("Ingrese número de vale"), titulo, false);
                return false;
            }
            frmMainPOS pos = Program.FrmMainPos;
            DsPDV ds = new DsPDV();
            decimal numero;
            if (decimal.TryParse(vale, out numero))
            {
                QueryParams qp = new QueryParams();
                qp.AddReplaceParam("VALE", numero.ToString());
                Helpers.Merge(CApp.bll.getTypedDataSet(ds.GetType(), ds.DOC_VALES.TableName, qp, "FillByVale"), ds);
            }
            if (ds.DOC_VALES.Count == 0)
            {
                CApp.ShowMessage(String.Format(CApp.TraducirPalabra("No se encontró el vale o certificado {0}"), vale), titulo, false);
                return false;
            }
            DsPDV.DOC_VALESRow row = ds.DOC_VALES[0];
            if (row.ESTADO == "A")
            {
                CApp.ShowMessage(String.Format(CApp.TraducirPalabra("El vale o certificado {0} está anulado"), vale), titulo, false);
                return false;
            }
            if (row.ESTADO == "C" || pos.DsVale.DOC_VALES.Select("VALE = " + numero).Length > 0)
            {
                CApp.ShowMessage(String.Format(CApp.TraducirPalabra("El vale o certificado {0} ya fue canjeado"), vale), titulo, false);
                return false;
            }
            if (!row.IsVENCE_ELNull() && row.VENCE_EL < DateTime.Today)
            {
                CApp.ShowMessage(CApp.TraducirPalabra("La fecha de vencimiento del vale/certificado de regalo fue el ") + row.VENCE_EL.ToShortDateString(), titulo, false);
                return false;
            }

            // What is left to pay is the most it takes; the rest stays on a new voucher.
            decimal aPagar = pos.DsPedido.WMS_DOCUMENTOS[0].TOTAL;
            decimal monto = Math.Min(row.MONTO, aPagar);
            if (monto <= 0)
            {
                CApp.ShowMessage("El pedido no tiene saldo por pagar", titulo, true);
                return false;
            }
            if (row.MONTO > monto)
            {
                dlgGiftCard dlg = new dlgGiftCard();
                dlg.Init(row.MONTO - monto, vale, row.TIPO);
                if (dlg.ShowDialog(this) != DialogResult.OK) return false;
            }

            row.ESTADO = "C";
            row.MODIFICADO_POR = CApp.usuario;
            row.MODIFICADO_EL = DateTime.Now;
            pos.DsVale.Merge(ds);

            QueryParams sku = new QueryParams();
            sku.AddReplaceParam("SKU", Helpers.ObjToStr(CApp.GetParam("SPIV")));
            pos.pos.ctlAddSkus1.txtSku.Text = Helpers.ObjToStr(CApp.bll.GetSingleValue("SkuAlterno", sku, "PDV"));
            pos.pos.ctlAddSkus1.txtCantidad.EditValue = 1m;
            pos.pos.ctlAddSkus1.PrecioUnitario = -monto;
            pos.pos.ctlAddSkus1.Vale = numero;
            pos.pos.ctlAddSkus1.txtSku_KeyPress(null, new KeyPressEventArgs((char)Keys.Return));
            return true;
        }
    }
}
