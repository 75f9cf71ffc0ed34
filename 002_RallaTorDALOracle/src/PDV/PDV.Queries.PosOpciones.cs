namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// The sale screen's other options (frmMainPOS.3.cs): the order's Credi-E customer (Alt+W).
        /// </summary>
        private void LoadPosOpcionesQueries()
        {
            //******* Cliente CrediE (btnCliCredie_Click) ***********
            // The customer that stands for Credi-E (parameter SCCE); the order linked to it, and back to the
            // walk-in customer (NSCF) when unlinked.
            base.QueryMap.Add("C_CliCrediE", "SELECT NVL(TO_NUMBER(CG_F_PARAMETER_VALUE('SCCE')), 0) FROM DUAL");
            base.QueryMap.Add("WMS_ASocioCrediE", @"
			UPDATE WMS_DOCUMENTOS SET SOCIO = TO_NUMBER(CG_F_PARAMETER_VALUE('SCCE')) WHERE DOCUMENTO = &&pDOCUMENTO&&");
            base.QueryMap.Add("WMS_ESocioCrediE", @"
			UPDATE WMS_DOCUMENTOS SET SOCIO = TO_NUMBER(CG_F_PARAMETER_VALUE('NSCF')) WHERE DOCUMENTO = &&pDOCUMENTO&&");
        }
    }
}
