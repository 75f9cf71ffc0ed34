/*
 * Named queries with QueryParams drive every read. GetCount counts rows, and the getTypedDataSet
 * family fills a DataSet of the given type and table, optionally on a named connection and between
 * two record numbers. The update methods send a changed DataSet back.
 */
using System;
using System.Data;
using RallaTor.Utils;

namespace RallaTor.Model
{
    /// <summary>
    /// Operaciones del servidor de negocio (BLLServer) que usan los controles y los reportes.
    /// </summary>
    public interface IBLL
    {
        string DefaultConnName { get; }
        int ExecuteSql(string queryName, QueryParams pList, string module);
        long GetCount(Type dsType, string tableName, QueryParams pList, string pQueryName);
        DataSet getConnTypedDataSet(Type dsType, string tableName, string connName, long startRecord, long endRecord, QueryParams pList, string pQueryName);
        DataSet getConnTypedDataSet(Type dsType, string tableName, string connName, QueryParams pList);
        DataSet getTypedDataSet(Type dsType, string tableName, QueryParams pList, string pQueryName);
        DataSet updateDataSet(DataSet ds);
        DataSet updateConnDataSet(DataSet ds, string connName);
    }
}
