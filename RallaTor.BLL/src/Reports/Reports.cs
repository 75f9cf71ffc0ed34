/*
 * Refreshes the warranty-printing table of a caller-supplied typed DataSet. Within one transaction
 * it runs a stored statement for a document and SKU, then reloads the view rows into that DataSet.
 */
using System;
using RallaTor.DAL;
using RallaTor.Utils;
using RallaTor.Model;
using RallaTor.Model.Reports;

namespace RallaTor.BLL.Reports
{
    public class Reports
    {
        public Reports()
        {
        }

        /// <summary>
        /// pArgs must hold the DsRepGarantia, the document and the SKU, in that order.
        /// </summary>
        public static void ImpresionGarantias(BLLServer bllInstance, IDAL moduleInstance, ref object[] pArgs)
        {
            try
            {
                moduleInstance.BeginTransaction();

                DsRepGarantia rp = (DsRepGarantia)pArgs[0];
                QueryParams pars = new QueryParams();

                pars.Clear();
                pars.AddReplaceParam("DOCUMENTO", pArgs[1].ToString());
                // A null SKU is sent as the literal text SKU.
                pars.AddReplaceParam("SKU", Helpers.Nvl(pArgs[2], "SKU").ToString());

                bllInstance.ExecuteSql("ExecImpresionGarantias", pars, "Reports");

                // Clearing before Merge leaves only rows from this query, with no stale rows from
                // an earlier call.
                rp.TDA_V_IMPRESION_GARANTIAS.Clear();
                rp.Merge(bllInstance.getTypedDataSet(pArgs[0].GetType(), rp.TDA_V_IMPRESION_GARANTIAS.TableName, pars, "dsGarantias.TDA_V_IMPRESION_GARANTIAS"));
                rp.AcceptChanges();

                moduleInstance.Commit();
            }
            catch (Exception error)
            {
                moduleInstance.Rollback();
                throw new Exception(error.Message);
            }
        }
    }
}
