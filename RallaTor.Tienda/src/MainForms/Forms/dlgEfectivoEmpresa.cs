using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// One dialog with the three shapes its callers use: () + lbCaption + Init receives "company
    /// cash" (TPEE) on the order; (documento, tieneLineas) chooses the order's price list;
    /// (observacion) + Observacion() edits the payment's notes.
    /// </summary>
    public class dlgEfectivoEmpresa : frmBase
    {
        public LabelControl lbCaption = new LabelControl { Location = new Point(12, 12) };
        private readonly MemoEdit txtObservacion = new MemoEdit { Bounds = new Rectangle(12, 36, 376, 90) };

        private Func<bool> aceptar;

        public dlgEfectivoEmpresa()
        {
            Name = "dlgEfectivoEmpresa";
            Dialogos.Preparar(this, "Efectivo Empresa", 400, 130, () => aceptar == null || aceptar());
            Controls.Add(lbCaption);
        }

        private readonly LookUpEdit lueLista = new LookUpEdit { Bounds = new Rectangle(130, 9, 258, 20) };
        private readonly RallaTor.Model.PDV.DsPDV dsListas = new RallaTor.Model.PDV.DsPDV();

        /// <summary>
        /// Price list of the order documento (the classifications of catalog 1); tieneLineas tells whether it
        /// already has lines, whose prices are then re-read from the list chosen.
        /// </summary>
        public dlgEfectivoEmpresa(string documento, bool tieneLineas) : this()
        {
            Text = "Lista de Precios";
            lbCaption.Text = "Lista de precios:";
            ClientSize = new Size(400, 76);
            foreach (Control c in Controls) if (c is SimpleButton) c.Top = 44;
            Helpers.Merge(CApp.bll.getTypedDataSet(dsListas.GetType(), dsListas.Clasificacion1.TableName), dsListas);
            lueLista.Properties.DataSource = dsListas.Clasificacion1;
            lueLista.Properties.DisplayMember = "DESCRIPCION";
            lueLista.Properties.ValueMember = "CLASIFICACION";
            Controls.Add(lueLista);
            ((SimpleButton)AcceptButton).Click += delegate
            {
                if (lueLista.EditValue == null) return;
                if (tieneLineas)
                {
                    QueryParams qp = new QueryParams();
                    qp.AddReplaceParam("DOCUMENTO", documento);
                    qp.AddReplaceParam("CLASIFICACION", lueLista.EditValue.ToString());
                    CApp.bll.ExecuteSql("PreciosListaPedido", qp, "PDV");
                    Program.FrmMainPos.RefreshData();
                }
                // The header shows the list chosen, which the customer's own list no longer replaces.
                Program.FrmMainPos.listaPrecio = "";
                Program.FrmMainPos.agregaListaPrecioAlEncabezado(lueLista.EditValue.ToString());
                Program.FrmMainPos.listaPrecio = lueLista.Text;
            };
        }

        /// <summary>Notes of the payment, starting from observacion.</summary>
        public dlgEfectivoEmpresa(string observacion) : this()
        {
            Text = "Observaciones";
            AcceptButton = null;
            lbCaption.Text = "Observaciones:";
            txtObservacion.Text = observacion ?? "";
            Controls.Add(txtObservacion);
        }

        private readonly TextEdit txtMonto = new TextEdit { Bounds = new Rectangle(130, 40, 160, 20) };

        /// <summary>
        /// Receipt of company cash on the current order: the amount received, kept on the order
        /// (DESCUENTO_EFECTIVO_EMPRESA) as the POS's consult of it reads it.
        /// </summary>
        public override void Init(object[] pArgs)
        {
            base.Init(pArgs);
            txtMonto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtMonto.Properties.Mask.EditMask = "n2";
            Controls.Add(new LabelControl { Text = "Monto:", Location = new Point(12, 43) });
            Controls.Add(txtMonto);
            ActiveControl = txtMonto;
            aceptar = delegate
            {
                decimal monto = Convert.ToDecimal(txtMonto.EditValue);
                if (monto <= 0)
                {
                    CApp.ShowMessage("Digite el monto", lbCaption.Text, true);
                    return false;
                }
                QueryParams qp = new QueryParams();
                qp.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.Order.ToString());
                qp.AddReplaceParam("MONTO", monto.ToString(System.Globalization.CultureInfo.InvariantCulture));
                CApp.bll.ExecuteSql("RecibirEfectivoEmpresa", qp, "PDV");
                return true;
            };
        }

        public string Observacion() { return txtObservacion.Text; }
    }
}
