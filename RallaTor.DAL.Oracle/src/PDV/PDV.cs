/*
 * Sets up this OracleDAL subclass, hooking and immediately running its query-loading handler.
 */
using System.ComponentModel;

namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV : OracleDAL
    {
        private System.ComponentModel.IContainer components = null;

        public PDV()
        {
            InitializeComponent();

            OnLoadQueries += new OnLoadQueriesEventHandler(PDV_OnLoadQueries);
            // Runs the handler now, not only on later events.
            PDV_OnLoadQueries();
        }
    }
}
