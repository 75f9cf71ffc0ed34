using System.Drawing;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// "Mensaje antes del pago" (parameter PAMP = 1): the store's message to the cashier (parameter TMAP) shown
    /// before the payment screen opens; Aceptar goes on to it.
    /// </summary>
    public class FrmMensaje : frmBase
    {
        public FrmMensaje()
        {
            Name = "FrmMensaje";
            Label lbMensaje = new Label { Location = new Point(12, 12), Size = new Size(416, 96), Font = new Font("Arial", 12F) };
            lbMensaje.Text = Helpers.ObjToStr(CApp.GetParam("TMAP"));
            Controls.Add(lbMensaje);
            Dialogos.Preparar(this, "Mensaje antes del pago", 440, 110, null);
            // Only Aceptar: the caller reads no answer.
            ((Control)CancelButton).Visible = false;
            CancelButton = AcceptButton;
            CApp.TraducirForm(this);
        }
    }
}
