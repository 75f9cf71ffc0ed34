using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Utils;
using RallaTor.Model.PDV;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// Chooses the beneficiary of the donated change (codes of CG_REF_CODES domain
    /// 'BENEFICIARIOS DONACION').
    /// </summary>
    public class dlgDonaciones : frmBase
    {
        private LookUpEdit lueBeneficiario;
        private DsGeneral dsGeneral1 = new DsGeneral();

        /// <summary>Chosen beneficiary (WMS_PAGO_DOCUMENTOS.BENEFICIARIO_DONACION).</summary>
        public decimal Beneficiario { get { return Convert.ToDecimal(lueBeneficiario.EditValue); } }

        public dlgDonaciones()
        {
            Label lb = new Label { Text = "Beneficiario", Location = new Point(12, 16), AutoSize = true, Font = new Font("Arial", 12F) };
            lueBeneficiario = new LookUpEdit { Name = "lueBeneficiario", Location = new Point(120, 12), Width = 260 };
            lueBeneficiario.Properties.DataSource = dsGeneral1.CG_REF_CODES;
            lueBeneficiario.Properties.DisplayMember = "RV_MEANING";
            lueBeneficiario.Properties.ValueMember = "RV_LOW_VALUE";
            lueBeneficiario.Properties.NullText = "";
            SimpleButton btnAceptar = new SimpleButton { Text = "Aceptar", Location = new Point(196, 52), Size = new Size(90, 30) };
            SimpleButton btnCancelar = new SimpleButton { Text = "Cancelar", Location = new Point(290, 52), Size = new Size(90, 30), DialogResult = DialogResult.Cancel };
            btnAceptar.Click += (s, e) =>
            {
                if (lueBeneficiario.EditValue == null || lueBeneficiario.EditValue == DBNull.Value)
                    CApp.ShowMessage(CApp.TraducirPalabra("Debe seleccionar el beneficiario de la donación"), Text, false);
                else
                    DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { lb, lueBeneficiario, btnAceptar, btnCancelar });
            AcceptButton = btnAceptar;
            CancelButton = btnCancelar;
            Name = "dlgDonaciones";
            Text = "Donación del vuelto";
            ClientSize = new Size(396, 94);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            if (!DesignMode)
            {
                QueryParams qp = new QueryParams();
                qp.AddReplaceParam("RV_DOMAIN", "BENEFICIARIOS DONACION");
                Helpers.Merge(CApp.bll.getTypedDataSet(dsGeneral1.GetType(), dsGeneral1.CG_REF_CODES.TableName, qp), dsGeneral1);
            }
            CApp.TraducirForm(this);
        }
    }
}
