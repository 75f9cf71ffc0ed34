/*
 * Shows and prints a summary of the current shift's payments. Init loads the per-payment-type
 * detail of Program.Jornada into dsPDV1, sums the shift's withdrawals into retiros and reads
 * whether the user may see the system column. The grid, the total label, Total and Lineas all read
 * that shared state afterwards. Imprimir, bound to F10 in the constructor, draws Lineas as
 * monospaced text, so Init must have run before anything is printed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Model.PDV;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// Summary of the open shift (close of the shift, F10): what the cashier counted of each payment type (and what
    /// the system took, for those who may see it, as the close shows it), the withdrawals and the total; F10 prints
    /// it on the close's printer (registry Impresoras\Preimpresos, Arqueos; the default printer when empty).
    /// </summary>
    public class frmResumenJornada : frmBase
    {
        GridControl gcResumen = new GridControl();
        GridView gvResumen = new GridView();
        LabelControl lblTotal = new LabelControl();
        DsPDV dsPDV1 = new DsPDV();
        /// <summary>
        /// Sum of MONTO_MB over the withdrawal rows, with a null amount counted as zero; Init
        /// resets it first so a repeated Init does not add onto the earlier figure.
        /// </summary>
        decimal retiros;
        /// <summary>
        /// True with TDA_DatosSistema access; it decides both whether the SISTEMA grid column
        /// exists and whether each printed line carries a third amount.
        /// </summary>
        bool sistema;

        public frmResumenJornada()
        {
            Name = "frmResumenJornada";
            Dialogos.Lista(this, "Resumen de Jornada", gcResumen, gvResumen, 500, 300, false, new string[0], "[F10] Imprimir", Keys.F10, (Action)Imprimir);
            lblTotal.SetBounds(10, 318, 500, 20);
            Controls.Add(lblTotal);
            CApp.TraducirForm(this);
        }

        public override void Init(object[] pArgs)
        {
            base.Init(pArgs);
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            // The same JORNADA parameter feeds both this query and the withdrawals query, so
            // detail and withdrawals always belong to one shift.
            Helpers.Merge(CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.RET_V_DETALLE_PAGOS_X_JORNADA.TableName, qp), dsPDV1);
            retiros = 0;
            // Nvl turns a null MONTO_MB into 0 so Convert.ToDecimal never sees DBNull: rows of
            // 100.00, null and 25.50 give 125.50.
            foreach (DataRow r in CApp.bll.getDataSet("PDV", "Retiros", qp).Tables[0].Rows)
                retiros += Convert.ToDecimal(Helpers.Nvl(r["MONTO_MB"], 0));
            sistema = CApp.GetAccess("TDA_DatosSistema");
            DesignerLayout.Col(gvResumen, new DevExpress.XtraGrid.Columns.GridColumn(), "colDESCRIPCION", "Tipo de pago", "DESCRIPCION");
            DesignerLayout.Col(gvResumen, new DevExpress.XtraGrid.Columns.GridColumn(), "colMONTO", "Monto", "MONTO");
            // Without access the SISTEMA values are still loaded in the table but get no column,
            // so they stay hidden.
            if (sistema) DesignerLayout.Col(gvResumen, new DevExpress.XtraGrid.Columns.GridColumn(), "colSISTEMA", "Sistema", "SISTEMA");
            gcResumen.DataSource = dsPDV1.RET_V_DETALLE_PAGOS_X_JORNADA;
            // The total covers only MONTO, what the cashier counted; withdrawals are shown beside
            // it and are not subtracted.
            lblTotal.Text = "Retiros: " + retiros.ToString("n2") + "    Total: " + Total("MONTO").ToString("n2");
        }

        /// <summary>
        /// Sums the named column over every detail row, null as zero; called with MONTO, or with
        /// SISTEMA for the printed total.
        /// </summary>
        private decimal Total(string campo)
        {
            decimal total = 0;
            foreach (DataRow r in dsPDV1.RET_V_DETALLE_PAGOS_X_JORNADA.Rows) total += Convert.ToDecimal(Helpers.Nvl(r[campo], 0));
            return total;
        }

        /// <summary>The printed summary, a line each: the shift, then each payment type, the withdrawals and the total.</summary>
        private List<string> Lineas()
        {
            List<string> l = new List<string>();
            l.Add(Text);
            l.Add("Jornada: " + Program.Jornada + "   Caja: " + Program.Caja);
            l.Add("Cajero: " + CApp.usuario + "   " + DateTime.Now.ToString("dd/MM/yyyy HH:mm"));
            // Descriptions are padded to 20 characters and amounts right-aligned in 14, so the
            // monospaced columns line up; a description longer than 20 is not cut and shifts that
            // line's amounts right.
            foreach (DsPDV.RET_V_DETALLE_PAGOS_X_JORNADARow r in dsPDV1.RET_V_DETALLE_PAGOS_X_JORNADA.Rows)
                l.Add(Helpers.ObjToStr(r["DESCRIPCION"]).PadRight(20) + Convert.ToDecimal(Helpers.Nvl(r["MONTO"], 0)).ToString("n2").PadLeft(14)
                      + (sistema ? Convert.ToDecimal(Helpers.Nvl(r["SISTEMA"], 0)).ToString("n2").PadLeft(14) : ""));
            l.Add("Retiros".PadRight(20) + retiros.ToString("n2").PadLeft(14));
            l.Add("Total".PadRight(20) + Total("MONTO").ToString("n2").PadLeft(14) + (sistema ? Total("SISTEMA").ToString("n2").PadLeft(14) : ""));
            return l;
        }

        private void Imprimir()
        {
            try
            {
                PrintDocument pd = new PrintDocument();
                // Reads the printer from the current user's registry; with no key or an empty
                // Arqueos value the PrintDocument keeps its default printer.
                Microsoft.Win32.RegistryKey k = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0\Impresoras\Preimpresos");
                string impresora = k == null ? "" : Helpers.ObjToStr(k.GetValue("Arqueos", ""));
                if (impresora != "") pd.PrinterSettings.PrinterName = impresora;
                // The whole text is drawn once from the top-left margin and HasMorePages is never
                // set, so everything goes on a single page.
                pd.PrintPage += delegate(object s, PrintPageEventArgs e)
                {
                    using (Font f = new Font(FontFamily.GenericMonospace, 9))
                        e.Graphics.DrawString(string.Join(Environment.NewLine, Lineas()), f, Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top);
                };
                pd.Print();
            }
            catch (Exception ex)
            {
                // Any failure reading the registry or printing is shown as a message with the form
                // caption instead of reaching the caller.
                CApp.ShowMessage(ex.Message, Text, true);
            }
        }
    }
}
