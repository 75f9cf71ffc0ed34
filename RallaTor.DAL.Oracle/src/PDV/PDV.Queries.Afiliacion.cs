namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Afiliacion (login Alt+F6, frmAfiliacion): the cardholder's address lists, the store's points cardholders
        /// (enrolled, modified, their card replaced, their Credi-E customer), the associations they belong to and the
        /// history of their card's category.
        /// </summary>
        private void LoadAfiliacionQueries()
        {
            // Provinces; the list position of the default one (0 when none is marked); a province's cantons; a canton's districts.
            base.QueryMap.Add("PROVINCIAS", "SELECT PROVINCIA FROM WMS_PROVINCIAS ORDER BY PROVINCIA");
            base.QueryMap.Add("PROVDEFECTO", @"
			SELECT COUNT(1) FROM WMS_PROVINCIAS WHERE PROVINCIA < (SELECT MIN(PROVINCIA) FROM WMS_PROVINCIAS WHERE POR_DEFECTO = 'S')");
            base.QueryMap.Add("CANTONES", @"
			SELECT DISTINCT CANTON FROM WMS_DISTRITOS WHERE PROVINCIA = '&&pPROVINCIA&&' ORDER BY CANTON");
            base.QueryMap.Add("DISTRITOS", @"
			SELECT DISTRITO FROM WMS_DISTRITOS WHERE PROVINCIA = '&&pPROVINCIA&&' AND CANTON = '&&pCANTON&&' ORDER BY DISTRITO");

            // The cardholder enrolled (after the points service accepted it), modified, and the card replaced.
            base.QueryMap.Add("WMS_IClienteMisPts", @"
			INSERT INTO WMS_CLIENTES_PUNTOS (TARJETA, CEDULA, NOMBRE, APELLIDO1, APELLIDO2, TELEFONO1, TELEFONO2, EMAIL, FECHA_NAC, GENERO,
			       PROVINCIA, CANTON, DISTRITO, PERTENECE_A, CAJERO, CREADO_EL)
			VALUES ('&&pTARJETA&&', '&&pCEDULA&&', '&&pNOMBRE&&', '&&pAPELLIDO1&&', '&&pAPELLIDO2&&', '&&pTELEFONO1&&', '&&pTELEFONO2&&',
			       '&&pEMAIL&&', '&&pFECHA_NAC&&', '&&pGENERO&&', '&&pPROVINCIA&&', '&&pCANTON&&', '&&pDISTRITO&&', '&&pPERTENECE_A&&',
			       '&&pCAJERO&&', SYSDATE)");
            base.QueryMap.Add("WMS_AClienteMisPts", @"
			UPDATE WMS_CLIENTES_PUNTOS SET CEDULA = '&&pCEDULA&&', NOMBRE = '&&pNOMBRE&&', APELLIDO1 = '&&pAPELLIDO1&&', APELLIDO2 = '&&pAPELLIDO2&&',
			       TELEFONO1 = '&&pTELEFONO1&&', TELEFONO2 = '&&pTELEFONO2&&', EMAIL = '&&pEMAIL&&', FECHA_NAC = '&&pFECHA_NAC&&',
			       GENERO = '&&pGENERO&&', PROVINCIA = '&&pPROVINCIA&&', CANTON = '&&pCANTON&&', DISTRITO = '&&pDISTRITO&&',
			       PERTENECE_A = '&&pPERTENECE_A&&', CAJERO = '&&pCAJERO&&', MODIFICADO_EL = SYSDATE
			WHERE  TARJETA = '&&pTARJETA&&'");
            base.QueryMap.Add("wms_RPlasticoMisPts", @"
			UPDATE WMS_CLIENTES_PUNTOS SET TARJETA = '&&pNEWTARJETA&&', MODIFICADO_EL = SYSDATE WHERE TARJETA = '&&pTARJETA&&'");

            // The cardholder by card or by cédula: cédula, card, name, first and second surname (read by position).
            base.QueryMap.Add("ClixTarjPts", @"
			SELECT CEDULA, TARJETA, NOMBRE, APELLIDO1, APELLIDO2 FROM WMS_CLIENTES_PUNTOS WHERE TARJETA = '&&pTarj&&'");
            base.QueryMap.Add("ClixCedPts", @"
			SELECT CEDULA, TARJETA, NOMBRE, APELLIDO1, APELLIDO2 FROM WMS_CLIENTES_PUNTOS WHERE CEDULA = '&&pCed&&'");

            // Associations (CG_REF_CODES 'ASOCIACIONES': name, its code in RV_MPCC01); the cardholder's, by cédula or card:
            // cédula, code, name (read by position); linked and unlinked.
            base.QueryMap.Add("ASOC", @"
			SELECT RV_MEANING, RV_MPCC01 FROM CG_REF_CODES WHERE RV_DOMAIN = 'ASOCIACIONES' ORDER BY RV_MEANING");
            base.QueryMap.Add("ASOxCedPts", @"
			SELECT a.CEDULA, a.SOCIO, r.RV_MEANING ASOCIACION
			FROM   WMS_ASOCIACIONES_CLIENTE a LEFT JOIN CG_REF_CODES r ON r.RV_DOMAIN = 'ASOCIACIONES' AND r.RV_MPCC01 = a.SOCIO
			WHERE  a.CEDULA = '&&pCed&&' ORDER BY a.SOCIO");
            base.QueryMap.Add("ASOxTarjPts", @"
			SELECT a.CEDULA, a.SOCIO, r.RV_MEANING ASOCIACION
			FROM   WMS_ASOCIACIONES_CLIENTE a LEFT JOIN CG_REF_CODES r ON r.RV_DOMAIN = 'ASOCIACIONES' AND r.RV_MPCC01 = a.SOCIO
			WHERE  a.CEDULA IN (SELECT CEDULA FROM WMS_CLIENTES_PUNTOS WHERE TARJETA = '&&pTarj&&') ORDER BY a.SOCIO");
            base.QueryMap.Add("WMS_IASOCli", @"
			INSERT INTO WMS_ASOCIACIONES_CLIENTE (CEDULA, SOCIO, CREADO_EL) SELECT '&&pCEDULA&&', '&&pSOCIO&&', SYSDATE FROM DUAL
			WHERE NOT EXISTS (SELECT 1 FROM WMS_ASOCIACIONES_CLIENTE WHERE CEDULA = '&&pCEDULA&&' AND SOCIO = '&&pSOCIO&&')");
            base.QueryMap.Add("WMS_EASOCli", @"
			DELETE FROM WMS_ASOCIACIONES_CLIENTE WHERE CEDULA = '&&pCEDULA&&' AND SOCIO = '&&pSOCIO&&'");

            // The card's category changes (panel Subir Nivel), the latest first.
            base.QueryMap.Add("HistCategoriaTarjeta", @"
			SELECT FECHA, ANTERIOR, NUEVO, MOVIMIENTO FROM PTS_HISTORIAL_CATEGORIAS WHERE TARJETA = '&&pTARJETA&&' ORDER BY FECHA DESC");

            // The Credi-E customer (NIT) of the card; linked by the user (an empty NIT unlinks it).
            base.QueryMap.Add("WMS_CLITARJPTSCREDIE", @"
			SELECT NIT_CREDIE FROM WMS_CLIENTES_PUNTOS WHERE TARJETA = '&&pTARJETA&&' AND NIT_CREDIE IS NOT NULL");
            base.QueryMap.Add("WMS_P_ACrediEPts", @"
			UPDATE WMS_CLIENTES_PUNTOS SET NIT_CREDIE = '&&pNIT_CREDIE&&', USR_ASO_CREDIE = '&&pUSR_ASO&&', MODIFICADO_EL = SYSDATE
			WHERE  TARJETA = '&&pTARJETA&&'");
        }
    }
}
