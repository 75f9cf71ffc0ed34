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

        /// <summary>
        /// Makes f a screen with the grid g (its view v, columns of the given field / caption pairs, read-only
        /// unless editable) filling ancho x alto above a line of buttons that ends in Salir [Esc]; each other button
        /// (text, key, action) runs its action on a click or its key.
        /// </summary>
        internal static void Lista(Form f, string titulo, DevExpress.XtraGrid.GridControl g, DevExpress.XtraGrid.Views.Grid.GridView v,
            int ancho, int alto, bool editable, string[] campos, params object[] botones)
        {
            f.Text = titulo;
            f.StartPosition = FormStartPosition.CenterScreen;
            f.ClientSize = new Size(ancho + 20, alto + 90);
            f.KeyPreview = true;
            g.MainView = v;
            v.GridControl = g;
            v.OptionsBehavior.Editable = editable;
            for (int i = 0; i < campos.Length; i += 2)
                RallaTor.Tienda.MainForms.Forms.DesignerLayout.Col(v, new DevExpress.XtraGrid.Columns.GridColumn(), "col" + campos[i], campos[i + 1], campos[i]);
            g.SetBounds(10, 10, ancho, alto);
            f.Controls.Add(g);
            SimpleButton salir = new SimpleButton { Text = "[Esc] Salir", Bounds = new Rectangle(ancho - 105, alto + 36, 115, 44), DialogResult = DialogResult.Cancel };
            f.Controls.Add(salir);
            f.CancelButton = salir;
            for (int i = 0; i < botones.Length; i += 3)
            {
                Keys tecla = (Keys)botones[i + 1];
                Action accion = (Action)botones[i + 2];
                SimpleButton b = new SimpleButton { Text = (string)botones[i], Bounds = new Rectangle(ancho - 105 - 125 * (i / 3 + 1), alto + 36, 115, 44) };
                b.Click += delegate { accion(); };
                f.KeyDown += delegate(object s, KeyEventArgs e) { if (e.KeyCode == tecla) accion(); };
                f.Controls.Add(b);
            }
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
