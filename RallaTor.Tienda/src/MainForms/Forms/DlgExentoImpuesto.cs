/*
 * Asks for a tax-exemption certificate number and only lets the dialog accept it once the field
 * holds something other than spaces. The caller reads the number from the public TxtConstancia
 * after the dialog closes.
 */
using DevExpress.XtraEditors;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Tax exemption: asks for the exemption certificate number (TxtConstancia).</summary>
    public class DlgExentoImpuesto : frmBase
    {
        public TextEdit TxtConstancia = new TextEdit();

        public DlgExentoImpuesto()
        {
            Name = "DlgExentoImpuesto";
            // The delegate given to Dialogos.Preparar returns false, after showing a message, when
            // the trimmed text is empty. So a number of only spaces counts as missing.
            Dialogos.Preparar(this, "Exento Impuesto", 320, 40, delegate
            {
                if (TxtConstancia.Text.Trim() != "") return true;
                CApp.ShowMessage("Ingrese el número de constancia", Text, true);
                return false;
            });
            Dialogos.Campo(this, "No. de constancia:", TxtConstancia, 12, 178);
        }
    }
}
