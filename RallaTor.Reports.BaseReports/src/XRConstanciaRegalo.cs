using DevExpress.XtraReports.UI;
using RallaTor.Model.Reports;

namespace RallaTor.Reports.BaseReports
{
	/// <summary>
	/// The gift receipt of an invoice (code CREG): the invoice and its customer (TDA_V_REP_DOCUMENTOS) and the
	/// products given (TDA_V_REP_DET_DOCUMENTOS, the lines the caller loads), without prices.
	/// </summary>
	public class XRConstanciaRegalo : XtraReport {
		private DsDocReports dsDocReports1 = new DsDocReports();
		private XRLabel lblSerie, lblFactura, lblFecha, lblCliente, lblSku, lblDescripcion, lblCantidad;

		public XRConstanciaRegalo() {
			DataSource = dsDocReports1;
			lblSerie = Etiqueta( "TDA_V_REP_DOCUMENTOS.SERIE" );
			lblFactura = Etiqueta( "TDA_V_REP_DOCUMENTOS.NO_DOCUMENTO" );
			lblFecha = Etiqueta( "TDA_V_REP_DOCUMENTOS.FECHA_EMISION" );
			lblCliente = Etiqueta( "TDA_V_REP_DOCUMENTOS.NOMBRE" );
			lblSku = Etiqueta( "TDA_V_REP_DET_DOCUMENTOS.SKU_ALTERNO" );
			lblDescripcion = Etiqueta( "TDA_V_REP_DET_DOCUMENTOS.DESCRIPCION" );
			lblCantidad = Etiqueta( "TDA_V_REP_DET_DOCUMENTOS.CANTIDAD" );
		}

		private XRLabel Etiqueta( string campo ) {
			XRLabel l = new XRLabel();
			l.DataBindings.Add( new XRBinding( "Text", dsDocReports1, campo ) );
			return l;
		}
	}
}
