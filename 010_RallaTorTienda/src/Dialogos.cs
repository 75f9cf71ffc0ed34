using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RallaTor.Tienda
{
    /// <summary>Frame shared by the small dialogs of the program.</summary>
    internal static class Dialogos
    {
        /// <summary>
        /// Makes f a fixed dialog with a client area of ancho x alto above an Aceptar [Enter] /
        /// Cancelar [Esc] pair. Aceptar closes with OK only when aceptar (if given) returns true.
        /// </summary>
        internal static void Preparar(Form f, string titulo, int ancho, int alto, Func<bool> aceptar)
        {
            f.Text = titulo;
            f.FormBorderStyle = FormBorderStyle.FixedDialog;
            f.MaximizeBox = f.MinimizeBox = f.ShowInTaskbar = false;
            f.StartPosition = FormStartPosition.CenterScreen;
            f.ClientSize = new Size(ancho, alto + 40);
            SimpleButton ok = new SimpleButton { Text = "&Aceptar", Bounds = new Rectangle(ancho - 170, alto + 8, 75, 25) };
            SimpleButton no = new SimpleButton { Text = "&Cancelar", Bounds = new Rectangle(ancho - 87, alto + 8, 75, 25), DialogResult = DialogResult.Cancel };
            ok.Click += delegate { if (aceptar == null || aceptar()) f.DialogResult = DialogResult.OK; };
            f.Controls.Add(ok);
            f.Controls.Add(no);
            f.AcceptButton = ok;
            f.CancelButton = no;
        }

        /// <summary>A label at (x, y) followed by the editor e sized ancho; the first editor has the focus.</summary>
        internal static void Campo(Form f, string texto, Control e, int y, int ancho)
        {
            if (!f.Controls.OfType<BaseEdit>().Any()) f.Shown += delegate { e.Focus(); };
            f.Controls.Add(new LabelControl { Text = texto, Location = new Point(12, y + 3) });
            e.Bounds = new Rectangle(130, y, ancho, e.Height);
            f.Controls.Add(e);
        }
    }
}
