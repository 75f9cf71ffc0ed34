/*
 * Declares the data-access contract that the program's database back ends implement. It covers
 * nested transaction bracketing, single SQL statements, connections looked up by name, the select
 * and paging adapters, and filling or updating a DataSet from those adapters. It also exposes a
 * map of SQL templates that the OnLoadQueries event fills.
 */
namespace RallaTor.DAL
{
	using System.Data;
	using System.Data.SqlClient;
	using System.Windows.Forms;
	using System.Collections;


	#region EventHandler
	/// <summary>
	/// Takes no arguments. Implementers raise it to build QueryMap.
	/// </summary>
	public delegate void OnLoadQueriesEventHandler();
	#endregion
	/// <summary>
	/// Descripción breve de IDAL.
	/// </summary>
	public interface IDAL{
		void BeginTransaction();
		void Commit();
		void Rollback();
		void Update(IDataAdapter adp, ref DataSet ds);

		int ExecuteNonQuery(string sql);
		object ExecuteScalar(string sql);
		object ExecuteScalar(string sql, bool hidden);

		event OnLoadQueriesEventHandler OnLoadQueries;

		Hashtable QueryMap {get;set;}

		bool Connect(string connName);
		string ConnectionString(string connName);
		IDbConnection Connection{get;}
		IDataAdapter SelectAdapter{get;}
		IDataAdapter PagingAdapter{get;}
		IDbCommand SingleCommand{get;}
		string FindSelectCmdText(string pTableName);
		string FindQueryInDB(string pQueryName);
		string SetSelectCommand(string sql);
		/// <summary>
		/// startRecord and endRecord bound the page of rows the paging adapter returns.
		/// </summary>
		string SetSelectCommand(string sql, long startRecord, long endRecord);

		IDataAdapter FindAdapter(string pTableName);
		DataSet FillDataSet(DataSet ds, IDataAdapter adapter);
		DataSet FillDataSet(DataSet ds, string pTableName, IDataAdapter adapter);
	}
}
