/*
 * Builds the message box in code: a bold title on top, the message filling the middle, and a
 * bottom strip with Cancelar on the left and Aceptar filling the rest. Callers fill the public
 * controls and show the form modally, and any click or key that sets DialogResult closes it with
 * that result.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RallaTor.GUI.Dialogs.MessageBoxes
{
	/// <summary>
	/// The program's modal message box (one instance, reused by CApp.ShowMessage): Title, Message, and
	/// btnAceptar [F12] giving OK / btnCancelar [Esc] giving Cancel; Esc does nothing while btnCancelar is hidden.
	/// </summary>
	public class dlgMessageBox : Form
	{
		public LabelControl Title = new LabelControl();
		public LabelControl Message = new LabelControl();
		public SimpleButton btnAceptar = new SimpleButton();
		public SimpleButton btnCancelar = new SimpleButton();

		public dlgMessageBox()
		{
			Text = "";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ControlBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new Size(560, 240);
			Title.AutoSize = Message.AutoSize = false;
			Title.Font = new Font("Arial", 14F, FontStyle.Bold);
			Title.Dock = DockStyle.Top;
			Title.Height = 36;
			Message.Font = new Font("Arial", 12F);
			Message.Dock = DockStyle.Fill;
			Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 48 };
			btnCancelar.Dock = DockStyle.Left;
			btnCancelar.Width = 280;
			btnAceptar.Dock = DockStyle.Fill;
			btnAceptar.Click += delegate { DialogResult = DialogResult.OK; };
			btnCancelar.Click += delegate { DialogResult = DialogResult.Cancel; };
			// Docking lays out the last-added control first. So btnCancelar takes its 280 pixels
			// on the left before btnAceptar fills the rest, and the same order lets Message fill
			// the space between the bottom strip and Title.
			buttons.Controls.Add(btnAceptar);
			buttons.Controls.Add(btnCancelar);
			Controls.Add(Message);
			Controls.Add(Title);
			Controls.Add(buttons);
		}

		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
		{
			if (keyData == Keys.F12) { DialogResult = DialogResult.OK; return true; }
			if (keyData == Keys.Escape && btnCancelar.Visible) { DialogResult = DialogResult.Cancel; return true; }
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
