/*
 * Shows an invoice's series, number and issue date in a single-record vertical grid. Entering the
 * control focuses the series row, and validation rejects issue dates outside a window that ends
 * today.
 */
using System;
using System.Windows.Forms;

namespace RallaTor.Tienda.MainForms.Controls
{

	public partial class ctlDatosFactura : UserControl
	{

		public ctlDatosFactura()
		{
			InitializeComponent();
			GUI.CApp.TraducirForm(this);

		}

		private void ctlDatosFactura_Enter(object sender, EventArgs e)
		{
			// Every entry starts editing at the series row.
			Vgc.FocusedRow = rowSerie;
			Vgc.Focus();
		}

        private void datFactura_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {

        }

        private void Vgc_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Only the issue-date row is checked here; the series and number rows pass
            // unvalidated.
            if (Vgc.FocusedRow.Name == "rowEmision")
            {
                if (e.Value != null && e.Value != DBNull.Value)
                {
                    // DIFM is the number of days back allowed, 0 when it has no value. With DIFM
                    // 30, a date 31 days ago fails; with 0, only today passes.
                    double valor = Convert.ToDouble(Utils.Helpers.Nvl(GUI.CApp.GetParam("DIFM"), 0));
                    if (Convert.ToDateTime(e.Value) < DateTime.Today.AddDays(-valor) || Convert.ToDateTime(e.Value) > DateTime.Today)
                    {
                        e.ErrorText = "La fecha de emisión de la factura no es vàlida";
                        GUI.CApp.ShowMessage("La fecha de emisión de la factura no es vàlida", "Facturación Manual", true);
                        // Marking the value invalid rejects the edit.
                        e.Valid = false;
                    }
                }
            }
        }

    }
}
