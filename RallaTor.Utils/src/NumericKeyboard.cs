/*
 * Builds a 3-by-5 grid of buttons that never take the focus. A click replays the key's code
 * through SendKeys.Send, so the key lands in whichever control had the focus before the tap.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RallaTor.Utils
{
    /// <summary>
    /// On-screen numeric keypad for touch screens: each key types into the control that has the
    /// focus (the keys themselves never take it).
    /// </summary>
    public class NumericKeyboard : UserControl
    {
        private class Key : Button
        {
            /// <summary>
            /// Turning off Selectable and TabStop keeps a click from moving the focus onto the key,
            /// which would make SendKeys type into the button.
            /// </summary>
            public Key() { SetStyle(ControlStyles.Selectable, false); TabStop = false; }
        }

        public NumericKeyboard()
        {
            TableLayoutPanel grid = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 5 };
            for (int i = 0; i < 3; i++) grid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
            for (int i = 0; i < 5; i++) grid.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            string[] caps = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "0", ".", "←" };
            string[] keys = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "0", ".", "{BACKSPACE}" };
            for (int i = 0; i < caps.Length; i++)
                grid.Controls.Add(NewKey(caps[i], keys[i]), i % 3, i / 3);
            Key enter = NewKey("Enter", "{ENTER}");
            grid.Controls.Add(enter, 0, 4);
            grid.SetColumnSpan(enter, 3);
            Controls.Add(grid);
            Size = new Size(225, 236);
        }

        private Key NewKey(string caption, string sendKeys)
        {
            Key k = new Key { Text = caption, Dock = DockStyle.Fill, Font = new Font("Arial", 16F, FontStyle.Bold) };
            k.Click += (s, e) => SendKeys.Send(sendKeys);
            return k;
        }
    }
}
