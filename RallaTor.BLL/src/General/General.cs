/*
 * Reads the current value of a named internal sequence, advances it and hands the read value back
 * through the caller's DataSet, all inside one transaction that is rolled back on any failure.
 */
using System;
using System.Xml.Serialization;
using RallaTor.DAL;
using RallaTor.Utils;
using System.Data;

namespace RallaTor.BLL.General
{
    public class General
    {
        public General()
        {
        }
        public static void GetNextCodeControlValue(BLLServer bllInstance, IDAL moduleInstance, ref DataSet param) {
            try {
				QueryParams pars = new QueryParams();
				moduleInstance.BeginTransaction();								

				DataTable dt = param.Tables[0];
				DataRow r = dt.Rows[0];
				string codigo = r[0].ToString();

				pars.AddReplaceParam("CODIGO", Helpers.scm(codigo));
				// Nvl maps a missing value to -1. The read happens before upd_internal_sequence,
				// so the caller gets the value from before the update.
				int i = Convert.ToInt32(Helpers.Nvl(bllInstance.GetSingleValue("internal_sequence", pars, "General"), -1));
		
				bllInstance.ExecuteSql("upd_internal_sequence", pars, "General");

				// The result goes into a new row of the same table, after the row that held the
				// code.
				dt.Rows.Add(i.ToString());
				dt.AcceptChanges();

				moduleInstance.Commit();
			} catch (Exception error) {
				moduleInstance.Rollback();
				throw new Exception(error.Message); 
			}
		}
    }
}
