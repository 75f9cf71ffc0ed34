/*
 * Builds an on-screen keyboard of buttons that append to, trim or clear the public Texto editor.
 * The caller fills Texto before showing and reads it afterwards. Each button is made by Tecla,
 * which passes its own caption to the action, so letter keys append their caption while Espacio,
 * Borrar and Limpiar ignore it.
 */
using System.Drawing;
using DevExpress.XtraEditors;
using RallaTor.GUI.FormBases;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>On-screen keyboard: the keys write into Texto, which the caller fills before and reads on OK.</summary>
    public class FrmKeyboard : frmBase
    {
        public TextEdit Texto = new TextEdit();

        public FrmKeyboard()
        {
            Name = "FrmKeyboard";
            string[] filas = { "1234567890", "QWERTYUIOP", "ASDFGHJKLÑ", "ZXCVBNM,.-@" };
            // Height is the top strip, one 44-pixel band per row and one for the bottom keys: 44 +
            // 4 × 44 + 44 = 264.
            Dialogos.Preparar(this, "Teclado", 536, 44 + filas.Length * 44 + 44, null);
            Texto.Bounds = new Rectangle(12, 12, 512, 24);
            Controls.Add(Texto);
            for (int f = 0; f < filas.Length; f++)
                for (int i = 0; i < filas[f].Length; i++)
                    Tecla(filas[f][i].ToString(), 12 + i * 44 + f * 10, 44 + f * 44, 40, delegate (string t) { Texto.Text += t; });
            int y = 44 + filas.Length * 44;
            Tecla("Espacio", 12, y, 260, delegate { Texto.Text += " "; });
            // The length check keeps Substring from being called on empty text.
            Tecla("Borrar", 276, y, 100, delegate { if (Texto.Text.Length > 0) Texto.Text = Texto.Text.Substring(0, Texto.Text.Length - 1); });
            Tecla("Limpiar", 380, y, 100, delegate { Texto.Text = ""; });
        }

        /// <summary>
        /// Creates a 40-pixel-high button that calls accion with its own caption. TabStop is false,
        /// so tabbing skips the keys.
        /// </summary>
        private void Tecla(string texto, int x, int y, int ancho, System.Action<string> accion)
        {
            SimpleButton b = new SimpleButton { Text = texto, Bounds = new Rectangle(x, y, ancho, 40), TabStop = false };
            b.Click += delegate { accion(texto); };
            Controls.Add(b);
        }
    }
}
