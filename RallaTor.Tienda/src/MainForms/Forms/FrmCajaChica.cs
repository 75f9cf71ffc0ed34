/*
 * Records petty-cash withdrawals for the current Program.Jornada, lists them in a grid and opens
 * report_viewer to print vouchers. The constructor loads the category lookup and then the
 * withdrawal list. Picking a category loads its subcategories, and whether any exist decides if a
 * subcategory is required. Adding a withdrawal validates the inputs, takes a sequence id, runs
 * WMS_P_ALMCAJACH through CApp.bll, clears the inputs, reloads the grid and prints the voucher.
 * The function keys call the same handlers as the buttons, and F4 annuls the focused withdrawal,
 * an action that has no button.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using RallaTor.Tienda.MainForms.Reporte_Impreso___Retiros;
using RallaTor.Utils;
using RallaTor.GUI;
using System.Data;
using RallaTor.Tienda.Properties;

namespace RallaTor.Tienda.MainForms.Forms
{
    public partial class FrmCajaChica : Form
    {
        /// <summary>
        /// User name given by the caller, sent as USUARIO when a withdrawal is stored or annulled.
        /// </summary>
        private String Usuario = "";
        public FrmCajaChica(String usuario)
        {
            InitializeComponent();
            Usuario = usuario;
            // Both loads bind data to controls created by InitializeComponent, so they must run
            // after it.
            Categorias();
            RetirosCH();
        }

        private void Categorias()
        {
            // RV_LOW_VALUE is the stored category value and RV_MEANING the caption shown, as in
            // the designer's lookup columns.
            DataSet ds = CApp.bll.getDataSet("PDV", "ObtCategorias");
            rilueCategoria.DataSource = ds.Tables[0];
            rilueCategoria.DisplayMember = "RV_MEANING";
            rilueCategoria.ValueMember = "RV_LOW_VALUE";          
        }

        /// <summary>
        /// subc is the selected category's RV_LOW_VALUE, sent as the SUBCATEGORIA parameter.
        /// </summary>
        private void Subcategorias(string subc)
        {           
            QueryParams p = new QueryParams();
            p.AddReplaceParam("SUBCATEGORIA", subc);
            DataSet ds = CApp.bll.getDataSet("PDV", "ObtSubcategorias", p);
            
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // An editable subcategory editor makes btnAgregarRetiro_Click require a
                // subcategory.
                rilueSubcategoria.ReadOnly = false;
                rilueSubcategoria.DataSource = ds.Tables[0];
                rilueSubcategoria.DisplayMember = "RV_MEANING";
                rilueSubcategoria.ValueMember = "RV_LOW_VALUE";
            }
            else
            {
                // A read-only editor tells btnAgregarRetiro_Click to skip the subcategory check
                // and send an empty SUBCATEGORIA.
                rilueSubcategoria.ReadOnly = true;
            }
            
        }

        private void RetirosCH()
        {
            QueryParams params_ = new QueryParams();
            params_.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            DataSet ds = CApp.bll.getDataSet("PDV", "WMS_V_CAJACHICA", params_);
            // Clearing the binding first makes the grid attach to the freshly loaded table.
            gcRetirosCH.DataSource = null;
            gcRetirosCH.DataSource = ds.Tables[0];

        }

        private void AnularRetiroCH()
        {
            // A negative handle means no data row is focused, so nothing is annulled.
            if (gvRetirosCH.FocusedRowHandle < 0)
                return;

            string retiro = Convert.ToString(gvRetirosCH.GetRowCellValue(gvRetirosCH.FocusedRowHandle, "RETIRO"));
            QueryParams params_ = new QueryParams();
            params_.AddReplaceParam("RETIRO", retiro);
            params_.AddReplaceParam("USUARIO", this.Usuario);
            // The row leaves the grid only after ExecuteSql returns; if that call throws, the row
            // stays visible.
            CApp.bll.ExecuteSql("WMS_P_ANULCAJACH", params_, "PDV");
            gvRetirosCH.DeleteRow(gvRetirosCH.FocusedRowHandle);
        }

        private void btnAgregarRetiro_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in this order and only the first missing field is reported, with
                // nothing saved; both null and "" count as missing.
                if (rowMonto.Properties.Value == null || rowMonto.Properties.Value.ToString() == "")
                    CApp.ShowMessage("Ingrese el monto", "Caja Chica", true);
                else if (rowNoDeposito.Properties.Value == null || rowNoDeposito.Properties.Value.ToString() == "")
                    CApp.ShowMessage("Ingrese el número de depósito", "Caja Chica", true);
                else if (rowDocumento.Properties.Value == null || rowDocumento.Properties.Value.ToString() == "")
                    CApp.ShowMessage("Ingrese el número de documento", "Caja Chica", true);
                else if (rowCategoria.Properties.Value == null || rowCategoria.Properties.Value.ToString() == "")
                    CApp.ShowMessage("Seleccione una categoría", "Caja Chica", true);
                else if (!rilueSubcategoria.ReadOnly && (rowSubcategoria.Properties.Value == null || rowSubcategoria.Properties.Value.ToString() == ""))
                    CApp.ShowMessage("Seleccione una subcategoría", "Caja Chica", true);
                else
                {
                    // The id is taken before the insert so the same value goes to IDCAJACH and to
                    // the printed voucher.
                    string idCh = CApp.GetSecuence("WMS_S_CAJACH").ToString();

                    QueryParams params_ = new QueryParams();
                    params_.AddReplaceParam("IDCAJACH", idCh);
                    params_.AddReplaceParam("JORNADA", Program.Jornada.ToString());
                    params_.AddReplaceParam("MONTO", rowMonto.Properties.Value.ToString());
                    params_.AddReplaceParam("CATEGORIA", rowCategoria.Properties.Value.ToString());

                    if (rilueSubcategoria.ReadOnly)
                        params_.AddReplaceParam("SUBCATEGORIA", "");
                    else
                        params_.AddReplaceParam("SUBCATEGORIA", rowSubcategoria.Properties.Value.ToString());

                    params_.AddReplaceParam("NO_DEPOSITO", rowNoDeposito.Properties.Value.ToString());
                    params_.AddReplaceParam("USUARIO", this.Usuario);
                    params_.AddReplaceParam("DOCUMENTO", rowDocumento.Properties.Value.ToString());
                    CApp.bll.ExecuteSql("WMS_P_ALMCAJACH", params_, "PDV");

                    // After the save, the inputs are cleared and the subcategory editor is made
                    // editable again, so a subcategory is required until a new category choice
                    // checks again.
                    rowMonto.Properties.Value = null;
                    rowNoDeposito.Properties.Value = null;
                    rowDocumento.Properties.Value = null;
                    rowCategoria.Properties.Value = null;
                    rowSubcategoria.Properties.Value = null;
                    rilueSubcategoria.ReadOnly = false;

                    RetirosCH();

                    // The voucher opens modally only after the grid is reloaded, so the new row is
                    // already listed behind it.
                    report_viewer carta = new report_viewer(idCh);
                    carta.ShowDialog();
                }

            }
            catch (Exception exp)
            {
                CApp.ShowMessage(exp.Message, "Caja Chica", true);
            }

        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // The Esc key also reaches this handler through FrmCajaChica_KeyDown.
            this.Dispose();
        }

        private void rilueCategoria_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                // Clearing the list first keeps an earlier category's subcategories from staying
                // selectable when the new category has none.
                rilueSubcategoria.DataSource = null;
                Subcategorias(e.NewValue.ToString());
                // EditValueChanging fires before the editor commits, so the pending value is
                // copied into the row for validation; a null NewValue throws on ToString, and the
                // message is then shown.
                rowCategoria.Properties.Value = e.NewValue;
            }
            catch (Exception exp)
            {
                CApp.ShowMessage(exp.Message, "Caja Chica", true);
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form even while a grid editor
        /// has focus.
        /// </summary>
        private void FrmCajaChica_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    btnCancelar_Click(null, null);
                    break;
                case Keys.F4:
                    AnularRetiroCH();
                    break;
                case Keys.F5:
                    sbtnRConsolidado_Click(null,null);
                    break;
                case Keys.F6:
                    sbtnReimprimir_Click(null, null);
                    break;
                case Keys.F11:
                    btnAgregarRetiro_Click(null, null);
                    break;
            }
        }

        private void rilueSubcategoria_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                // Copies the pending subcategory into the row, as the category handler does.
                rowSubcategoria.Properties.Value = e.NewValue;
            }
            catch (Exception exp)
            {
                CApp.ShowMessage(exp.Message, "Caja Chica", true);
            }
        }

        private void sbtnReimprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a focused withdrawal the call returns with no message.
                if (gvRetirosCH.FocusedRowHandle < 0)
                    return;

                string retiro = Convert.ToString(gvRetirosCH.GetRowCellValue(gvRetirosCH.FocusedRowHandle, "RETIRO"));

                // The reprint goes ahead only when the user answers OK.
                if (CApp.ShowMessage("¿Desea Re-Imprimir el Comprobante del Retiro #" + retiro + " ?", "Re-Imprimir Comprobantes Caja Chica", true, true) == DialogResult.OK)
                {
                    report_viewer carta = new report_viewer(retiro);
                    carta.ShowDialog();
                }
                else
                    return;

            }
            catch (Exception exp)
            {
                CApp.ShowMessage(exp.Message, "Caja Chica", true);
            }
        }

        private void sbtnRConsolidado_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes "0" where the other callers pass a withdrawal number.
                report_viewer carta = new report_viewer("0");
                carta.ShowDialog();

            }
            catch (Exception exp)
            {
                CApp.ShowMessage(exp.Message, "Caja Chica", true);
            }
        }
    }

}
