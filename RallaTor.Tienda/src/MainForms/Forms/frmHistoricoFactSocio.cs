/*
 * Shows, read-only and filling the window, the invoice history that HistoricoFacturasSocio returns
 * for the customer passed as the first Init argument; Esc closes it.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Invoice history of a customer (PDV query HistoricoFacturasSocio, &amp;&amp;SOCIO&amp;&amp;); Init gets {socio}.</summary>
    public class frmHistoricoFactSocio : RallaTor.GUI.FormBases.frmBase
    {
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
        };

        public frmHistoricoFactSocio()
        {
            Name = "frmHistoricoFactSocio";
            Text = "Histórico de Facturas";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(760, 420);
            KeyPreview = true;
            // KeyPreview lets the form see Esc before the grid does, so the form closes whichever
            // control has focus.
            KeyDown += delegate(object s, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) Close(); };
            Controls.Add(grid);
        }

        public override void Init(object[] pArgs)
        {
            base.Init(pArgs);
            QueryParams qp = new QueryParams();
            // pArgs must hold the customer at index 0; it is turned into text for the SOCIO
            // parameter.
            qp.AddReplaceParam("SOCIO", Helpers.ObjToStr(pArgs[0]));
            DataSet ds = CApp.bll.getDataSet("PDV", "HistoricoFacturasSocio", qp);
            // When no table comes back, the grid is left unbound and shows nothing.
            grid.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }
    }
}
