/*
 * Turns exceptions passed to OnThreadException into a log entry and a dialog. OnThreadException
 * delegates to ShowThreadExceptionDialog, and only if that call throws does it log again, show a
 * plain warning and exit the application. A message carrying the ORA-20000 marker shows only its
 * embedded text, translated, through CApp.ShowMessage; any other message gets a generic report
 * box.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using RallaTor.Utils;
using RallaTor.BLL;

namespace RallaTor.GUI 
{
	/// <summary>
	/// Clase para capturar las excepciones generados en la aplicación
	/// </summary>
	public class CustomExceptionHandler 
	{
		public void OnThreadException(object sender, ThreadExceptionEventArgs t) 
		{
			DialogResult result = DialogResult.Cancel;
			try 
			{
				result = this.ShowThreadExceptionDialog(t.Exception);
			}
			catch 
			{
				try 
				{
					CApp.EventLog.WriteLog(t.Exception);
					XtraMessageBox.Show("Ocurrió un Error en la Aplicación: \r\n" + t.Exception.Message + "\r\nRepórtelo a su Departamento de Soporte", 
					"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				finally 
				{
					Application.Exit();
				}
			}

			// Exits the program when the user clicks Abort.
			if (result == DialogResult.Abort) Application.Exit();
		}



		private DialogResult ShowThreadExceptionDialog(System.Exception e) 
		{
			CApp.EventLog.WriteLog(e);
			if(e.Message.IndexOf("ORA-20000")>=0)
			{
				// ini skips the 9-character marker plus two more characters, and fin-1 drops the
				// character before the next "ORA-". For example, "ORA-20000: Sin stock\nORA-x"
				// gives ini 11, fin 21 and length 9, which yields "Sin stock". With no later
				// marker, fin is Length+1, so the rest of the message is taken. Math.Min and
				// Math.Max keep Substring in range.
				int ini = Math.Min(e.Message.IndexOf("ORA-20000") + 11, e.Message.Length);
				int fin = e.Message.IndexOf("ORA-", ini);
				if (fin < 0) fin = e.Message.Length + 1;
				CApp.ShowMessage(e.Message.Substring(ini, Math.Max(fin - 1 - ini, 0)),"Advertencia",true);
				return DialogResult.OK;
			}
			else
				return XtraMessageBox.Show("Ocurrió un Error en la Aplicación: \r\n" + e.Message + "\r\nRepórtelo a su Departamento de Soporte",
			"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}
}
