using DevExpress.XtraReports.UI;
using RallaTor.Model.Reports;

namespace RallaTor.Reports.BaseReports
{
	/// <summary>
	/// A voucher or gift certificate (document VALE, frmPayments' vouchers): its kind, number, amount, expiry, customer
	/// and the names it is made out to and from (TDA_V_VALES, by the caller's VALE).
	/// </summary>
	public class XRVale : XtraReport {
		private DsVale dsVale1 = new DsVale();
		private XRLabel lblTipo, lblVale, lblMonto, lblVence, lblCliente, lblANombreDe, lblDeParteDe;

		public XRVale() {
			DataSource = dsVale1;
			lblTipo = Etiqueta( "TDA_V_VALES.DESC_TIPO" );
			lblVale = Etiqueta( "TDA_V_VALES.VALE" );
			lblMonto = Etiqueta( "TDA_V_VALES.MONTO" );
			lblVence = Etiqueta( "TDA_V_VALES.VENCE_EL" );
			lblCliente = Etiqueta( "TDA_V_VALES.NOMBRE" );
			lblANombreDe = Etiqueta( "TDA_V_VALES.A_NOMBRE_DE" );
			lblDeParteDe = Etiqueta( "TDA_V_VALES.DE_PARTE_DE" );
		}

		private XRLabel Etiqueta( string campo ) {
			XRLabel l = new XRLabel();
			l.DataBindings.Add( new XRBinding( "Text", dsVale1, campo ) );
			return l;
		}
	}
}
