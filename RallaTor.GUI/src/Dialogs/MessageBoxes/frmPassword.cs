/*
 * Modal supervisor check: the caller runs Init, shows the form, and then reads DialogResult and
 * Usuario. Each Aceptar checks the password once and always closes the form.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RallaTor.GUI.FormBases;
using RallaTor.Utils;

namespace RallaTor.GUI.Dialogs.MessageBoxes
{
	/// <summary>
	/// Supervisor authorisation: Init(module, description) (or no arguments). Aceptar [Enter] finds the
	/// user owning the typed password (Usuario) and answers OK only when there is one and, if a module was
	/// given, that user has the module; otherwise Cancel, as does Cancelar [Esc].
	/// </summary>
	public class frmPassword : frmBase
	{
		public TextEdit textEdit1 = new TextEdit();
		/// <summary>
		/// Aceptar sets this to the user the password belongs to, or to an empty string when the
		/// lookup finds none.
		/// </summary>
		public string Usuario;
		/// <summary>
		/// When this is null the module check is skipped, so any password that belongs to some user
		/// is enough.
		/// </summary>
		private string modulo;
		private readonly SimpleButton btnAceptar = new SimpleButton();
		private readonly SimpleButton btnCancelar = new SimpleButton();

		public frmPassword()
		{
			Name = "frmPassword";
			Text = "Autorización del supervisor";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new Size(330, 110);
			LabelControl label = new LabelControl { Text = "Contraseña:", Location = new Point(12, 14) };
			textEdit1.Location = new Point(12, 36);
			textEdit1.Width = 306;
			textEdit1.Properties.PasswordChar = '*';
			btnAceptar.Text = "&Aceptar";
			btnAceptar.Location = new Point(162, 72);
			btnCancelar.Text = "&Cancelar";
			btnCancelar.Location = new Point(243, 72);
			btnAceptar.Click += delegate { Aceptar(); };
			btnCancelar.Click += delegate { DialogResult = DialogResult.Cancel; };
			Controls.AddRange(new Control[] { label, textEdit1, btnAceptar, btnCancelar });
		}

		public override void Init(object[] pArgs)
		{
			base.Init(pArgs);
			// A first argument that is not a string leaves modulo null, which turns off the module
			// check.
			if (pArgs != null && pArgs.Length > 0) modulo = pArgs[0] as string;
			if (pArgs != null && pArgs.Length > 1 && pArgs[1] != null) Text = Text + ": " + pArgs[1];
		}

		private void Aceptar()
		{
			QueryParams qp = new QueryParams();
			qp.AddReplaceParam("PASSWORD", textEdit1.Text);
			// Runs the seguridad query of the General module, with PASSWORD replaced by the typed
			// text.
			Usuario = Helpers.Nvl(CApp.bll.GetSingleValue("seguridad", qp, "General"), "").ToString();
			bool ok = Usuario != "" && (modulo == null || CApp.GetAccessByPassword(modulo, textEdit1.Text));
			// The refusal message is shown before the form closes with Cancel.
			if (!ok) CApp.ShowMessage("La contraseña no tiene acceso a esta opción", Text, true);
			DialogResult = ok ? DialogResult.OK : DialogResult.Cancel;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Enter runs Aceptar even when btnCancelar has focus.
			if (keyData == Keys.Enter) { Aceptar(); return true; }
			if (keyData == Keys.Escape) { DialogResult = DialogResult.Cancel; return true; }
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
