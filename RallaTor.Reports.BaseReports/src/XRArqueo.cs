using System.Data;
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
			// What was counted: the count's cash (its lines in colones, every currency at its rate, the shift's one
			// row taking them all) and what the cashier declared (withdrawals, cards ...); the difference is that
			// less what the system expects.
			DataTable jornada = dsArqueos1.JORNADASE;
			jornada.Columns.Add( "CONTEO", typeof( int ), "1" );
			dsArqueos1.WMS_DETALLE_ARQUEOS.Columns.Add( "CONTEO", typeof( int ), "1" );
			dsArqueos1.Relations.Add( "CONTEO", jornada.Columns[ "CONTEO" ], dsArqueos1.WMS_DETALLE_ARQUEOS.Columns[ "CONTEO" ], false );
			jornada.Columns.Add( "CONTADO", typeof( decimal ), "ISNULL(Sum(Child(CONTEO).TOTAL_MB), 0) + ISNULL(CONVERT(TOTAL_USUARIO, 'System.Decimal'), 0)" );
			jornada.Columns.Add( "DIFERENCIA", typeof( decimal ), "CONTADO - ISNULL(TOTAL_SISTEMA, 0)" );
			lblTienda = Label( "WMS_V_DATOS_TIENDA.NOMBRE", "{0}", "WMS_V_DATOS_TIENDA.DIRECCION", "{0}", "WMS_V_DATOS_TIENDA.TELEFONOS", "{0}" );
			lblArqueo = Label( "WMS_ARQUEOS.ARQUEO", "Arqueo {0}", "WMS_ARQUEOS.CREADO_POR", "Usuario {0}", "WMS_ARQUEOS.DESCRIPCION_ESTADO", "Estado {0}" );
			lblDetalle = Label( "WMS_DETALLE_ARQUEOS.DENOMINACION", "{0}", "WMS_DETALLE_ARQUEOS.CANTIDAD", "{0:0}", "WMS_DETALLE_ARQUEOS.TOTAL", "{0:n2}" );
			lblTotales = Label( "JORNADASE.CONTADO", "Contado {0:n2}", "JORNADASE.TOTAL_SISTEMA", "Esperado {0:n2}", "JORNADASE.DIFERENCIA", "Diferencia {0:n2}" );
		}

		// Each field with its format (its label and the value).
		private XRLabel Label( params string[] camposYFormatos ) {
			XRLabel label = new XRLabel();
			for ( int i = 0; i < camposYFormatos.Length; i += 2 )
				label.DataBindings.Add( new XRBinding( "Text", dsArqueos1, camposYFormatos[ i ], camposYFormatos[ i + 1 ] ) );
			return label;
		}
	}
}
