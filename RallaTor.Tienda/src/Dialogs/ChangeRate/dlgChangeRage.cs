/*
 * Shows the current rate of each currency from the TasasCambio query beside an editable new rate,
 * with the rate history below in a read-only grid. Init loads both grids and seeds NUEVA_TASA from
 * TASA, so Aceptar can find the changed rows by comparing the two columns. Aceptar first checks
 * every changed rate, then sends one GuardarTasaCambio per changed currency with the current user.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Utils;
using static RallaTor.Tienda.MainForms.Forms.DesignerLayout;

namespace RallaTor.Tienda.Dialogs.ChangeRate
{
    /// <summary>
    /// Tasas de Cambio (login F11, and frmMainPOS once a day when TCID is "X"): the day's rate of each currency
    /// of domain MONEDA other than the base one (MOBA), in units of the base currency. Aceptar saves each rate
    /// changed (PAR_EQUIVALENCIAS both ways, with the date in the rates' history); the payment screen's
    /// other-currency cash takes its rate from there.
    /// </summary>
    public class dlgChangeRage : frmBase
    {
        /// <summary>
        /// The top grid shows the rates and is the only place where a value can be edited.
        /// </summary>
        private GridControl gcTasas = new GridControl();
        private GridView gvTasas = new GridView();
        /// <summary>
        /// The bottom grid lists the history and has editing turned off.
        /// </summary>
        private GridControl gcHistorial = new GridControl();
        private GridView gvHistorial = new GridView();
        /// <summary>The currencies with their rate now (TASA) and the one to save (NUEVA_TASA).</summary>
        public DataTable Tasas;

        public dlgChangeRage()
        {
            Name = "dlgChangeRage";
            Dialogos.Preparar(this, "Tasas de Cambio", 520, 330, Aceptar);
            Add(this, gcTasas, "gcTasas", null, 12, 12, 496, 150);
            gcTasas.MainView = gvTasas;
            gvTasas.GridControl = gcTasas;
            Col(gvTasas, new GridColumn(), "colMoneda", "Moneda", "DESCRIPCION");
            Col(gvTasas, new GridColumn(), "colSimbolo", "Símbolo", "SIMBOLO");
            Col(gvTasas, new GridColumn(), "colTasa", "Tasa actual", "TASA");
            Col(gvTasas, new GridColumn(), "colFecha", "Fecha", "FECHA");
            Col(gvTasas, new GridColumn(), "colNuevaTasa", "Nueva tasa", "NUEVA_TASA");
            foreach (GridColumn c in gvTasas.Columns)
            {
                // Only the new rate column accepts input, so the current rate, symbol and date
                // stay as loaded.
                c.OptionsColumn.AllowEdit = c.FieldName == "NUEVA_TASA";
                // EndsWith matches both TASA and NUEVA_TASA, so both show four decimals, as in
                // 7.8523, while FECHA keeps its own format.
                if (c.FieldName.EndsWith("TASA")) { c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; c.DisplayFormat.FormatString = "n4"; }
            }
            Add(this, gcHistorial, "gcHistorial", null, 12, 172, 496, 150);
            gcHistorial.MainView = gvHistorial;
            gvHistorial.GridControl = gcHistorial;
            gvHistorial.OptionsBehavior.Editable = false;
            Col(gvHistorial, new GridColumn(), "colHMoneda", "Moneda", "DESCRIPCION");
            Col(gvHistorial, new GridColumn(), "colHFecha", "Fecha", "FECHA");
            Col(gvHistorial, new GridColumn(), "colHTasa", "Tasa", "FACTOR");
            Col(gvHistorial, new GridColumn(), "colHUsuario", "Usuario", "CREADO_POR");
            CApp.TraducirForm(this);
        }

        public override void Init(object[] pArgs)
        {
            Tasas = CApp.bll.getDataSet("PDV", "TasasCambio").Tables[0];
            // NUEVA_TASA does not come from the query; it is added here on the client side.
            Tasas.Columns.Add("NUEVA_TASA", typeof(decimal));
            // Seeding the new rate with the current one makes untouched rows compare equal, so
            // Aceptar skips them.
            foreach (DataRow r in Tasas.Rows) r["NUEVA_TASA"] = r["TASA"];
            gcTasas.DataSource = Tasas;
            gcHistorial.DataSource = CApp.bll.getDataSet("PDV", "HistorialTasasCambio").Tables[0];
        }

        private bool Aceptar()
        {
            // PostEditor commits a value still in the cell editor, so a rate typed without leaving
            // the cell is read.
            gvTasas.PostEditor();
            // All rows are checked before any save, so one invalid rate stops the whole batch. A
            // cleared rate becomes 0 through Nvl and is rejected with the currency's DESCRIPCION.
            // An unchanged zero rate passes.
            foreach (DataRow r in Tasas.Rows)
                if (!Equals(r["NUEVA_TASA"], r["TASA"]) && Convert.ToDecimal(Helpers.Nvl(r["NUEVA_TASA"], 0)) <= 0)
                {
                    CApp.ShowMessage(CApp.TraducirPalabra("La tasa de cambio debe ser mayor a cero") + ": " + r["DESCRIPCION"], Text, false);
                    return false;
                }
            foreach (DataRow r in Tasas.Rows)
            {
                // Rows whose rate was not changed are not written again.
                if (Equals(r["NUEVA_TASA"], r["TASA"])) continue;
                QueryParams qp = new QueryParams();
                qp.AddReplaceParam("MONEDA", r["MONEDA"].ToString());
                // The invariant culture keeps a dot as the decimal separator whatever the regional
                // settings are, so 7.8523 is never sent as 7,8523.
                qp.AddReplaceParam("FACTOR", Convert.ToDecimal(r["NUEVA_TASA"]).ToString(System.Globalization.CultureInfo.InvariantCulture));
                qp.AddReplaceParam("USUARIO", CApp.usuario);
                CApp.bll.ExecuteSql("GuardarTasaCambio", qp, "PDV");
            }
            // Returns true only after the save call has run for every changed row.
            return true;
        }
    }
}
