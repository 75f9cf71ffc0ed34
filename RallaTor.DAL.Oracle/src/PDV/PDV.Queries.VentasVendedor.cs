/*
 * Holds two SQL texts for sales by salesperson over an inclusive DD/MM/YYYY range: a summary row
 * for each salesperson, and the invoices of one of them. Both use the same date filter.
 */
namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Ventas por Vendedor (frmVendorSales, login F4): the invoiced sales of a date range (DD/MM/YYYY) by
        /// salesperson (TDA_V_VENTAS_VENDEDOR), and the invoices of one salesperson.
        /// </summary>
        private void LoadVentasVendedorQueries()
        {
            // Date filters sit in the LEFT JOIN, not in WHERE, so salespeople without sales still
            // appear with 0 invoices and 0 total. Adding one day to HASTA includes that whole day.
            // COUNT(DISTINCT) counts an invoice once across its rows.
            base.QueryMap.Add("VentasPorVendedor", @"
			SELECT u.USUARIO VENDEDOR, u.NOMBRES || ' ' || u.APELLIDOS NOMBRE, COUNT(DISTINCT v.DOCUMENTO) FACTURAS, NVL(SUM(v.MONTO), 0) TOTAL
			FROM   WMS_USUARIOS u
			       LEFT JOIN TDA_V_VENTAS_VENDEDOR v ON v.VENDEDOR = u.USUARIO
			             AND v.FECHA_EMISION >= TO_DATE('&&DESDE&&', 'DD/MM/YYYY') AND v.FECHA_EMISION < TO_DATE('&&HASTA&&', 'DD/MM/YYYY') + INTERVAL '1' DAY
			WHERE  u.VENDEDOR = 'X'
			GROUP BY u.USUARIO, u.NOMBRES, u.APELLIDOS
			ORDER BY TOTAL DESC, NOMBRE");

            // The view can have several rows per invoice. Grouping sums them so each invoice is
            // listed once with its total amount.
            base.QueryMap.Add("FacturasVendedor", @"
			SELECT v.DOCUMENTO, v.SERIE, v.NO_DOCUMENTO, v.FECHA_EMISION, v.NOMBRE, SUM(v.MONTO) MONTO
			FROM   TDA_V_VENTAS_VENDEDOR v
			WHERE  v.VENDEDOR = '&&VENDEDOR&&'
			AND    v.FECHA_EMISION >= TO_DATE('&&DESDE&&', 'DD/MM/YYYY') AND v.FECHA_EMISION < TO_DATE('&&HASTA&&', 'DD/MM/YYYY') + INTERVAL '1' DAY
			GROUP BY v.DOCUMENTO, v.SERIE, v.NO_DOCUMENTO, v.FECHA_EMISION, v.NOMBRE
			ORDER BY v.FECHA_EMISION, v.NO_DOCUMENTO");
        }
    }
}
