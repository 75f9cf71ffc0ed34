namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// DatosCliente: the customer and document data of the order (FrmDatosProducto, F3), its finder
        /// (frmFindCustomer), the customer's invoice history (frmHistoricoFactSocio, F9) and the customer
        /// registration (FrmRegCliente, Alt+F9). The classifications of catalog n are the children of the
        /// classification in parameter CSSn; WMS_SOCIOS_X_CLASIFICACION.CATALOGO holds that classification.
        /// </summary>
        private void LoadDatosClienteQueries()
        {
            base.QueryMap.Add("EsUsuarioVendedor", @"
			SELECT CASE WHEN MAX(VENDEDOR) = 'X' THEN 'S' ELSE 'N' END FROM WMS_USUARIOS WHERE USUARIO = '&&USUARIO&&'");

            base.QueryMap.Add("DsGeneral.SBOEstados", @"
			SELECT RV_LOW_VALUE ESTADO, RV_MEANING DESCRIPCION FROM CG_REF_CODES WHERE RV_DOMAIN = 'ESTADO' ORDER BY RV_MEANING");

            for (int i = 1; i <= 5; i++)
                base.QueryMap.Add("DsPDV.Clasificacion" + i, @"
			SELECT CLASIFICACION, DESCRIPCION FROM WMS_CLASIFICACIONES
			WHERE  PADRE = TO_NUMBER(CG_F_PARAMETER_VALUE('CSS" + i + @"'))
			ORDER BY DESCRIPCION");

            // The customer as FillBySocio reads it, found by its NIT.
            base.QueryMap.Add("CustomerByNIT", base.QueryMap["FillBySocio"].ToString().Replace("s.SOCIO = &&SOCIO&&", "s.NIT = '&&NIT&&'"));

            base.QueryMap.Add("BuscarClientes", @"
			SELECT SOCIO, SOCIO_ALTERNO, NIT, NOMBRE, TELEFONOS, DIRECCION1
			FROM   WMS_SOCIOS
			WHERE  CLIENTE IS NOT NULL " + RallaTor.Utils.QueryParams.PredefinedTags.ToolbarTag + @"
			ORDER BY NOMBRE");

            base.QueryMap.Add("HistoricoFacturasSocio", @"
			SELECT SERIE, FACTURA, FECHA_EMISION, TIENDA, SKU_ALTERNO, DESCRIPCION, CANTIDAD
			FROM   TDA_V_HISTORIAL_FACTURAS_SOCIO
			WHERE  SOCIO = &&SOCIO&&
			ORDER BY FECHA_EMISION DESC, FACTURA, SKU_ALTERNO");

            // 0 when the order already has a customer of another sales channel (the customer's classification in
            // the catalog of the seller's sales force, as General CanalVenta reads it).
            base.QueryMap.Add("ValidarCambioCanal", @"
			SELECT CASE WHEN NVL(n.CANAL, 0) = NVL(a.CANAL, 0) THEN 1 ELSE 0 END
			FROM  (SELECT MIN(c.CLASIFICACION) CANAL FROM WMS_USUARIOS u, WMS_SOCIOS_X_CLASIFICACION c
			       WHERE  u.USUARIO = '&&USUARIO&&' AND c.CATALOGO = u.FUERZA_VENTAS AND c.SOCIO = &&SOCIO&&) n,
			      (SELECT MIN(c.CLASIFICACION) CANAL FROM WMS_USUARIOS u, WMS_SOCIOS_X_CLASIFICACION c, WMS_DOCUMENTOS d
			       WHERE  u.USUARIO = '&&USUARIO&&' AND c.CATALOGO = u.FUERZA_VENTAS AND c.SOCIO = d.SOCIO
			       AND    d.DOCUMENTO = &&DOCUMENTO&&) a");

            // A new customer gets the walk-in customer's (NSCF) classifications in the catalogs it has none of.
            base.QueryMap.Add("ClasificarClientes", @"
			INSERT INTO WMS_SOCIOS_X_CLASIFICACION (SOCIO, CATALOGO, CLASIFICACION)
			SELECT &&SOCIO&&, c.CATALOGO, c.CLASIFICACION
			FROM   WMS_SOCIOS_X_CLASIFICACION c
			WHERE  c.SOCIO = TO_NUMBER(CG_F_PARAMETER_VALUE('NSCF'))
			AND    NOT EXISTS (SELECT 1 FROM WMS_SOCIOS_X_CLASIFICACION x WHERE x.SOCIO = &&SOCIO&& AND x.CATALOGO = c.CATALOGO)");

            // The statement the caller wrote.
            base.QueryMap.Add("RunGenericStatement", "&&STATEMENT&&");

            // 1 for the walk-in customer's NIT, whose data is read-only.
            base.QueryMap.Add("Restriccion_edit_cf", @"
			SELECT COUNT(1) FROM WMS_SOCIOS WHERE NIT = '&&NIT&&' AND SOCIO = TO_NUMBER(CG_F_PARAMETER_VALUE('NSCF'))");

            base.QueryMap.Add("ObtenerRegion", @"
			SELECT MAX(DESCRIPCION) FROM WMS_CLASIFICACIONES WHERE CLASIFICACION = &&REGION&&");

            // The invoice FrmRegCliente registered a customer for after paying is put in that customer's name.
            base.QueryMap.Add("RegistrarClienteDocumento", @"
			UPDATE WMS_DOCUMENTOS SET SOCIO = &&SOCIO&& WHERE DOCUMENTO = &&DOCUMENTO&&");

            base.QueryMap.Add("DescripcionClasificacion", @"
			SELECT DESCRIPCION FROM WMS_CLASIFICACIONES WHERE CLASIFICACION = &&CLASIFICACION&&");
        }
    }
}
