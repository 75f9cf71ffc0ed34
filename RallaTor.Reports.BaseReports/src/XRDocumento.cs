using DevExpress.XtraReports.UI;
using RallaTor.Model.Reports;

namespace RallaTor.Reports.BaseReports
{
	/// <summary>
	/// A printed document of the POS (the quotation, code COTI): its header and totals
	/// (TDA_V_REP_DOCUMENTOS), its lines (TDA_V_REP_DET_DOCUMENTOS) and the products that complement
	/// them (DESCRIPCION_COMPLEMENTARIOS), each read by XRBase with the caller's parameters.
	/// </summary>
	public class XRDocumento : XtraReport {
		private DsDocReports dsDocReports1 = new DsDocReports();
		private XRLabel lblDocumento, lblCliente, lblNit, lblFecha, lblSubtotal, lblDescuento, lblTotal;
		private XRLabel lblSku, lblDescripcion, lblCantidad, lblPrecio, lblTotalLinea, lblComplementarios;

		public XRDocumento() {
			DataSource = dsDocReports1;
			lblDocumento = Etiqueta( "TDA_V_REP_DOCUMENTOS.DESCRIPCION" );
			lblCliente = Etiqueta( "TDA_V_REP_DOCUMENTOS.NOMBRE" );
			lblNit = Etiqueta( "TDA_V_REP_DOCUMENTOS.NIT" );
			lblFecha = Etiqueta( "TDA_V_REP_DOCUMENTOS.FECHA_EMISION" );
			lblSubtotal = Etiqueta( "TDA_V_REP_DOCUMENTOS.TOTAL_SIN_DESC" );
			lblDescuento = Etiqueta( "TDA_V_REP_DOCUMENTOS.TOTAL_DESCUENTO" );
			lblTotal = Etiqueta( "TDA_V_REP_DOCUMENTOS.TOTAL" );
			lblSku = Etiqueta( "TDA_V_REP_DET_DOCUMENTOS.SKU_ALTERNO" );
			lblDescripcion = Etiqueta( "TDA_V_REP_DET_DOCUMENTOS.DESCRIPCION" );
			lblCantidad = Etiqueta( "TDA_V_REP_DET_DOCUMENTOS.CANTIDAD" );
			lblPrecio = Etiqueta( "TDA_V_REP_DET_DOCUMENTOS.PRECIO_UNITARIO" );
			lblTotalLinea = Etiqueta( "TDA_V_REP_DET_DOCUMENTOS.TOTAL_LINEA" );
			lblComplementarios = Etiqueta( "DESCRIPCION_COMPLEMENTARIOS.TEXTO" );
		}

		private XRLabel Etiqueta( string campo ) {
			XRLabel l = new XRLabel();
			l.DataBindings.Add( new XRBinding( "Text", dsDocReports1, campo ) );
			return l;
		}
	}
}
