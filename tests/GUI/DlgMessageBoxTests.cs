/*
 * Drives the box that CApp.ShowMessage shows modally. A timer fires inside that modal loop and
 * presses a key through the box's ProcessCmdKey, and the test reads the answer, for the two-button
 * box and the OK-only one.
 */
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.GUI.Dialogs.MessageBoxes;
using Xunit;

namespace RallaTor.Tests.GUI
{
    public class DlgMessageBoxTests
    {
        class Box : dlgMessageBox
        {
            /// <summary>
            /// ProcessCmdKey is protected, so this subclass reaches it, passing an empty Message
            /// along with the key.
            /// </summary>
            public void Press(Keys key) { Message m = new Message(); ProcessCmdKey(ref m, key); }
        }

        // Shows the box through CApp.ShowMessage and presses the key once it is on screen; a key that
        // answers nothing leaves the box open, and it is then closed with Abort.
        static DialogResult Answer(Keys key, bool twoButtons)
        {
            Box box = new Box();
            CApp.messageBoxForm = box;
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += delegate
            {
                // ShowMessage blocks until the box closes, so the ticks keep polling until it is
                // on screen before pressing.
                if (!box.Visible) return;
                timer.Stop();
                box.Press(key);
                if (box.DialogResult == DialogResult.None) box.DialogResult = DialogResult.Abort;
            };
            timer.Start();
            try
            {
                if (twoButtons) return CApp.ShowMessage("¿Desea continuar?", "Prueba", false, true);
                CApp.ShowMessage("Listo", "Prueba", false);
                // The return of this call is not used; the answer is read from the box itself.
                return box.DialogResult;
            }
            finally { timer.Dispose(); CApp.messageBoxForm = null; box.Dispose(); }
        }

        [Fact]
        public void F12_AnswersOk() { Assert.Equal(DialogResult.OK, Answer(Keys.F12, true)); }

        [Fact]
        public void Esc_AnswersCancel() { Assert.Equal(DialogResult.Cancel, Answer(Keys.Escape, true)); }

        [Fact]
        public void OkOnlyBox_F12ClosesIt_EscDoesNot()
        {
            Assert.Equal(DialogResult.OK, Answer(Keys.F12, false));
            // Abort shows that Esc left the OK-only box open until the timer closed it.
            Assert.Equal(DialogResult.Abort, Answer(Keys.Escape, false));
        }
    }
}
