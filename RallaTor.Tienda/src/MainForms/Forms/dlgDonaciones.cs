/*
 * Asks which beneficiary receives the donated change, from the CG_REF_CODES rows of domain
 * 'BENEFICIARIOS DONACION'. The constructor binds the lookup to an empty typed table and then
 * merges the rows into it. The validation delegate refuses to accept until a value is chosen, so
 * Beneficiario should be read only after the dialog has been accepted.
 */
using System;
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
        /// <summary>
        /// The lookup is bound to this table before it holds rows; the merge later in the
        /// constructor fills it in place.
        /// </summary>
        private DsGeneral dsGeneral1 = new DsGeneral();

        /// <summary>Chosen beneficiary (WMS_PAGO_DOCUMENTOS.BENEFICIARIO_DONACION).</summary>
        public decimal Beneficiario { get { return Convert.ToDecimal(lueBeneficiario.EditValue); } }

        public dlgDonaciones()
        {
            Name = "dlgDonaciones";
            lueBeneficiario = new LookUpEdit { Name = "lueBeneficiario" };
            lueBeneficiario.Properties.DataSource = dsGeneral1.CG_REF_CODES;
            lueBeneficiario.Properties.DisplayMember = "RV_MEANING";
            lueBeneficiario.Properties.ValueMember = "RV_LOW_VALUE";
            lueBeneficiario.Properties.NullText = "";
            Dialogos.Campo(this, "Beneficiario", lueBeneficiario, 12, 254);
            Dialogos.Preparar(this, "Donación del vuelto", 396, 54, delegate
            {
                // The test covers both null and DBNull.Value, because a cleared lookup can hold
                // either.
                if (lueBeneficiario.EditValue != null && lueBeneficiario.EditValue != DBNull.Value) return true;
                CApp.ShowMessage(CApp.TraducirPalabra("Debe seleccionar el beneficiario de la donación"), Text, false);
                return false;
            });
            StartPosition = FormStartPosition.CenterParent;
            // The query is skipped in the designer, where CApp.bll is not available to run it.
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
