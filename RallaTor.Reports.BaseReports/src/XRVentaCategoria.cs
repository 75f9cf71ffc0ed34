using DevExpress.XtraReports.UI;
using RallaTor.Model.Reports;

namespace RallaTor.Reports.BaseReports
{
	/// <summary>
	/// The store's net sales by product category and day of the week between two dates (frmReportes), the category
	/// taken from the catalog asked, from the Reports module's dsReportes.VENTA_X_CATEGORIA.
	/// </summary>
	public class XRVentaCategoria : XtraReport {
		private dsReportes dsReportes1 = new dsReportes();
		private XRLabel lblClasificacion, lblDias, lblTotal;

		public XRVentaCategoria() {
			DataSource = dsReportes1;
			lblClasificacion = Etiqueta( "VENTA_X_CATEGORIA.CLASIFICACION" );
			lblDias = Etiqueta( "VENTA_X_CATEGORIA.LUNES", "VENTA_X_CATEGORIA.MARTES", "VENTA_X_CATEGORIA.MIERCOLES", "VENTA_X_CATEGORIA.JUEVES",
				"VENTA_X_CATEGORIA.VIERNES", "VENTA_X_CATEGORIA.SABADO", "VENTA_X_CATEGORIA.DOMINGO" );
			lblTotal = Etiqueta( "VENTA_X_CATEGORIA.VENTA_TOTAL" );
		}

		private XRLabel Etiqueta( params string[] campos ) {
			XRLabel l = new XRLabel();
			foreach ( string campo in campos )
				l.DataBindings.Add( new XRBinding( "Text", dsReportes1, campo ) );
			return l;
		}
	}
}
