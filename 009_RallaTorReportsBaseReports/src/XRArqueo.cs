using DevExpress.XtraReports.UI;
using RallaTor.Model.Reports;

namespace RallaTor.Reports.BaseReports
{
	/// <summary>
	/// The printed cash count (document ARQU, frmCierreJornada's Imprimir): the store, the count, its cash by
	/// denomination and the shift's totals, from the Reports module's dsArqueos as XRBase loads it.
	/// </summary>
	public class XRArqueo : XtraReport {
		private dsArqueos dsArqueos1 = new dsArqueos();
		private XRLabel lblTienda;
		private XRLabel lblArqueo;
		private XRLabel lblDetalle;
		private XRLabel lblTotales;

		public XRArqueo() {
			DataSource = dsArqueos1;
			lblTienda = Label( "WMS_V_DATOS_TIENDA.NOMBRE", "WMS_V_DATOS_TIENDA.DIRECCION", "WMS_V_DATOS_TIENDA.TELEFONOS" );
			lblArqueo = Label( "WMS_ARQUEOS.ARQUEO", "WMS_ARQUEOS.JORNADA", "WMS_ARQUEOS.CREADO_POR", "WMS_ARQUEOS.DESCRIPCION_ESTADO" );
			lblDetalle = Label( "WMS_DETALLE_ARQUEOS.DENOMINACION", "WMS_DETALLE_ARQUEOS.CANTIDAD", "WMS_DETALLE_ARQUEOS.TOTAL" );
			lblTotales = Label( "JORNADASE.EFECTIVOMB", "JORNADASE.TOTAL_RETIROS", "JORNADASE.TOTAL_USUARIO", "JORNADASE.TOTAL_SISTEMA", "JORNADASE.SOBRANTE" );
		}

		private XRLabel Label( params string[] campos ) {
			XRLabel label = new XRLabel();
			foreach ( string campo in campos )
				label.DataBindings.Add( new XRBinding( "Text", dsArqueos1, campo ) );
			return label;
		}
	}
}
