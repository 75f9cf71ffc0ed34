using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Model.PDV;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// "Emitir Certificado de Regalo" (F9): a gift certificate for the amount typed, to whom and from whom. It goes
    /// on the order as a line of the certificate product (parameter SPIC) at that price, tied to a new voucher
    /// (DOC_VALES type A, pending P, valid a year) kept in the POS's vouchers: invoicing saves it, issues it and
    /// prints it. An electronic gift card (Emitir: Activar / Recargar tarjeta, its number of LGC characters) goes on the
    /// order as the same line with no voucher, and GiftCard carries "A|card|amount" or "R|card|amount" to the payments
    /// form, which activates or recharges the card in the gift-card service at invoicing. A certificate leaves it "0".
    /// </summary>
    public class FrmOpciones : frmBase
    {
        private readonly TextEdit txtMonto = new TextEdit();
        private readonly TextEdit txtNombre = new TextEdit();
        private readonly TextEdit txtDeParte = new TextEdit();
        private readonly TextEdit txtTarjeta = new TextEdit();
        private readonly RadioGroup rgEmitir = new RadioGroup();

        /// <summary>The electronic gift card chosen, passed on to the payments form ("0": none).</summary>
        public string GiftCard = "0";

        public FrmOpciones()
        {
            Name = "FrmOpciones";
            txtMonto.Properties.Mask.MaskType = MaskType.Numeric;
            txtMonto.Properties.Mask.EditMask = "n2";
            rgEmitir.Properties.Items.AddRange(new[] { new RadioGroupItem("0", "Certificado"), new RadioGroupItem("A", "Activar tarjeta"), new RadioGroupItem("R", "Recargar tarjeta") });
            rgEmitir.EditValue = "0";
            Dialogos.Preparar(this, "Emitir Certificado de Regalo", 420, 196, Aceptar);
            Dialogos.Campo(this, "Monto:", txtMonto, 12, 150);
            Dialogos.Campo(this, "A nombre de:", txtNombre, 44, 270);
            Dialogos.Campo(this, "De parte de:", txtDeParte, 76, 270);
            Dialogos.Campo(this, "Tarjeta de regalo:", txtTarjeta, 108, 270);
            Dialogos.Campo(this, "Emitir:", rgEmitir, 140, 270);
            rgEmitir.Height = 48;
            CApp.TraducirForm(this);
        }

        private bool Aceptar()
        {
            decimal monto = Convert.ToDecimal(Helpers.Nvl(txtMonto.EditValue, 0));
            if (monto <= 0)
            {
                CApp.ShowMessage("Ingrese el monto del certificado de regalo", Text, true);
                return false;
            }
            string emitir = Helpers.ObjToStr(rgEmitir.EditValue), largo = Helpers.ObjToStr(CApp.GetParam("LGC"));
            if (emitir != "0" && txtTarjeta.Text.Trim().Length.ToString() != largo)
            {
                CApp.ShowMessage("¡El número de tarjeta debe ser de " + largo + " caracteres!", Text, true);
                return false;
            }
            frmMainPOS pos = Program.FrmMainPos;
            DsPDV.DOC_VALESDataTable vales = pos.DsVale.DOC_VALES;
            decimal vale = Convert.ToDecimal(CApp.bll.GetSingleValue("NextVale", new QueryParams(), "PDV"));
            foreach (DsPDV.DOC_VALESRow v in vales)
                if (v.RowState != System.Data.DataRowState.Deleted && v.VALE >= vale) vale = v.VALE + 1;

            QueryParams sku = new QueryParams();
            sku.AddReplaceParam("SKU", Helpers.ObjToStr(CApp.GetParam("SPIC")));
            pos.pos.ctlAddSkus1.txtSku.Text = Helpers.ObjToStr(CApp.bll.GetSingleValue("SkuAlterno", sku, "PDV"));
            pos.pos.ctlAddSkus1.txtCantidad.EditValue = 1m;
            pos.pos.ctlAddSkus1.PrecioUnitario = monto;
            if (emitir == "0") pos.pos.ctlAddSkus1.Vale = vale;
            int lineas = pos.DsPedido.TDA_DETALLE_PEDIDO.Count;
            pos.pos.ctlAddSkus1.txtSku_KeyPress(null, new KeyPressEventArgs((char)Keys.Return));
            if (pos.DsPedido.TDA_DETALLE_PEDIDO.Count == lineas) return false;
            if (emitir != "0")
            {
                GiftCard = emitir + "|" + txtTarjeta.Text.Trim() + "|" + monto.ToString(System.Globalization.CultureInfo.InvariantCulture);
                return true;
            }

            DsPDV.DOC_VALESRow row = vales.NewDOC_VALESRow();
            row.VALE = vale;
            row.TIPO = "A";
            row.ESTADO = "P";
            row.MONTO = monto;
            row.SOCIO = pos.DsPedido.WMS_DOCUMENTOS[0].SOCIO;
            row.VENCE_EL = DateTime.Today.AddYears(1);
            row.A_NOMBRE_DE = txtNombre.Text;
            row.DE_PARTE_DE = txtDeParte.Text;
            row.JORNADA = Program.Jornada.Value;
            row.CREADO_POR = CApp.usuario;
            row.CREADO_EL = DateTime.Now;
            vales.AddDOC_VALESRow(row);
            return true;
        }
    }
}
