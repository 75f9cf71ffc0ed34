using DevExpress.XtraReports.UI;
using RallaTor.Model.Reports;

namespace RallaTor.Reports.BaseReports
{
	/// <summary>
	/// The store's sales indicators between two dates (frmReportes): gross sales, tax, net sales, discounts, voided
	/// invoices and stock adjustments, each with how many, from the Reports module's dsReportes.INDICADORES.
	/// </summary>
	public class XRIndicadores : XtraReport {
		private dsReportes dsReportes1 = new dsReportes();
		private XRLabel lblVentaBruta, lblImpuesto, lblVentaNeta, lblDescuento, lblAnulaciones, lblAjustes;

		public XRIndicadores() {
			DataSource = dsReportes1;
			lblVentaBruta = Etiqueta( "INDICADORES.VENTA_BRUTA", "INDICADORES.CNT_VENTA_BRUTA" );
			lblImpuesto = Etiqueta( "INDICADORES.IMPUESTO", "INDICADORES.CNT_IMPUESTO" );
			lblVentaNeta = Etiqueta( "INDICADORES.VENTA_NETA", "INDICADORES.CNT_VENTA_NETA" );
			lblDescuento = Etiqueta( "INDICADORES.DESCUENTO", "INDICADORES.CNT_DESCUENTO" );
			lblAnulaciones = Etiqueta( "INDICADORES.ANULACIONES", "INDICADORES.CNT_ANULACIONES" );
			lblAjustes = Etiqueta( "INDICADORES.AJUSTES", "INDICADORES.CNT_AJUSTES" );
		}

		private XRLabel Etiqueta( params string[] campos ) {
			XRLabel l = new XRLabel();
			foreach ( string campo in campos )
				l.DataBindings.Add( new XRBinding( "Text", dsReportes1, campo ) );
			return l;
		}
	}
}
