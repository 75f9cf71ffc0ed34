/*
 * Computes and applies a financing plan to the open order of the main sale form. Init first takes
 * the order's current surcharge off its total to get sinRecargo, then binds the plans. Every
 * change of selected row makes Mostrar recompute the label from that base. Aceptar sends the
 * chosen plan's PLAN, PAGOS and PORCENTAJE to AplicarFinanciamiento, then reloads the order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// "Financiamiento y Recargos" (F10): the financing plans and card surcharges (PDV PlanesFinanciamiento) with
    /// what the order would come to under the one chosen (its total without surcharge, the surcharge, the total and
    /// the instalment). Aceptar applies it to the order (AplicarFinanciamiento); a plan without percentage takes the
    /// surcharge off.
    /// </summary>
    public class frmFinanciamiento : frmBase
    {
        private readonly DataGridView grid = new DataGridView
        {
            ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, Bounds = new Rectangle(12, 12, 456, 150)
        };
        private readonly Label lblTotales = new Label { Location = new Point(12, 172), Size = new Size(456, 60), Font = new Font("Arial", 11F) };
        private DataTable planes = new DataTable();
        /// <summary>
        /// Order total with any surcharge already applied taken off, so choosing another plan never
        /// stacks surcharges; it is set once in Init.
        /// </summary>
        private decimal sinRecargo;

        public frmFinanciamiento()
        {
            Name = "frmFinanciamiento";
            Dialogos.Preparar(this, "Financiamiento y Recargos", 480, 236, Aceptar);
            grid.SelectionChanged += delegate { Mostrar(); };
            Controls.Add(grid);
            Controls.Add(lblTotales);
            CApp.TraducirForm(this);
        }

        public override void Init(object[] pArgs)
        {
            base.Init(pArgs);
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.Order.ToString());
            // Example: an order TOTAL of 1100.00 with a TotalRecargo of 100.00 gives a sinRecargo
            // of 1000.00.
            sinRecargo = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].TOTAL - Convert.ToDecimal(CApp.bll.GetSingleValue("TotalRecargo", qp, "PDV"));
            DataSet ds = CApp.bll.getDataSet("PDV", "PlanesFinanciamiento", new QueryParams());
            // A result with no table leaves the grid empty, and Mostrar then clears the label.
            planes = ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            grid.DataSource = planes;
            Mostrar();
        }

        /// <summary>
        /// Null when the grid has no current row, which makes Mostrar clear the label and Aceptar
        /// refuse.
        /// </summary>
        private DataRow Plan { get { return grid.CurrentRow == null ? null : ((DataRowView)grid.CurrentRow.DataBoundItem).Row; } }

        private void Mostrar()
        {
            DataRow plan = Plan;
            if (plan == null) { lblTotales.Text = string.Empty; return; }
            // The surcharge is PORCENTAJE of sinRecargo, rounded to two decimals. With a
            // sinRecargo of 1000.00, 10 percent and 3 payments, the label shows a recargo of
            // 100.00, a total of 1100.00 and 3 payments of 366.67.
            decimal pagos = Convert.ToDecimal(plan["PAGOS"]), recargo = Math.Round(sinRecargo * Convert.ToDecimal(plan["PORCENTAJE"]) / 100, 2);
            lblTotales.Text = string.Format(CApp.TraducirPalabra("Total sin recargo: {0:n2}   Recargo: {1:n2}\nTotal: {2:n2}   {3} pago(s) de {4:n2}"),
                sinRecargo, recargo, sinRecargo + recargo, pagos, Math.Round((sinRecargo + recargo) / pagos, 2));
        }

        private bool Aceptar()
        {
            DataRow plan = Plan;
            if (plan == null)
            {
                CApp.ShowMessage("Seleccione un plan", Text, true);
                // Returns false without touching the order when no plan is selected.
                return false;
            }
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.Order.ToString());
            qp.AddReplaceParam("PLAN", Helpers.ObjToStr(plan["PLAN"]));
            qp.AddReplaceParam("PAGOS", Helpers.ObjToStr(plan["PAGOS"]));
            // Invariant culture keeps the percentage's decimal separator a point on any locale.
            qp.AddReplaceParam("PORCENTAJE", Convert.ToDecimal(plan["PORCENTAJE"]).ToString(System.Globalization.CultureInfo.InvariantCulture));
            CApp.bll.ExecuteSql("AplicarFinanciamiento", qp, "PDV");
            // Reloads the main form so the order shows the surcharge just applied.
            Program.FrmMainPos.RefreshData();
            return true;
        }
    }
}
