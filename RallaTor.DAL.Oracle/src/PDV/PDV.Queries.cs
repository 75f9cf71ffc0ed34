/*
 * Fills the shared QueryMap for the PDV module. PDV_OnLoadQueries runs each module's loader and
 * then adds the price console queries itself. Every query is SQL text whose &&NAME&& markers are
 * filled by name from the caller's parameters. GetSkus finds the product by alternate code or
 * barcode, and the other console queries take the internal SKU, a column that GetSkus returns.
 */
namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Agrega las consultas del módulo al QueryMap que ya armó la clase base.
        /// </summary>
        private void PDV_OnLoadQueries()
        {
            // Every loader adds to this one map, keyed by query name, and callers look queries up
            // by these exact names, such as Traducciones or GetSkus.
            LoadVentaQueries();
            LoadCierreQueries();
            LoadDescuentosQueries();
            LoadPagoQueries();
            LoadMediosPagoQueries();
            LoadValesQueries();
            LoadTasasCambioQueries();
            LoadVentasVendedorQueries();
            LoadAnulacionesQueries();
            LoadReimpresionesQueries();
            LoadPosOpcionesQueries();
            LoadDatosClienteQueries();
            LoadLineaQueries();
            LoadFacturasQueries();
            LoadPedidoQueries();
            LoadAnticiposQueries();
            LoadCobroFacturasQueries();
            LoadNotasCreditoQueries();
            LoadConsolidacionQueries();
            LoadDevolucionesQueries();
            LoadPedidosQueries();
            LoadRetirosQueries();
            LoadArqueoQueries();
            LoadRegCajeroQueries();
            LoadIdiomasQueries();
            LoadCrediCuotasQueries();
            LoadCierreTarjetasQueries();
            LoadCierreConsolidadoQueries();
            LoadPagoServiciosQueries();
            LoadServiciosBNQueries();
            LoadWesternUnionQueries();
            LoadPuntosQueries();
            LoadClaroNicaraguaQueries();
            LoadAfiliacionQueries();
            LoadCredixQueries();
            LoadCrediEQueries();
            LoadMonederoQueries();
            LoadVouchersQueries();
            //******* Consola de precios (frmPricesConsole) ***********
            // Producto por código o código de barras, con su precio en moneda base y alterna: el de la lista de precios
            // del cliente (catálogo CSS1), o su precio base donde la lista no tiene.
            base.QueryMap.Add("GetSkus", @"
			SELECT SKU, SKU_ALTERNO, DESCRIPCION, DESCRIPCION_LARGA, PRECIO_BASE,
			       ROUND(wms_f_equivalencia('M', wms_f_moneda_base, wms_f_moneda_alterna, PRECIO_BASE), 2) PRECIO_BASE_ALTERNA
			FROM  (SELECT SKU, SKU_ALTERNO, DESCRIPCION, DESCRIPCION_LARGA,
			              NVL((SELECT wms_f_precio_moneda_base(x.PRECIO, NVL(x.MONEDA_PRECIO, k.MONEDA_PRECIO_BASE))
			                   FROM   WMS_SKUS_X_CLASIFICACION x
			                   WHERE  x.SKU = k.SKU
			                   AND    x.CLASIFICACION = (SELECT MIN(CLASIFICACION) FROM WMS_SOCIOS_X_CLASIFICACION c
			                                             WHERE c.SOCIO = &&SOCIO&& AND c.CATALOGO = TO_NUMBER(CG_F_PARAMETER_VALUE('CSS1')))),
			                  wms_f_precio_moneda_base(PRECIO_BASE, MONEDA_PRECIO_BASE)) PRECIO_BASE
			       FROM   WMS_SKUS k
			       WHERE  SKU_ALTERNO = '&&SKU_ALTERNO&&' OR CODIGO_BARRAS = '&&SKU_ALTERNO&&') s");

            // Gives the stock of the SKU per warehouse, summed over its inventory rows. DISPONIBLE
            // is existence minus outflows, with nulls counted as 0, so EXISTENCIA 10 and EGRESOS 3
            // give 7. The join leaves out warehouses that have no inventory row for the SKU.
            base.QueryMap.Add("DsPDV.EXISTENCIA_TIENDAS", @"
			SELECT b.BODEGA, b.NOMBRE, b.BODEGA_PADRE, SUM(NVL(i.EXISTENCIA, 0)) EXISTENCIA, SUM(NVL(i.INGRESOS, 0)) INGRESOS,
			       SUM(NVL(i.EGRESOS, 0)) EGRESOS, SUM(NVL(i.EXISTENCIA, 0) - NVL(i.EGRESOS, 0)) DISPONIBLE
			FROM   WMS_BODEGAS b, WMS_INVENTARIOS i
			WHERE  i.BODEGA = b.BODEGA
			AND    i.SKU = &&SKU&&
			GROUP BY b.BODEGA, b.NOMBRE, b.BODEGA_PADRE");

            // Llena TMP_ARBOL_SKU con el SKU y su contenido; BLL PDV.FillSkuTree lo lee después.
            base.QueryMap.Add("ArmarArbol", "BEGIN wms_p_armar_arbol(&&SKU&&); END;");

            // Lists the equivalent SKUs of the given SKU, shown by their own alternate code and
            // description, with the link's type and equivalence percentage.
            base.QueryMap.Add("DsPDV.SKUS_EQUIVALENTES", @"
			SELECT k.SKU_ALTERNO, k.DESCRIPCION, e.TIPO, e.PORCENTAJE_EQUIVALENCIA
			FROM   WMS_SKUS_EQUIVALENTES e, WMS_SKUS k
			WHERE  k.SKU = e.SKU_EQUIVALENTE
			AND    e.SKU = &&SKU&&
			ORDER BY k.SKU_ALTERNO");

            // Lists complementary SKUs, with each base price converted by wms_f_precio_moneda_base
            // from the currency that price is stored in.
            base.QueryMap.Add("DsPDV.SKUS_COMPLEMENTARIOS", @"
			SELECT k.SKU_ALTERNO, k.DESCRIPCION, c.TIPO, wms_f_precio_moneda_base(k.PRECIO_BASE, k.MONEDA_PRECIO_BASE) PRECIO
			FROM   WMS_SKUS_COMPLEMENTARIOS c, WMS_SKUS k
			WHERE  k.SKU = c.SKU_COMPLEMENTARIO
			AND    c.SKU = &&SKU&&
			ORDER BY k.SKU_ALTERNO");

            // Lists the classifications the SKU belongs to, sorted by description.
            base.QueryMap.Add("ClasificacionesSkus", @"
			SELECT c.CLASIFICACION, c.DESCRIPCION
			FROM   WMS_SKUS_X_CLASIFICACION x, WMS_CLASIFICACIONES c
			WHERE  c.CLASIFICACION = x.CLASIFICACION
			AND    x.SKU = &&SKU&&
			ORDER BY c.DESCRIPCION");
        }
    }
}
