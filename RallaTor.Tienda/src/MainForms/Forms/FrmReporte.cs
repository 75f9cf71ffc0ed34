/*
 * Opens a Crystal report that is already loaded in an 800 × 600 window, centred on its parent,
 * with a viewer filling the whole client area.
 */
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Shows a loaded Crystal report in a viewer.</summary>
    public class FrmReporte : Form
    {
        public FrmReporte(ReportDocument reporte)
        {
            Text = "Reporte";
            ClientSize = new Size(800, 600);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new CrystalReportViewer { Dock = DockStyle.Fill, ReportSource = reporte });
        }
    }
}
