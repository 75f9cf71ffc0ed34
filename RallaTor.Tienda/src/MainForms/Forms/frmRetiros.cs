using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Model.PDV;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// Cash withdrawals of the shift (close of the shift, F11): the cashier enters the amount taken from the till,
    /// its currency and the deposit or document number; the list shows the shift's withdrawals (WMS_RETIROS), which
    /// the close counts as Total_Retiros. A withdrawal larger than the cash left in the till is refused.
    /// </summary>
    public class frmRetiros : frmBase
    {
        GridControl gcRetiros = new GridControl();
        GridView gvRetiros = new GridView();
        TextEdit txtMonto = new TextEdit();
        LookUpEdit lueMoneda = new LookUpEdit();
        TextEdit txtDocumento = new TextEdit();
        DsPDV dsMonedas = new DsPDV();

        public frmRetiros()
        {
            Name = "frmRetiros";
            Dialogos.Preparar(this, "Ingreso Retiros", 460, 300, Guardar);
            gcRetiros.MainView = gvRetiros;
            gvRetiros.GridControl = gcRetiros;
            gvRetiros.OptionsBehavior.Editable = false;
            string[] campos = { "IDRETIRO", "Retiro", "NO_DEPOSITO", "No. depósito", "DESCRIPCION_MONEDA", "Moneda", "DEPOSITO", "Monto", "MONTO_MB", "Monto moneda base" };
            for (int i = 0; i < campos.Length; i += 2)
                DesignerLayout.Col(gvRetiros, new DevExpress.XtraGrid.Columns.GridColumn(), "col" + campos[i], campos[i + 1], campos[i]);
            gcRetiros.SetBounds(12, 12, 436, 180);
            Controls.Add(gcRetiros);
            txtMonto.Properties.Mask.MaskType = MaskType.Numeric;
            txtMonto.Properties.Mask.EditMask = "n2";
            Helpers.Merge(CApp.bll.getTypedDataSet(dsMonedas.GetType(), dsMonedas.TDA_V_MONEDAS.TableName), dsMonedas);
            lueMoneda.Properties.DataSource = dsMonedas.TDA_V_MONEDAS;
            lueMoneda.Properties.DisplayMember = "DESCRIPCION";
            lueMoneda.Properties.ValueMember = "MONEDA";
            lueMoneda.EditValue = Convert.ToDecimal(CApp.GetParam("MOBA"));
            Dialogos.Campo(this, "Monto:", txtMonto, 204, 150);
            Dialogos.Campo(this, "Moneda:", lueMoneda, 234, 150);
            Dialogos.Campo(this, "No. depósito:", txtDocumento, 264, 200);
            CApp.TraducirForm(this);
            Retiros();
        }

        // The shift's withdrawals, with their amount in the base currency.
        private DataTable Retiros()
        {
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            DataTable t = CApp.bll.getDataSet("PDV", "Retiros", qp).Tables[0];
            gcRetiros.DataSource = t;
            return t;
        }

        /// <summary>
        /// Saves the withdrawal typed in and closes; an amount above the till's cash (its opening amount and cash
        /// taken, less the withdrawals already made) is refused.
        /// </summary>
        private bool Guardar()
        {
            decimal monto = Convert.ToDecimal(Helpers.Nvl(txtMonto.EditValue, 0));
            if (monto <= 0)
            {
                CApp.ShowMessage("Ingrese el monto", Text, true);
                return false;
            }
            if (Helpers.ObjToStr(txtDocumento.EditValue).Trim() == "")
            {
                CApp.ShowMessage("Ingrese el número de depósito", Text, true);
                return false;
            }
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            qp.AddReplaceParam("CAJA", Program.Caja.ToString());
            decimal efectivo = Convert.ToDecimal(Helpers.Nvl(CApp.bll.GetSingleValue("MontoenCaja", qp, "PDV"), 0));
            foreach (DataRow r in Retiros().Rows) efectivo -= Convert.ToDecimal(Helpers.Nvl(r["MONTO_MB"], 0));
            if (monto * Convert.ToDecimal(Helpers.Nvl(lueMoneda.GetColumnValue("FACTOR"), 1)) > efectivo)
            {
                CApp.ShowMessage("El monto del retiro es mayor que el efectivo en caja", Text, true);
                return false;
            }
            qp.AddReplaceParam("IDRETIRO", CApp.GetSecuence("WMS_S_RETIRO").ToString());
            qp.AddReplaceParam("DEPOSITO", monto.ToString(System.Globalization.CultureInfo.InvariantCulture));
            qp.AddReplaceParam("MONEDA", Helpers.ObjToStr(lueMoneda.EditValue));
            qp.AddReplaceParam("NO_DEPOSITO", Helpers.scm(Helpers.ObjToStr(txtDocumento.EditValue).Trim()));
            qp.AddReplaceParam("USUARIO", Helpers.scm(CApp.usuario));
            CApp.bll.ExecuteSql("AgregarRetiro", qp, "PDV");
            return true;
        }
    }
}
