/*
 * Declares RowUpdated handlers for three Oracle data adapters of PDV, matching the event that
 * fires after each row's update command runs; their bodies are empty.
 */
using System.Data.OracleClient;
using System.Windows.Forms;


namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV : OracleDAL 
    {
        /// <summary>
        /// Because it is private, only code in PDV's partial parts can subscribe it to an adapter.
        /// </summary>
        private void adpDocumentos_RowUpdated(object sender, OracleRowUpdatedEventArgs e)
        {
            
        }

        private void adpFacturasAProcesar_RowUpdated(object sender, OracleRowUpdatedEventArgs e)
        {
            
        }

        private void adpArqueos_RowUpdated(object sender, OracleRowUpdatedEventArgs e)
        {
            
        }
    }
}
