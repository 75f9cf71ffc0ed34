using DevExpress.XtraReports.UI;
using RallaTor.Model.Reports;

namespace RallaTor.Reports.BaseReports
{
	/// <summary>
	/// The promissory note of an invoice in instalments (document PAGARE, frmPayments' ImprimirPagare): the invoice, its
	/// customer, its total and its instalments (TDA_V_REP_PREIMPRESOS, as the caller loads it).
	/// </summary>
	public class XRPagare : XtraReport {
		private DsRepPreimpresos dsRepPreimpresos1 = new DsRepPreimpresos();
		private XRLabel lblSerie, lblFactura, lblFecha, lblCliente, lblNit, lblTotal, lblPagos, lblCuota, lblUltima, lblPrimera;

		public XRPagare() {
			DataSource = dsRepPreimpresos1;
			lblSerie = Etiqueta( "TDA_V_REP_PREIMPRESOS.SERIE" );
			lblFactura = Etiqueta( "TDA_V_REP_PREIMPRESOS.NO_DOCUMENTO" );
			lblFecha = Etiqueta( "TDA_V_REP_PREIMPRESOS.FECHA_EMISION" );
			lblCliente = Etiqueta( "TDA_V_REP_PREIMPRESOS.NOMBRE" );
			lblNit = Etiqueta( "TDA_V_REP_PREIMPRESOS.NIT" );
			lblTotal = Etiqueta( "TDA_V_REP_PREIMPRESOS.TOTAL" );
			lblPagos = Etiqueta( "TDA_V_REP_PREIMPRESOS.CANTIDAD_PAGOS" );
			lblCuota = Etiqueta( "TDA_V_REP_PREIMPRESOS.CUOTAS" );
			lblUltima = Etiqueta( "TDA_V_REP_PREIMPRESOS.ULTIMA_CUOTA" );
			lblPrimera = Etiqueta( "TDA_V_REP_PREIMPRESOS.FECHA_PRIMERA_CUOTA" );
		}

		private XRLabel Etiqueta( string campo ) {
			XRLabel l = new XRLabel();
			l.DataBindings.Add( new XRBinding( "Text", dsRepPreimpresos1, campo ) );
			return l;
		}
	}
}
