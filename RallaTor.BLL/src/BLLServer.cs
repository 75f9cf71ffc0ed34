/*
 * Acts as the business-layer gateway between callers and database access modules. Every public
 * call picks a connection name, either the stored default or one passed in, then creates, connects
 * and caches a DAL module under the key module name plus connection name. It resolves SQL text by
 * query name and rewrites it for parameters, ranking, paging or totals before filling a DataSet or
 * running a scalar or non-query command. Default-connection overloads mostly just check that a
 * default exists and forward to the Conn overloads, which hold the real logic. Typed DataSet
 * instances are cached per type and cleared on reuse. Updates pass through any subclass of the
 * DataSet type found in this assembly before reaching the DAL adapters.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;
using System.Data;

namespace RallaTor.BLL
{
	/// <summary>
	/// Provee de funciones comunes para ser usadas por las clases cliemte
	/// </summary>
	public class BLLServer : Model.IBLL
	{
		/// <summary>
		/// Clase auxiliar para almacenar los varameros de coneccion
		/// </summary>
		public class ModuleDef
		{
			/// <summary>
			/// Connection name the module was created and connected for. Lookups in loadModules
			/// rebuild the key as module name concatenated with this same connection name.
			/// </summary>
			public string connName;
			/// <summary>
			/// Holds the connected module as a plain object. Every reader in this class casts it to
			/// DAL.IDAL, so anything stored here must implement that interface or the cast throws
			/// InvalidCastException.
			/// </summary>
			public object module;
            
			/// <summary>
			/// Stores both values exactly as given and does no connecting or checking. LoadModules
			/// connects the DAL module first and only then wraps it in a ModuleDef for the cache.
			/// </summary>
			public ModuleDef(string pconnName, object pmodule)
			{
				connName = pconnName;
				module = pmodule;
			}
		}

		/// <summary>
		/// Nombre del la coneccion que por default se usara en los llamados
		/// </summary>
		private string defaultConnName;

		/// <summary>
		/// Tabla Hash que almacena los modulos cargados durante una larga ejecucion
		/// </summary>
		protected Hashtable loadModules = new Hashtable();

		/// <summary>
		/// Hashtable que almacena los Datasets tipados 
		/// </summary>
		protected Hashtable loadDataSets = new Hashtable();
		/// <summary>
		/// Costructor default
		/// </summary>
		public BLLServer()
		{
        
		}

        
		/// <summary>
		/// Retorna el nombre del modulo para el conector especificado
		/// </summary>
		/// <param name="connName">Nombre del la coneccion</param>
		/// <param name="module">Nombre del modulo generico</param>
		/// <returns>Nombre del modulo</returns>
		protected string getModuleName(string connName, string module)
		{
			// The connection name must contain a dot, because the text before the first dot picks
			// the database-specific DAL namespace. With no dot, IndexOf gives -1 and Substring
			// throws ArgumentOutOfRangeException. A null name throws NullReferenceException, and
			// LoadModules turns either one into a message-only exception.
			int pos1 = connName.IndexOf(".");
			string dbType = connName.Substring(0, pos1);
			// Example: connName "ODP.main" and module "TrxFolios" give
			// RallaTor.DAL.ODP.TrxFolios.TrxFolios, a class named like the last segment of its own
			// namespace. Text after the first dot in the connection name plays no part in the
			// class name.
			string ret = "RallaTor.DAL." + dbType + "." + module + "." + module;
			return ret;
		}

		/// <summary>
		/// Localiza el datase definede en las reglas del negocio
		/// </summary>
		/// <param name="dataSetType">Tipo de dataset para crearlo si es necesario</param>
		/// <returns>Dataset encontrado</returns>
		private DataSet FindRuleDataSetByDsType(Type dataSetType)
		{
			// Scans every type in the assembly that holds this code, non-public ones included, for
			// a class derived from the runtime type of the DataSet being saved. The DataSet type
			// itself never matches, because IsSubclassOf is false for the type compared with
			// itself.
			Type[] types = Assembly.GetExecutingAssembly().GetTypes();
			for (int i = 0; i < types.Length; i++)
			{
				Type type = types[i];
				//si es un subtipo crearlo y regresarlo
				if (type.IsSubclassOf(dataSetType))
				{
					// The first subclass in GetTypes order wins when several exist. It is built
					// with this BLLServer as its only constructor argument, so a matching class
					// without such a constructor makes CreateInstance throw
					// MissingMethodException, which aborts the update.
					return (DataSet)Activator.CreateInstance(type, this);
				}
			}
			//si no encuentra ningun dataset regresar null y se tendra que utilizar el dataset definido
			return null;

		}
		/// <summary>
		/// Keeps one instance per DataSet type in loadDataSets. The first call creates it with the
		/// parameterless constructor, and every later call calls Clear on that same object and
		/// hands it out again. As a result, a DataSet returned earlier for a type loses all its
		/// rows as soon as anyone asks for that type again, and every fill method in this class
		/// writes into the shared object.
		/// </summary>
		private DataSet getDataSetByType(Type dsType)
		{
			// The Hashtable indexer returns null for a missing key, which is how the first request
			// for a type is recognised. The cast also accepts null without throwing.
			DataSet ret = (DataSet)loadDataSets[dsType];
			if (ret == null)
			{
				try
				{
					// Needs a public parameterless constructor on a type derived from DataSet.
					// Otherwise creation or the cast fails, and only the message survives the
					// rethrow below.
					ret = (DataSet)Activator.CreateInstance(dsType);
					// The entry is added only after a successful creation, so a type that failed
					// to construct is tried again on the next call instead of being cached as
					// broken.
					loadDataSets.Add(dsType, ret);
				}
				catch (Exception ex)
				{
					// Rethrows as a plain Exception carrying only the message. The original
					// exception type, inner exception and stack trace are not kept.
					throw new Exception(ex.Message);
				}
			}
			else
				ret.Clear();
			return ret;
		}
		/// <summary>
		/// Resolves the SELECT text for one table of a typed DataSet in a fixed order. First the
		/// QueryMap entry for queryName, or for "DataSetName.TableName" when queryName is null or
		/// empty. Then the module's own select text for the bare table name. Then a query fetched
		/// from the database under the same key as the QueryMap lookup. Only the last two sources
		/// get the toolbar tag, and only when the parameter list has entries.
		/// </summary>
		private string getTypedCmd(DAL.IDAL module, string queryName, string dataSetName, string tableName, Utils.QueryParams pList)
		{
			// Nvl turns a null queryName into an empty string, so the emptiness test below covers
			// both null and empty.
			string query = Utils.Helpers.Nvl(queryName, "").ToString();
			string ret = "";
			// Example: dataSetName "OrdersDS", tableName "Lines" and no queryName give the key
			// "OrdersDS.Lines". GetConnCount passes an empty dataSetName, which produces the key
			// ".Lines" instead.
			if (query == string.Empty)
				query = dataSetName + "." + tableName;
			// A null entry means this module's QueryMap has no text under the key, and the two
			// fallbacks below take over.
			object tmpObj = module.QueryMap[query];
			if (tmpObj == null)
			{

				// The module is asked by bare table name, not by the composite key. A non-null
				// answer here means FindQueryInDB is not consulted at all.
				ret = module.FindSelectCmdText(tableName);
				// FindQueryInDB receives the composite or explicit key built above, not the table
				// name.
				if (ret == null)
					ret = module.FindQueryInDB(query);
				// A non-empty parameter list needs a place where filter text can be merged, so the
				// resolved SQL gets the toolbar tag appended. An empty or null list leaves the SQL
				// as found.
				if (pList != null && pList.Count > 0)
				{
					// tryToInsertRecursiveTag returns null when the SQL contains no WHERE. That
					// null turns into the exception below, which names the "DataSet.Table" query
					// that must then be defined in QueryMap with the tag.
					ret = tryToInsertRecursiveTag(ret);
					if (ret == null)
						throw new Exception("Debe definir el query " + dataSetName + "." + tableName + " para el dataset tipado " + dataSetName + " con el Tag: &&ToolbarFilter&& ya que el select query es complejo.");
				}
			}
			else
				ret = tmpObj.ToString();
			return ret;

		}

		/// <summary>
		/// Regresa el sql segun el query name localizado en el query map
		/// </summary>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <returns>sql asociado al query name</returns>
		private string getCmd(DAL.IDAL module, string queryName)
		{
			// Unlike getTypedCmd, there is no composite fallback key and no tag insertion. A name
			// missing from QueryMap goes straight to FindQueryInDB.
			string query = Utils.Helpers.Nvl(queryName, "").ToString();
			string ret = "";
			// When queryName is null, the lookup uses the empty string produced by Nvl as the key.
			object tmpObj = module.QueryMap[query];
			if (tmpObj == null)
				ret = module.FindQueryInDB(query);
			else
				ret = tmpObj.ToString();
			// Whatever FindQueryInDB returns is passed through unchanged, null included. Callers
			// decide whether a missing query is an error: most throw "No está definido el sql",
			// and the ranking callers pass it on.
			return ret;
		}

		/// <summary>
		/// Modifica el sql del query especificado cuando el tipo de rank es por porsentage o top n para enumerar los registros empezando por el 1
		/// </summary>
		/// <remarks>Es requisito tener en el query maps: RankCmd y TotCount c/u apuntando y contando sql codificado para cada tipo de DAL</remarks>
		/// <param name="module">DAL</param>
		/// <param name="query">sql donde se reemplazara</param>
		/// <param name="rank">Tipo del rank</param>
		/// <param name="range">Los rango a especificar</param>
		/// <param name="rankField">campo por el cual se ordenara</param>
		/// <param name="rankFilter">Filtro que se utilizara para  el rank</param>
		/// <param name="rankSort">Ordenamiento del Sort</param>
		/// <param name="records">los registros a mostrar. Si es null el default es TopRank*(100/rank.rank)</param>
		/// <returns></returns>
		private string getRankCmd(DAL.IDAL module, string query, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, string rankSort, Model.IntRange records, Utils.QueryParams pList)
		{
			// Copies the range so the percentage conversion below changes only this local copy and
			// never the caller's object, which may be reused for the count request.
			Model.IntRange localRange = new Model.IntRange(range);
			// Null filter and sort become empty strings, so the wrapping step near the end runs
			// only when real text was supplied.
			string rank_filter = Utils.Helpers.Nvl(rankFilter, "").ToString();
			string rank_sort = Utils.Helpers.Nvl(rankSort, "").ToString();
			string orderby = "";
			// The statement is built by wrapping this text in layers, in this order: parameters,
			// rank order, paging, an optional filter and sort select, and an optional second
			// paging.
			string ret = query;
			string pagStr = "";
			//reemplaza los pList
			if (pList != null)
			{
				// Parameters are replaced in the base query before any wrapping, so placeholders
				// are found in the caller's own SQL. A null result makes the whole method return
				// null.
				ret = pList.ReplaceParams(ret);
				if (ret == null)
					return null;
			}
			// por porientage, reemplazar los rangos
			if (rankType == Model.FilterTypes.Percentage || rankType == Model.FilterTypes.Porcentage)
			{
				// TotCount is a QueryMap format template whose {0} receives the
				// parameter-substituted query, producing this module's row-count statement. The
				// count is taken before ranking or paging, so it covers the full result.
				string totQuery = string.Format(module.QueryMap["TotCount"].ToString(), ret);
				object res = null;
				try
				{
					// This extra database round trip happens only for the two percentage rank
					// types. Every other rank type uses the range values directly as row
					// positions.
					res = module.ExecuteScalar(totQuery);
				}
				catch (Exception ex)
				{
					// Rethrown with the message only, so the caller sees the provider's text but
					// not its exception type.
					throw new Exception(ex.Message);
				}
				long cntRows = Utils.Helpers.ObjToInt64(res);
				// Each bound becomes that percentage of the row count, rounded up. Example: 200
				// rows with a=10 and b=25 give a=ceil(20.0)=20 and b=ceil(50.0)=50. With 7 rows
				// and a=10 the value is ceil(0.7)=1, so any non-zero percentage of a non-empty
				// result keeps at least one position.
				localRange.a = Convert.ToInt32(Math.Ceiling(Convert.ToDouble((cntRows * localRange.a * 1.0) / 100)));
				// The upper bound is converted the same way, so after this block both ends are row
				// positions rather than percentages.
				localRange.b = Convert.ToInt32(Math.Ceiling(Convert.ToDouble((cntRows * localRange.b * 1.0) / 100)));
			}
			//Si es diferente de default usarº el campo rankField
			if (rankField != string.Empty)
			{
				// Only Percentage and TopRank sort descending. Every other type, Porcentage
				// included, sorts ascending. NULLS LAST is added either way, and rankField goes
				// into the SQL text exactly as passed.
				if (rankType == Model.FilterTypes.Percentage || rankType == Model.FilterTypes.TopRank)
					orderby = string.Format("ORDER BY {0} DESC NULLS LAST", rankField);
				else
					orderby = string.Format("ORDER BY {0} NULLS LAST", rankField);

			}
			// RankCmd receives the query as {0} and the ORDER BY clause as {1}. When rankField is
			// empty, {1} is the empty string and the rank follows whatever order the template
			// itself gives.
			ret = string.Format(module.QueryMap["RankCmd"].ToString(), ret, orderby);
			// PageCmd is a QueryMap template taking the ranked query as {0}, the upper bound as
			// {1} and the lower bound as {2}.
			pagStr = module.QueryMap["PageCmd"].ToString();
			// When a second paging layer will be added at the end, the inner copy of PageCmd has
			// the text tupla replaced by tpl. That way the two nested copies built from the same
			// template do not repeat that identifier.
			if (records != null)
				pagStr = pagStr.Replace("tupla", "tpl");
			// Example: after converting a percentage range to 20..50, the template is filled with
			// {0}=ranked query, {1}=50 and {2}=20.
			ret = string.Format(pagStr, ret, localRange.b, localRange.a);
			//Si hay un filtro o un sort se deberaß agregar un Select al sql
			if (rank_filter != string.Empty || rank_sort != string.Empty)
			{
				// A sort that already begins with ORDER BY, after trimming leading spaces and
				// ignoring case, is kept as given. Otherwise the keyword is prefixed, so "total
				// desc" becomes "ORDER BY total desc".
				if (rank_sort != string.Empty)
				{
					if (!rank_sort.TrimStart().ToUpper().StartsWith("ORDER BY "))
						rank_sort = "ORDER BY " + rank_sort;
				}
				// SelectRankCmd wraps the paged result, with {1} as the filter and {2} as the
				// sort. Either may be empty when only the other one was supplied.
				ret = string.Format(module.QueryMap["SelectRankCmd"].ToString(), ret, rank_filter, rank_sort);
			}
			// records pages the already ranked and filtered rows a second time with the unmodified
			// PageCmd template, using records.b as {1} and records.a as {2}. The positions
			// therefore count within the first page, not within the whole result.
			if (records != null)
				ret = string.Format(module.QueryMap["PageCmd"].ToString(), ret, records.b, records.a);

			return ret;
		}

		/// <summary>
		/// Verifica que se reciban los parametros validos
		/// </summary>
		/// <param name="range">Rango a verificar</param>
		/// <returns>Si todo es correcto regresa res en otr caso genera una excception</returns>
		private bool IsValid(Model.IntRange range)
		{
			// Every check throws instead of returning false, so this overload returns true or
			// throws. It also requires a default connection even though the range itself has
			// nothing to do with it.
			if (defaultConnName == null)
				throw new Exception("No hay conexión por default");

			// A null range is rejected before its bounds are read, which avoids a
			// NullReferenceException on the next check.
			if (range == null)
				throw new Exception("No hay rango especificado");


			// Only negative bounds are rejected. Zero passes for both ends, and a lower bound
			// greater than the upper bound is not checked here.
			if (range.a < 0 || range.b < 0)
				throw new Exception("El número de registros solicitado debe ser mayor que 0!");

			return true;
		}
		/// <summary>
		/// Verifica que se reciban los parametros validos
		/// </summary>
		/// <param name="connName">Nombre de la coneccion a verificar</param>
		/// <param name="rango1">rango #1 a verificar</param>
		/// <param name="rango2">rango #2 a verificar</param>
		/// <returns>True si todo es correcto</returns>
		private bool IsValid(string connName, Model.IntRange rango1, Model.IntRange rango2)
		{
			// This overload checks the connection passed in, not the default one. Like the other
			// overload it throws on every failure, so it returns true or throws.
			if (connName == null)
				throw new Exception("No hay conexión establecida");

			// The main range is mandatory, and ranked callers pass their rank range here.
			if (rango1 == null)
				throw new Exception("No hay rango especificado");

			// Bounds equal to zero pass, and only negative values are refused.
			if (rango1.a < 0 || rango1.b < 0)
				throw new Exception("El número de registros solicitado debe ser mayor que 0!");
			// The second range is optional. Ranked fills pass their records sub-range or null, and
			// counts and totals pass null.
			if (rango2 != null)
			{
				if (rango2.a < 0 || rango2.b < 0)
					throw new Exception("El número de registros solicitado debe ser mayor que 0!");
			}
			// Reached only when all checks passed.
			return true;
		}

		/// <summary>
        /// Obtiene el total de registros de acuerdo al query especificado sin paginar
		/// </summary>
		/// <param name="module">Modulo en el que esta el query</param>
		/// <param name="query">Dataset que contiene el query</param>
		/// <param name="rankType">Tipo de calificacion a aplicar sobre el dataset</param>
		/// <param name="range">Struct que contiene el rango sobe el cual se obtendra el total de registros a mostrar</param>
		/// <param name="rankField">Campo por el cual se calificara el dataset</param>
		/// <param name="rankFilter">filtro a aplicar a la busqueda</param>
		/// <param name="rankSort">ordenamiento a aplicar a la busqueda</param>
		/// <returns>Un objeto tipo IntRange por el total</returns>
		private Model.IntRange getRankCount(DAL.IDAL module, string query, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, string rankSort, Utils.QueryParams pList)
		{
			// Builds the same ranked and paged statement as getRankCmd, without the final sort or
			// second page, and counts its rows. The result is a range that starts at the converted
			// lower bound and ends at that start plus the number of rows found, so a caller learns
			// how many rows the data query will return.
			Model.IntRange localRange = new Model.IntRange(range);
			string rank_filter = Utils.Helpers.Nvl(rankFilter, "").ToString();
			string rank_sort = Utils.Helpers.Nvl(rankSort, "").ToString();
			string orderbyCmd = "";
			string ret = query;
            object r = null;
            //reemplaza los pList
            if (pList != null)
            {
                // Parameters are substituted first, exactly as in getRankCmd, so both statements
                // are built from the same text. A null result returns null instead of a range.
                ret = pList.ReplaceParams(ret);
                if (ret == null)
                    return null;
            }

			//Si es diferente de default usarº el campo rankField
			if (rankField != string.Empty)
			{
				// The ordering matches getRankCmd so that the rows in the counted window are the
				// same rows the data query would page.
				if (rankType == Model.FilterTypes.Percentage || rankType == Model.FilterTypes.TopRank)
					orderbyCmd = string.Format("ORDER BY {0} DESC NULLS LAST", rankField);
				else
					orderbyCmd = string.Format("ORDER BY {0} NULLS LAST", rankField);
			}

			// por porientage, reemplazar los rangos
			if (rankType == Model.FilterTypes.Percentage || rankType == Model.FilterTypes.Porcentage)
			{
				// The first count turns percentage bounds into row positions using the full
				// parameter-substituted result, the same conversion getRankCmd performs, so the
				// two methods agree on the window.
				string totQuery = string.Format(module.QueryMap["TotCount"].ToString(), ret);
				try
				{
					r = module.ExecuteScalar(totQuery);
				}
				catch (Exception ex)
				{
					throw new Exception(ex.Message);
				}
				long cntRows = Utils.Helpers.ObjToInt64(r);
				// Example: 40 rows with a=50 and b=100 give a=ceil(20.0)=20 and b=ceil(40.0)=40.
				localRange.a = Convert.ToInt32(Math.Ceiling(Convert.ToDouble((cntRows * localRange.a * 1.0) / 100)));
				localRange.b = Convert.ToInt32(Math.Ceiling(Convert.ToDouble((cntRows * localRange.b * 1.0) / 100)));
			}

			// RankCmd is filled with the same {0} query and {1} ORDER BY clause that the data
			// query uses.
			ret = string.Format(module.QueryMap["RankCmd"].ToString(), ret, orderbyCmd);

			// Paged with the converted bounds, so the count below counts only the rows inside the
			// requested window, not the whole result.
			ret = string.Format(module.QueryMap["PageCmd"].ToString(), ret, localRange.b, localRange.a);

			//Si hay un filtro o un sort se deberaß agregar un Select al sql
			if (rank_filter != string.Empty)
				ret = string.Format(module.QueryMap["SelectRankCmd"].ToString(), ret, rank_filter, string.Empty);
			// By this point the filter, if any, has been applied through SelectRankCmd with an
			// empty sort, because order does not change a count. TotCount now wraps the whole
			// window statement into a row count.
			ret = string.Format(module.QueryMap["TotCount"].ToString(), ret);
            // Clears the value from the optional first count before the second query runs.
            r = null;
			//Guarda un lugar para el total que se obtiene mediante esta consulta
            try
            {
                // This second round trip always runs. The first one ran only for percentage rank
                // types.
                r = module.ExecuteScalar(ret);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
			// The upper bound becomes the start plus the number of rows found. Example: a
			// converted start of 20 and 30 rows in the window give b=50.
			localRange.b = localRange.a + Utils.Helpers.ObjToInt64(r);

			//Si todas la filas no son seleccionadas se regresa null en A y -1 para indicar que no se obtuvieron registros
			if (Utils.Helpers.ObjToInt64(r) == 0)
			{
				// An empty window is reported as a=0 and b=-1, so callers can tell "nothing found"
				// apart from a window that starts at position 0.
				localRange.a = 0;
				localRange.b = -1;
			}
			return localRange;
		}

        /// <summary>
        /// Appends the toolbar tag after one space to SQL that contains WHERE, and returns null
        /// otherwise. Both indexes come from the same uppercase search for WHERE, so the equality
        /// test holds whenever a match exists. The result therefore depends only on whether WHERE
        /// appears anywhere in the text, including inside a subquery or a literal.
        /// </summary>
        private string tryToInsertRecursiveTag(string sql)
        {
            // Upper-casing makes the search case-insensitive, while the returned SQL keeps its
            // original casing. A null sql throws NullReferenceException here.
            string pSql = sql.ToUpper();
            int iFrom, iWhere;
            iFrom = pSql.IndexOf("WHERE");
            iWhere = pSql.IndexOf("WHERE");
            if(iFrom == iWhere && iWhere != -1)
                return sql + " " + Utils.QueryParams.PredefinedTags.AllToolbarsTag;
            return null;
        }

		/// <summary>
		/// Builds an aggregate SELECT over the given query. Each non-empty field becomes one
		/// aggregate column aliased with the field's own name. The QueryMap template TotCmd then
		/// places the column list as {0} and the query as {1}, so the result has one column per
		/// field under the original names.
		/// </summary>
		private string getTotalCmd(DAL.IDAL module, string[] fields, Model.TotalOperation operation, string query)
		{
			string columnsCmd = "";
			string ret = query;
			string formatStr = "";

			// TotalOperation.No sums absolute values, and Average, Smaller and Bigger map to avg,
			// min and max. Any other value falls through to a plain sum.
			switch (operation)
			{
				case Model.TotalOperation.No:
					formatStr = "sum(abs({0})) {0}";
					break;
				case Model.TotalOperation.Average:
					formatStr = "avg({0}) {0}";
					break;
				case Model.TotalOperation.Smaller:
					formatStr = "min({0}) {0}";
					break;
				case Model.TotalOperation.Bigger:
					formatStr = "max({0}) {0}";
					break;
				default:
					formatStr = "sum({0}) {0}";
					break;
			}
			// Runs once per field in array order. An empty fields array leaves the column list
			// empty, and that empty list is still handed to TotCmd.
			for (int i = 0; i < fields.Length; i++)
			{
				// Empty entries are skipped without leaving a stray comma, because the separator
				// is added only when a column already exists. Example: fields {"qty", "", "amt"}
				// with Average give "avg(qty) qty, avg(amt) amt".
				if (fields[i] != string.Empty)
				{
					if (columnsCmd.Length > 0)
						columnsCmd += ", ";
					columnsCmd += string.Format(formatStr, fields[i]);
				}
			}

			//Obtiene el sql de calcular totales
			ret = string.Format(module.QueryMap["TotCmd"].ToString(), columnsCmd, ret);

			return ret;
		}

		/// <summary>
		/// Obtiene o asigna la coneccion por default
		/// </summary>
		public string DefaultConnName
		{
			get { return defaultConnName; }
			// Changing a name that is already set to a different value clears every cached module,
			// including those opened under explicit connection names. Setting it for the first
			// time, or to the same value, keeps the cache intact.
			set
			{
				if (defaultConnName != null && defaultConnName != value)
					//Limpiar los modulos cargados
					loadModules.Clear();
				// Null is accepted. Afterwards most default-connection overloads throw "No hay
				// conexión por default", and the ones without that check fail in IsValid instead.
				defaultConnName = value;
			}
		}
		/// <summary>
		/// Reads the connection string through the PDV module of the default connection, loading
		/// and connecting that module first if it is not cached. With no default set, LoadModules
		/// receives a null connection name and fails while building the DAL class name.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				LoadModules("PDV", defaultConnName);
				// The cache key is the module name concatenated with the connection name, the same
				// concatenation LoadModules uses when storing.
				ModuleDef mod = (ModuleDef)loadModules["PDV" + defaultConnName];
				DAL.IDAL module = (DAL.IDAL)mod.module;
				// The DAL module is asked for the string by connection name. What it returns is
				// entirely up to that module.
				return module.ConnectionString(defaultConnName);
			}
		}
		/// <summary>
		/// Obtiene el modulo de acuerdo al dataset sobiedo
		/// </summary>
		/// <param name="dsType">Tipo de dataset sobiedo</param>
		/// <returns>p.e: RallaTor.DAL.ODP.TrxFolios.TrxFolios</returns>
		public string GetModuleNameFromDataSet(Type dsType)
		{
			// Takes the second-to-last dot-separated segment of the type's full name. Example:
			// X.DAL.ODP.Orders.OrdersDS gives Orders, and LoadModules then builds the DAL class
			// name from that module name and the connection prefix.
			string dsName = dsType.ToString();
			// A type without a namespace has no dot, so LastIndexOf returns -1 and Substring
			// throws ArgumentOutOfRangeException.
			int pos = dsName.LastIndexOf(".");
			string mod = dsName.Substring(0, pos);
			int pos2 = mod.LastIndexOf(".");
			// With only one dot left, LastIndexOf gives -1 and pos2 + 1 starts the substring at 0,
			// so the whole remaining text is returned.
			return mod.Substring(pos2 + 1);
		}

		#region Acceso Remoto
		/// <summary>
		/// Ejecuta un metodo synchronico remotamente en un modulo usando la coneccion por default
		/// </summary>
		/// <param name="moduleName">Nombre del modulo</param>
		/// <param name="methodName">Nombre del metodo a ejecutar</param>
		/// <param name="param">Dataset con el que se invocara</param>
		/// <returns>el propio dataset con los datos cambiados por el metodo ejecutado</returns>
		public DataSet RemoteExecute(string moduleName, string methodName, DataSet param)
		{
			// Only checks that a default connection exists. Module loading, reflection and error
			// wrapping all happen in RemoteExecuteConn.
			if (defaultConnName != null)
				return RemoteExecuteConn(moduleName, methodName, param, defaultConnName);
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Ejecuta un metodo synchronico remotamente en un modulo usando la coneccion especificada
		/// </summary>
		/// <param name="moduleName">Nombre del modulo</param>
		/// <param name="methodName">Nombre del metodo a ejecutar</param>
		/// <param name="param">Dataset con el que se invocara</param>
		/// <param name="connName">Coneccion a utilizar</param>
		/// <returns>el propio dataset con los datos cambiados por el metodo ejecutado</returns>
		public virtual DataSet RemoteExecuteConn(string moduleName, string methodName, DataSet param, string connName)
		{
            // Holds the message used in the final exception. Invoke wraps anything thrown inside
            // the target in TargetInvocationException, so the inner message is preferred when one
            // exists.
            string error_detail = "";
			try
			{
				//Carga el modulo especificado
				LoadModules(moduleName, connName);
				// The DAL module is created and connected before the BLL method is looked up, so a
				// bad connection name fails first even if the method name is also wrong.
				ModuleDef mod = (ModuleDef)loadModules[moduleName + connName];

				// The cast assumes the cached object implements DAL.IDAL, which LoadModules
				// guarantees for entries it created.
				DAL.IDAL module = (DAL.IDAL)mod.module;
				//Obtiene el modulo de BLL de acuerdo al nombre
				Type bllMod = Type.GetType("RallaTor.BLL" + "." + moduleName + "." + moduleName, true);
				//busca el metodo especificado en el BLL encontrado anteriormente y deberia existir uno de acuerdo con el del DAL
				MethodInfo bllMethod = bllMod.GetMethod(methodName);
				// Type.GetType with throwOnError true resolves RallaTor.BLL.<module>.<module> in
				// this assembly or the core library, since the name carries no assembly. GetMethod
				// finds a public method by name and throws AmbiguousMatchException if it is
				// overloaded. Invoking on null requires a static method taking (BLLServer,
				// DAL.IDAL, DataSet).
				bllMethod.Invoke(null, new object[] { this, module, param });
				// Returns the same DataSet object the caller passed in. Any result is whatever the
				// invoked method wrote into it.
				return param;
			}
			catch (Exception ex)
			{
                if (ex.InnerException != null)
                    error_detail = ex.InnerException.Message;
                else
                    error_detail = ex.Message;

                // Every failure, whether in loading, reflection or the method itself, reaches the
                // caller as a plain Exception naming the method and module. The original exception
                // object is not attached.
                throw new Exception("Error en el llamado al metodo: " + methodName + " del modulo: " + moduleName + " error: " + error_detail);
			}
		}

		/// <summary>
		/// Ejecuta un metodo synchronico remotamente en un modulo usando la coneccion por default
		/// </summary>
		/// <param name="moduleName">Nombre del modulo</param>
		/// <param name="methodName">Nombre del metodo a ejecutar</param>
		/// <param name="pArgs">Arreglo de objetos con los parametrosr</param>
		/// <returns>el propio dataset con los datos cambiados por el metodo ejecutado</returns>
		public object[] RemoteExecute(string moduleName, string methodName, object[] pArgs)
		{
			// Same default-connection check as the DataSet overload, forwarding the argument array
			// unchanged.
			if (defaultConnName != null)
				return RemoteExecuteConn(moduleName, methodName, pArgs, defaultConnName);
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Ejecuta un metodo synchronico remotamente en un modulo usando la coneccion especificada.
		/// <remarks>Llama a siguente un metodo con la siguiente firma del BLL: 
		/// 'public static void RemoteExecute(BLLServer BLLServer, DAL.IDAL module, object[])</remarks>
		/// </summary>
		/// <param name="moduleName">Nombre del modulo</param>
		/// <param name="methodName">Nombre del metodo a ejecutar</param>
		/// <param name="pArgs">Arreglo de objetos con los parametrosr</param>
		/// <param name="connName">Coneccion a utilizar</param>
		/// <returns>el propio dataset con los datos cambiados por el metodo ejecutado</returns>
		public virtual object[] RemoteExecuteConn(string moduleName, string methodName, Object[] pArgs, string connName)
		{
			// Same flow as the DataSet overload, except the target static method receives the
			// object array as its third argument. Results travel back through the array elements
			// it changes.
			try
			{
				//Carga el modulo especificado
				LoadModules(moduleName, connName);
				ModuleDef mod = (ModuleDef)loadModules[moduleName + connName];

				DAL.IDAL module = (DAL.IDAL)mod.module;
				//Obtiene el modulo de BLL de acuerdo al nombre
				Type bllMod = Type.GetType("RallaTor.BLL" + "." + moduleName + "." + moduleName, true);
				//busca el metodo especificado en el BLL encontrado anteriormente y deberia existir uno de acuerdo con el del DAL
				MethodInfo bllMethod = bllMod.GetMethod(methodName);
				// The array is passed as one argument, not spread across parameters, so the BLL
				// method's third parameter must be object[].
				bllMethod.Invoke(null, new object[] { this, module, pArgs });
				// Returns the same array reference handed in, so callers read results from its
				// elements.
				return pArgs;
			}
			catch (Exception ex)
			{
				// Unlike the DataSet overload, this one concatenates the inner exception object
				// itself. Its ToString text, with type name and stack trace, ends up in the
				// message.
				if (ex.InnerException != null)
					throw new Exception("Error en el llamado al metodo: " + methodName + " del modulo: " + moduleName + " error: " + ex.InnerException);
				// Failures without an inner exception, such as a BLL type that cannot be loaded,
				// report only their own message.
				throw new Exception("Error en el llamado al metodo: " + methodName + " del modulo: " + moduleName + " error: " + ex.Message);
			}
		}
		#endregion

		#region Metodos de negocio

		#region Obtencion de DataSets

		/// <summary>
		/// Recibe un arreglo de strings
		/// </summary>
		/// <param name="modules">arreglo de los modulos a crear</param>
		/// <param name="connName">Coneccion a utilizar</param>
		public virtual void LoadModules(string[] modules, string connName)
		{
			// Loads each name in array order. The first failure stops the loop, and modules loaded
			// before it stay cached.
			foreach (string tmpModule in modules)
			{
				LoadModules(tmpModule, connName);
			}
		}
		/// <summary>
		/// Verifica si el modulo especificado existe y si no lo creaß
		/// </summary>
		/// <param name="module">modulo a cargar</param>
		/// <param name="connName">Coneccion a utilizar</param>
		public virtual void LoadModules(string module, string connName)
		{
			// Shared entry point that every query, count, total and update path calls before it
			// reads loadModules, so the lookups that follow can rely on the entry existing.
			try
			{
				// A cache hit returns at once. Connect runs only once per module and connection
				// pair for the life of the cache, or until DefaultConnName changes to another
				// value.
				ModuleDef mod = (ModuleDef)loadModules[module + connName];
				if (mod == null)
				{
					//Obtener el nombre del dal acorde al modulo a cargar en strMod
					string tmpMod = getModuleName(connName, module);
					//Crea la clase desde el DAL
					DAL.IDAL searchMod = DAL.ClassFactory.CreateModule(tmpMod);
					// ClassFactory builds the DAL class from the computed name. Connect must
					// report true, otherwise nothing is cached and the next call starts again from
					// scratch.
					bool ret = searchMod.Connect(connName);
					if (!ret)
						throw new Exception("No se ha podido conectar con " + connName);
					// The entry is stored under the module name concatenated with the connection
					// name, the key every reader in this class rebuilds the same way.
					mod = new ModuleDef(connName, searchMod);
					//Agregar el nuevo modulo a la colecion
					loadModules.Add(module + connName, mod);
				}
			}
			catch (Exception ex)
			{
				// Errors are flattened to a message string: the inner exception's message when one
				// exists, otherwise the exception's own message.
				if (ex.InnerException != null)
					throw new Exception(ex.InnerException.Message);
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Obtiene un unico valor sin enmascarar los error, usando la coneccion por default. 
		/// </summary>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="module">Nombre del modulo contenedor del query</param>
		/// <returns>El unico objeto resultado de la consultaa</returns>
		public object GetSingleValue(string queryName, string module)
		{
			// Forwards with no parameter list to the default connection. The chain reaches the
			// full overload with hidden set to false.
			if (defaultConnName != null)
				return GetConnSingleValue(queryName, null, module, defaultConnName);
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Obtiene un unico valor sin enmascarar los error, usando la coneccion por default
		/// </summary>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="pList">Lista de parametros a utilizar</param>
		/// <param name="module">Nombre del modulo contenedor del query</param>
		/// <returns>El unico objeto resultado de la consultaa</returns>
		public object GetSingleValue(string queryName, Utils.QueryParams pList, string module)
		{
			// Forwards the given parameter list to the default connection, and errors are not
			// hidden.
			if (defaultConnName != null)
				return GetConnSingleValue(queryName, pList, module, defaultConnName);
			else
				throw new Exception("No hay conexión por default");
		}
		/// <summary>
		/// Obtiene un unico valor sin enmascarar los error, usando la coneccion por default
		/// </summary>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="pList">Lista de parametros a utilizar</param>
		/// <param name="module">Nombre del modulo contenedor del query</param>
        /// <param name="hidden">Oculta los errores para que no sean mostrados</param>
		/// <returns>El unico objeto resultado de la consultaa</returns>
        public object GetSingleValue(string queryName, Utils.QueryParams pList, string module, bool hidden)
		{
			// Forwards hidden unchanged, so the DAL's ExecuteScalar decides how errors are
			// reported.
			if (defaultConnName != null)
                return GetConnSingleValue(queryName, pList, module, defaultConnName, hidden);
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Obtiene un unico valor sin enmascarar los error, usando la coneccion especificada
		/// </summary>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="module">Nombre del modulo contenedor del query</param>
		/// <param name="connName">Coneccion a utilizar</param>
		/// <returns>El unico objeto resultado de la consultaa</returns>
		public object GetConnSingleValue(string queryName, string module, string connName)
		{
			// Throws when no default connection is set, then runs the query on the connName given,
			// with no parameter list.
			if (defaultConnName != null)
				return GetConnSingleValue(queryName, null, module, connName);
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Obtiene un unico valor sin enmascarar los error, usando la coneccion especificada
		/// </summary>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="module">Nombre del modulo contenedor del query</param>
		/// <param name="connName">Coneccion a utilizar</param>
		/// <returns>El unico objeto resultado de la consultaa</returns>
		public object GetConnSingleValue(string queryName, Utils.QueryParams pList, string module, string connName)
		{
			// Same default-connection precondition, with hidden defaulting to false.
			if (defaultConnName != null)
                return GetConnSingleValue(queryName, pList, module, connName, false);
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Obtiene un unico valor sin enmascarar los error, usando la coneccion especificada
		/// </summary>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="module">Nombre del modulo contenedor del query</param>
		/// <param name="connName">Coneccion a utilizar</param>
        /// <param name="hidden">Indica si no se debe mostrar nigun error</param>
		/// <returns>El unico objeto resultado de la consultaa</returns>
		public object GetConnSingleValue(string queryName, Utils.QueryParams pList, string module, string connName, bool hidden)
		{
			//Carga el modulo especificado
			LoadModules(module, connName);
			// The module is loaded and cached first, so a wrong connection fails before the query
			// name is even resolved.
			ModuleDef mod = (ModuleDef)loadModules[module + connName];
			DAL.IDAL searchMod = (DAL.IDAL)mod.module;
			//regresa el sql de acuerdo al query name
			string sql = getCmd(searchMod, queryName);
			Object ret = null;
			// getCmd passes FindQueryInDB's answer through, and a null there becomes this
			// exception naming the missing query.
			if (sql == null)
				throw new Exception("No está definido el sql " + queryName);

			if (pList != null)
			{
				// A null from ReplaceParams returns null without touching the database, so callers
				// get null both for skipped substitution and for a scalar that is itself null.
				sql = pList.ReplaceParams(sql);
				if (sql == null)
					return null;
			}
			try
			{
                // The scalar comes back as the provider returned it. Converting it is left to the
                // caller.
                ret = searchMod.ExecuteScalar(sql, hidden);
			}
			catch (Exception ex)
			{
				// Rethrown with the message only.
				throw new Exception(ex.Message);
			}

			return ret;
		}

		/// <summary>
		/// Execute a user specified query in the indicated module, using the default Connection
		/// </summary>
		/// <param name="queryName">Name of the query to execute</param>
		/// <param name="module">Module to use</param>
		/// <returns></returns>
		public int ExecuteSql(string queryName, string module)
		{
			// Forwards with no parameter list to the default connection.
			if (defaultConnName != null)
				return ExecuteSqlConn(queryName, null, module, defaultConnName);
			else
				throw new Exception("No hay conexión por default");
		}


		/// <summary>
		/// Parameterised form of the default-connection ExecuteSql. The returned number comes from
		/// the DAL's ExecuteNonQuery, and -1 means parameter substitution gave null and nothing
		/// ran.
		/// </summary>
		public int ExecuteSql(string queryName, Utils.QueryParams pList, string module)
		{
			if (defaultConnName != null)
				return ExecuteSqlConn(queryName, pList, module, defaultConnName);
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Execute a user specified query in the indicated module
		/// </summary>
		/// <param name="queryName">Name of the query to execute</param>
		/// <param name="module">Module to use</param>
		/// <param name="connName">Connection name</param>
		/// <returns></returns>
		public int ExecuteSqlConn(string queryName, string module, string connName)
		{
			// Forwards with a null parameter list. Unlike most Conn wrappers, there is no
			// default-connection check on this path.
			return ExecuteSqlConn(queryName, null, module, connName);
		}

		/// <summary>
		/// Execute an update command
		/// </summary>
		/// <param name="queryName"></param>
		/// <param name="module"></param>
		/// <param name="connName"></param>
		/// <returns></returns>
		public int ExecuteSqlConn(string queryName, Utils.QueryParams pList, string module, string connName)
		{
			//Carga el modulo especificado
			LoadModules(module, connName);
			// The cached entry is guaranteed to exist after LoadModules, because that call either
			// stores it or throws.
			ModuleDef mod = (ModuleDef)loadModules[module + connName];
			DAL.IDAL searchMod = (DAL.IDAL)mod.module;
			//regresa el sql de acuerdo al query name
			string sql = getCmd(searchMod, queryName);
			string fixsql = "";
			int ret = -1;
			// A missing query text stops here, with the query name in the message.
			if (sql == null)
				throw new Exception("No está definido el sql " + queryName);
			if (pList != null)
			{
				// A null from ReplaceParams returns -1 without executing anything, so -1 marks a
				// skipped command.
				sql = pList.ReplaceParams(sql);
				if (sql == null)
					return ret;
			}
			try
			{
                // Carriage returns, tabs and line feeds each become one space before execution. A
                // CRLF pair therefore becomes two spaces, and whitespace inside quoted literals
                // changes too.
                fixsql = sql.Replace("\r", " ");
                sql = fixsql;
                fixsql = sql.Replace("\t", " ");
                sql = fixsql;
                fixsql = sql.Replace("\n", " ");
                sql = fixsql;
				// The count is passed back exactly as the DAL's ExecuteNonQuery reports it.
				ret = searchMod.ExecuteNonQuery(sql);
			}
			catch (Exception ex)
			{
				// Rethrown with the message only.
				throw new Exception(ex.Message);
			}

			return ret;
		}

		/// <summary>
		/// Desabilitado, no usar
		/// </summary>
		/// <param name="startRecord"></param>
		/// <param name="endRecord"></param>
		/// <param name="pList"></param>
		/// <returns></returns>
		public DataSet getDataSet(string module, string queryName, long startRecord, long endRecord, Utils.QueryParams pList)
		{
			// Forwards the start and end record numbers and the list to the paged getConnDataSet
			// on the default connection.
			if (defaultConnName != null)
				return getConnDataSet(module, queryName, defaultConnName, startRecord, endRecord, pList);
			else
				throw new Exception("No hay conexión por default");
		}
		/// <summary>
		/// Desabilitado, no usar
		/// </summary>
		/// <param name="module"></param>
		/// <param name="queryName"></param>
		/// <param name="startRecord"></param>
		/// <param name="endRecord"></param>
		/// <returns></returns>
		public DataSet getDataSet(string module, string queryName, long startRecord, long endRecord)
		{
			// Forwards without a parameter list. The chain reaches the paged getConnDataSet
			// through the five-argument overload, which calls back into the getDataSet overload
			// that takes a list.
			if (defaultConnName != null)
				return getConnDataSet(module, queryName, defaultConnName, startRecord, endRecord);
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Crea y regresa un dataset usando algun query de la misma forma que getConnDataSet 
		/// con el nombre de conexion por default. No existe el parametro startRecord y endRecord.
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="pList">Lista de parametros request (opcional)</param>
		/// <returns>Un dataset</returns>
		public DataSet getDataSet(string module, string queryName, Utils.QueryParams pList)
		{
			// Non-paged query with parameters on the default connection. It goes through getCmd
			// and SelectAdapter with no paging templates.
			if (defaultConnName != null)
				return getConnDataSet(module, queryName, defaultConnName, pList);
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Crea y regresa un dataset usando algun query de la misma forma que getConnDataSet 
		/// con el nombre de conexion por default. No existe el parametro startRecord y endRecord.
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <returns>Un dataset</returns>
		public DataSet getDataSet(string module, string queryName)
		{
			// Non-paged query without parameters on the default connection.
			if (defaultConnName != null)
				return getConnDataSet(module, queryName, defaultConnName);
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <remarks>Usa el nombre de conexion por default</remarks>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns></returns>
		public DataSet getDataSet(string module, string queryName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, string rankFilter, string rankSort, Utils.QueryParams pList)
		{

			// Ranked query on the default connection with every option. There is no
			// default-connection check here, so a null default fails in IsValid with "No hay
			// conexión establecida".
			return getConnDataSet(module, queryName, DefaultConnName, rankType, range, rankField, records, rankFilter, rankSort, pList);
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <remarks>Usa el nombre de conexion por default</remarks>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <returns></returns>
		public DataSet getDataSet(string module, string queryName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, string rankFilter, string rankSort)
		{

			// Same ranked fill with no parameter list. The Conn overload supplies null before
			// calling the full form.
			return getConnDataSet(module, queryName, DefaultConnName, rankType, range, rankField, records, rankFilter, rankSort);
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <remarks>Usa el nombre de conexion por default</remarks>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns></returns>
		public DataSet getDataSet(string module, string queryName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, Utils.QueryParams pList)
		{
			// No filter or sort. The Conn overload fills both with empty strings, so getRankCmd
			// skips the SelectRankCmd layer.
			return getConnDataSet(module, queryName, DefaultConnName, rankType, range, rankField, records, pList);
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <remarks>Usa el nombre de conexion por default</remarks>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <returns></returns>
		public DataSet getDataSet(string module, string queryName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records)
		{
			// Only ranking and the records sub-range. Filter and sort become empty strings and the
			// list becomes null further down.
			return getConnDataSet(module, queryName, DefaultConnName, rankType, range, rankField, records);
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <remarks>Usa el nombre de conexion por default</remarks>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns></returns>
		public DataSet getDataSet(string module, string queryName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, string rankSort, Utils.QueryParams pList)
		{
			// No records sub-range, so the result is paged once by the rank range only and the
			// tupla text in PageCmd stays untouched.
			return getConnDataSet(module, queryName, DefaultConnName, rankType, range, rankField, rankFilter, rankSort, pList);
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <remarks>Usa el nombre de conexion por default</remarks>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <returns></returns>
		public DataSet getDataSet(string module, string queryName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, string rankSort)
		{
			// Filter and sort without parameters or a records sub-range.
			return getConnDataSet(module, queryName, DefaultConnName, rankType, range, rankField, rankFilter, rankSort);
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <remarks>Usa el nombre de conexion por default</remarks>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns></returns>
		public DataSet getDataSet(string module, string queryName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Utils.QueryParams pList)
		{
			// Ranking with parameters only. Filter, sort and records default to empty or null.
			return getConnDataSet(module, queryName, DefaultConnName, rankType, range, rankField, pList);
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <remarks>Usa el nombre de conexion por default</remarks>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <returns></returns>
		public DataSet getDataSet(string module, string queryName, Model.FilterTypes rankType, Model.IntRange range, string rankField)
		{
			// Bare ranking: empty filter and sort, no records sub-range and no parameters.
			return getConnDataSet(module, queryName, DefaultConnName, rankType, range, rankField);
		}

		/// <summary>
		/// Crea un dataset por medio de los adapters que 
		/// debieron ser definidos en el DAL utilizando un query con el indice puesto en el parametro queryName
		/// Este query esta almacenada en el queryMap del Dictionary de lenguje. 
		/// Toma la coneccion para poder obtener la interface del modulo donese definio este querie
		/// </summary>
		/// <param name="module">Nombre del modulo donde esta definido el query a ejecutar</param>
		/// <param name="queryName">Indice del query en el query Map</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="startRecord">No utilizado</param>
		/// <param name="endRecord">No utilizado</param>
		/// <param name="pList">Lista de parametros en caso de que la manda</param>
		/// <returns>Objeto Dataset</returns>
		public DataSet getConnDataSet(string module, string queryName, string connName, long startRecord, long endRecord, Utils.QueryParams pList)
		{
			//Carga el modulo especificado
			LoadModules(module, connName);
			// The lookup reuses the key LoadModules just stored or found.
			ModuleDef mod = (ModuleDef)loadModules[module + connName];
			DAL.IDAL searchMod = (DAL.IDAL)mod.module;

			//regresa el sql de acuerdo al query name
			string sql = getCmd(searchMod, queryName);
			// A query that neither QueryMap nor the database knows ends here with its name in the
			// message.
			if (sql == null)
				throw new Exception("No está definido el sql " + queryName);

			if (pList != null)
			{
				// Parameters are replaced before the paging templates are added, so placeholders
				// in those templates are never substituted.
				sql = pList.ReplaceParams(sql);

				if (sql == null)
					return null;
			}

			// beginPaging and endPaging from QueryMap are joined to the query text without any
			// separator, so the templates must carry their own spacing.
			sql = searchMod.QueryMap["beginPaging"].ToString() + sql + searchMod.QueryMap["endPaging"].ToString();

			// SetSelectCommand receives the record bounds and reports failure as a non-empty
			// string. An empty string means the paging command is ready.
			string res = searchMod.SetSelectCommand(sql, startRecord, endRecord);
			DataSet ds = null;
			if (res == "")
			{
				// A new untyped DataSet is created for every call on this path. Nothing is shared
				// with the typed cache.
				ds = new DataSet();
				// Filled through PagingAdapter, which matches the command prepared with bounds
				// just above, rather than through SelectAdapter.
				searchMod.FillDataSet(ds, searchMod.PagingAdapter);
			}
			else
				throw new Exception(res);
			return ds;
		}

		/// <summary>
		/// Crea un dataset por medio de los adapters que 
		/// debieron ser definidos en el DAL utilizando un query con el indice puesto en el parametro queryName
		/// Este query esta almacenada en el queryMap del Dictionary de lenguje. 
		/// Toma la coneccion para poder obtener la interface del modulo donese definio este querie
		/// </summary>
		/// <remarks>Desabilitado, no usar</remarks>
		/// <param name="module">Nombre del modulo donde esta definido el query a ejecutar</param>
		/// <param name="queryName">Indice del query en el query Map</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="startRecord"></param>
		/// <param name="endRecord"></param>
		/// <returns>Objeto Dataset</returns>
		public DataSet getConnDataSet(string module, string queryName, string connName, long startRecord, long endRecord)
		{
			// Routes through the getDataSet overload that takes a parameter list, passing null.
			return getDataSet(module, queryName, startRecord, endRecord, null);
		}

		/// <summary>
		/// Crea un dataset por medio de los adapters que 
		/// debieron ser definidos en el DAL utilizando un query con el indice puesto en el parametro queryName
		/// Este query esta almacenada en el queryMap del Dictionary de lenguje. 
		/// Toma la coneccion para poder obtener la interface del modulo donese definio este querie
		/// </summary>
		/// <param name="module">Nombre del modulo donde esta definido el query a ejecutar</param>
		/// <param name="queryName">Indice del query en el query Map</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="pList">Lista de parametros en caso de que la manda</param>
		/// <returns>Objeto Dataset</returns>
		public DataSet getConnDataSet(string module, string queryName, string connName, Utils.QueryParams pList)
		{
			//Carga el modulo especificado
			LoadModules(module, connName);
			// The cached module supplies both the query map and the adapters used below.
			ModuleDef mod = (ModuleDef)loadModules[module + connName];
			DAL.IDAL searchMod = (DAL.IDAL)mod.module;

			//regresa el sql de acuerdo al query name
			string sql = getCmd(searchMod, queryName);
			DataSet ds;
			// A query that neither source knows ends here with its name in the message.
			if (sql == null)
				throw new Exception("No está definido el sql " + queryName);

			if (pList != null)
			{
				// A null result returns null without running any query.
				sql = pList.ReplaceParams(sql);
				if (sql == null)
					return null;
			}
			// Prepares the SelectAdapter with the substituted text, with no paging bounds.
			searchMod.SetSelectCommand(sql);
			ds = new DataSet();
			// Fills a new untyped DataSet through SelectAdapter. How tables are named is left to
			// the DAL's FillDataSet.
			searchMod.FillDataSet(ds, searchMod.SelectAdapter);
			return ds;
		}

		/// <summary>
		/// Crea un dataset por medio de los adapters que 
		/// debieron ser definidos en el DAL utilizando un query con el indice puesto en el parametro queryName
		/// Este query esta almacenada en el queryMap del Dictionary de lenguje. 
		/// Toma la coneccion para poder obtener la interface del modulo donese definio este querie
		/// </summary>
		/// <param name="module">Nombre del modulo donde esta definido el query a ejecutar</param>
		/// <param name="queryName">Indice del query en el query Map</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <returns>Objeto Dataset</returns>
		public DataSet getConnDataSet(string module, string queryName, string connName)
		{
			// Forwards with a null parameter list.
			return getConnDataSet(module, queryName, connName, null);
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns></returns>
		public DataSet getConnDataSet(string module, string queryName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, string rankFilter, string rankSort, Utils.QueryParams pList)
		{
			// IsValid rejects a null connection, a missing or negative range and a negative
			// records sub-range by throwing.
			if (!IsValid(connName, range, records))
				return null;
			string sql = "";

			//Carga el modulo especificado
			LoadModules(module, connName);
			ModuleDef mod = (ModuleDef)loadModules[module + connName];
			// The module supplies the RankCmd, PageCmd, SelectRankCmd and TotCount templates that
			// getRankCmd reads from its QueryMap.
			DAL.IDAL searchMod = (DAL.IDAL)mod.module;
			//Obtiene el sql de acuerdo al queryName
			sql = getCmd(searchMod, queryName);
			//Obtiene el sql resultado de los filtros
			sql = getRankCmd(searchMod, sql, rankType, range, rankField, rankFilter, rankSort, records, pList);
			// getRankCmd has already folded parameters, rank order, paging, filter, sort and the
			// optional second page into one statement, so a single select command is set.
			searchMod.SetSelectCommand(sql);

			DataSet ds = new DataSet();
			// Fills a new untyped DataSet through SelectAdapter, and nothing is cached.
			searchMod.FillDataSet(ds, searchMod.SelectAdapter);
			return ds;
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <returns></returns>
		public DataSet getConnDataSet(string module, string queryName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, string rankFilter, string rankSort)
		{
			// Supplies a null parameter list to the full ranked overload.
			Utils.QueryParams pList = null;
			return getConnDataSet(module, queryName, connName, rankType, range, rankField, records, rankFilter, rankSort, pList);
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns></returns>
		public DataSet getConnDataSet(string module, string queryName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, Utils.QueryParams pList)
		{
			// Empty filter and sort keep getRankCmd from adding the SelectRankCmd layer. The
			// records sub-range and parameters pass through.
			string rank_filter = string.Empty;
			string rank_sort = string.Empty;
			return getConnDataSet(module, queryName, connName, rankType, range, rankField, records, rank_filter, rank_sort, pList);

		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <returns></returns>
		public DataSet getConnDataSet(string module, string queryName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records)
		{
			// Empty filter and sort and no parameters: only ranking, paging and the records
			// sub-range apply.
			string rank_filter = string.Empty;
			string rank_sort = string.Empty;
			Utils.QueryParams pList = null;
			return getConnDataSet(module, queryName, connName, rankType, range, rankField, records, rank_filter, rank_sort, pList);
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="query">Query a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns></returns>
		public DataSet getConnDataSet(string module, string queryName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, string rankSort, Utils.QueryParams pList)
		{
			// A null records sub-range means getRankCmd pages once and leaves the tupla text in
			// PageCmd untouched.
			Model.IntRange records = null;
			return getConnDataSet(module, queryName, connName, rankType, range, rankField, records, rankFilter, rankSort, pList);
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <returns></returns>
		public DataSet getConnDataSet(string module, string queryName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, string rankSort)
		{
			// Forwards with no parameter list to the overload without a records sub-range.
			Utils.QueryParams pList = null;
			return getConnDataSet(module, queryName, connName, rankType, range, rankField, rankFilter, rankSort, pList);
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns></returns>
		public DataSet getConnDataSet(string module, string queryName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Utils.QueryParams pList)
		{
			// Empty filter and sort, with parameters and no records sub-range.
			string rank_filter = string.Empty;
			string rank_sort = string.Empty;
			return getConnDataSet(module, queryName, connName, rankType, range, rankField, rank_filter, rank_sort, pList);
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <returns></returns>
		public DataSet getConnDataSet(string module, string queryName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField)
		{
			// All optional parts empty or null: only rank order and the rank range are applied.
			string rank_filter = string.Empty;
			string rank_sort = string.Empty;
			Utils.QueryParams pList = null;
			return getConnDataSet(module, queryName, connName, rankType, range, rankField, rank_filter, rank_sort, pList);
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getTypedDataSet(Type dsType)
		{
			// Fills every table of the typed DataSet on the default connection, each with SQL
			// resolved from DataSetName.TableName.
			if (defaultConnName != null)
			{
				return getConnTypedDataSet(dsType, defaultConnName);
			}
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableNames">Nombres de las tablas sobre las que se realizara el FILL</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getTypedDataSet(Type dsType, string[] tableNames)
		{
			// Fills only the named tables, in array order, on the default connection.
			if (defaultConnName != null)
			{
				return getConnTypedDataSet(dsType, tableNames, defaultConnName);
			}
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Nombre de la tabla sobre la que se realizara el FILL</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getTypedDataSet(Type dsType, string tableName)
		{
			// Single-table fill without parameters or a query name.
			if (defaultConnName != null)
			{
				return getConnTypedDataSet(dsType, tableName, defaultConnName);
			}
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando un lista de parametros de types QueryParams.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Nombre de la tabla sobre la que se realizara el FILL</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getTypedDataSet(Type dsType, string tableName, Utils.QueryParams pList)
		{
			// Single-table fill with parameters. A non-empty list also decides whether the toolbar
			// tag is added when the SQL does not come from QueryMap.
			if (defaultConnName != null)
			{
				return getConnTypedDataSet(dsType, tableName, defaultConnName, pList);
			}
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Nombre de la tabla sobre la que se realizara el FILL</param>
		/// <param name="startRecord">No utilizado.
		///							Registro inicial a obtener</param>
		/// <param name="endRecord">No utilizado.
		///							Registro final a obtener</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getTypedDataSet(Type dsType, string tableName, long startRecord, long endRecord)
		{
			// Paged single-table fill. startRecord and endRecord reach SetSelectCommand together
			// with the paging templates in the Conn overload.
			if (defaultConnName != null)
			{
				return getConnTypedDataSet(dsType, tableName, defaultConnName, startRecord, endRecord);
			}
			else
				throw new Exception("No hay conexión por default");
		}


		/// <summary>
		/// Paged single-table fill with parameters on the default connection, ending in the
		/// PagingAdapter path.
		/// </summary>
		public DataSet getTypedDataSet(Type dsType, string tableName, long startRecord, long endRecord, Utils.QueryParams pList)
		{
			if (defaultConnName != null)
			{
				return getConnTypedDataSet(dsType, tableName, defaultConnName, startRecord, endRecord, pList);
			}
			else
				throw new Exception("No hay conexión por default");
		}


		/// <summary>
		/// Paged fill with parameters and an explicit query name, which replaces the
		/// DataSetName.TableName key in getTypedCmd.
		/// </summary>
		public DataSet getTypedDataSet(Type dsType, string tableName, long startRecord, long endRecord, Utils.QueryParams pList, string pQueryName)
		{
			if (defaultConnName != null)
			{
				return getConnTypedDataSet(dsType, tableName, defaultConnName, startRecord, endRecord, pList, pQueryName);
			}
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Nombre de la tabla sobre la que se realizara el FILL</param>
		/// <param name="pQueryName">Nombre del Query asociado a utilizar</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getTypedDataSet(Type dsType, string tableName, Utils.QueryParams pList, string pQueryName)
		{
			// Non-paged fill with parameters and an explicit query name on the default connection.
			if (defaultConnName != null)
			{
				return getConnTypedDataSet(dsType, tableName, defaultConnName, pList, pQueryName);
			}
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Nombre de la tabla sobre la que se realizara el FILL</param>
		/// <param name="pQueryName">Nombre del Query asociado a utilizar</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getTypedDataSet(Type dsType, string tableName, string pQueryName)
		{
			// Explicit query name without parameters. The Conn overload supplies a null list.
			if (defaultConnName != null)
			{
				return getConnTypedDataSet(dsType, tableName, defaultConnName, pQueryName);
			}
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Nombre de la tabla sobre la que se realizara el FILL</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <param name="queryName">Nombre del Query asociado a utilizar</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getTypedDataSet(Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, string rankFilter, string rankSort, Utils.QueryParams pList, string queryName)
		{

			// Ranked typed fill on the default connection with every option. There is no
			// default-connection check here, so a missing default fails inside IsValid.
			return getConnTypedDataSet(dsType, tableName, DefaultConnName, rankType, range, rankField, records, rankFilter, rankSort, pList, queryName);
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Nombre de la tabla sobre la que se realizara el FILL</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <param name="queryName">Nombre del Query asociado a utilizar</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getTypedDataSet(Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, string rankFilter, string rankSort, string queryName)
		{

			// Ranked typed fill without parameters. The Conn overload supplies a null list before
			// the full form.
			return getConnTypedDataSet(dsType, tableName, DefaultConnName, rankType, range, rankField, records, rankFilter, rankSort, queryName);
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Nombre de la tabla sobre la que se realizara el FILL</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <param name="queryName">Nombre del Query asociado a utilizar</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getTypedDataSet(Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, Utils.QueryParams pList, string queryName)
		{
			// Ranking with records sub-range, parameters and query name. Filter and sort become
			// empty strings.
			return getConnTypedDataSet(dsType, tableName, DefaultConnName, rankType, range, rankField, records, pList, queryName);

		}
		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Nombre de la tabla sobre la que se realizara el FILL</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="queryName">Nombre del Query asociado a utilizar</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getTypedDataSet(Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, string queryName)
		{
			// Ranking with records sub-range and query name only.
			return getConnTypedDataSet(dsType, tableName, DefaultConnName, rankType, range, rankField, records, queryName);

		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Nombre de la tabla sobre la que se realizara el FILL</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <param name="queryName">Nombre del Query asociado a utilizar</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getTypedDataSet(Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, string rankSort, Utils.QueryParams pList, string queryName)
		{
			// Filter and sort with parameters and query name, and no records sub-range.
			return getConnTypedDataSet(dsType, tableName, DefaultConnName, rankType, range, rankField, rankFilter, rankSort, pList, queryName);
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Nombre de la tabla sobre la que se realizara el FILL</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <param name="queryName">Nombre del Query asociado a utilizar</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getTypedDataSet(Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, string rankSort, string queryName)
		{
			// Filter, sort and query name, with no parameters or sub-range.
			return getConnTypedDataSet(dsType, tableName, DefaultConnName, rankType, range, rankField, rankFilter, rankSort, queryName);
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Nombre de la tabla sobre la que se realizara el FILL</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <param name="queryName">Nombre del Query asociado a utilizar</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getTypedDataSet(Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Utils.QueryParams pList, string queryName)
		{
			// Parameters and query name with empty filter and sort.
			return getConnTypedDataSet(dsType, tableName, DefaultConnName, rankType, range, rankField, pList, queryName);
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Nombre de la tabla sobre la que se realizara el FILL</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="queryName">Nombre del Query asociado a utilizar</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getTypedDataSet(Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string queryName)
		{
			// Query name only, with every other option empty or null.
			return getConnTypedDataSet(dsType, tableName, DefaultConnName, rankType, range, rankField, queryName);
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Nombre de la tabla sobre la que se realizara el FILL</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getTypedDataSet(Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, string rankFilter, string rankSort, Utils.QueryParams pList)
		{
			// Full ranked typed fill without a query name. The Conn overload uses an empty name,
			// so SQL comes from DataSetName.TableName.
			return getConnTypedDataSet(dsType, tableName, DefaultConnName, rankType, range, rankField, records, rankFilter, rankSort, pList);
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Nombre de la tabla sobre la que se realizara el FILL</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getTypedDataSet(Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, string rankFilter, string rankSort)
		{
			// The cast gives the null a type, which picks the overload whose last parameter is a
			// parameter list rather than the one whose last parameter is a query name.
			return getConnTypedDataSet(dsType, tableName, DefaultConnName, rankType, range, rankField, records, rankFilter, rankSort, (Utils.QueryParams)null);
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Nombre de la tabla sobre la que se realizara el FILL</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getTypedDataSet(Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, Utils.QueryParams pList)
		{
			// null fills the queryName position, since the list is already given. getTypedCmd
			// treats it like an empty name.
			return getConnTypedDataSet(dsType, tableName, DefaultConnName, rankType, range, rankField, records, pList, null);
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Nombre de la tabla sobre la que se realizara el FILL</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getTypedDataSet(Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records)
		{
			// Ranking and records sub-range only, on the default connection.
			return getConnTypedDataSet(dsType, tableName, DefaultConnName, rankType, range, rankField, records);
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Nombre de la tabla sobre la que se realizara el FILL</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getTypedDataSet(Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, string rankSort, Utils.QueryParams pList)
		{
			// Filter, sort and parameters without a records sub-range or query name.
			return getConnTypedDataSet(dsType, tableName, DefaultConnName, rankType, range, rankField, rankFilter, rankSort, pList);
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Nombre de la tabla sobre la que se realizara el FILL</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getTypedDataSet(Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, string rankSort)
		{
			// Filter and sort only, with a null list supplied further down.
			return getConnTypedDataSet(dsType, tableName, DefaultConnName, rankType, range, rankField, rankFilter, rankSort);
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Nombre de la tabla sobre la que se realizara el FILL</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getTypedDataSet(Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Utils.QueryParams pList)
		{
			// Parameters only. Filter and sort become empty strings.
			return getConnTypedDataSet(dsType, tableName, DefaultConnName, rankType, range, rankField, pList);
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Nombre de la tabla sobre la que se realizara el FILL</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getTypedDataSet(Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField)
		{
			// Bare typed ranking, with every optional part empty or null.
			return getConnTypedDataSet(dsType, tableName, DefaultConnName, rankType, range, rankField);
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion especificada.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="connName">Coneccion del query a utilizar</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getConnTypedDataSet(Type dsType, string connName)
		{
			//obtiene el modulo desde el dataset type
			string module = GetModuleNameFromDataSet(dsType);
			//Carga el modulo especificado
			LoadModules(module, connName);
			// The module comes from the DataSet type's namespace, so typed fills never take a
			// module name from the caller.
			ModuleDef mod = (ModuleDef)loadModules[module + connName];
			DAL.IDAL searchMod = (DAL.IDAL)mod.module;
			//obtiene el nuevo dataset tipado
			DataSet tmpDs = getDataSetByType(dsType);
			//si existe lo regresa
			if (tmpDs == null)
			{
				return null;
			}
			else
			{
				// Each table in the typed schema is filled separately, with SQL resolved by
				// getTypedCmd from DataSetName.TableName. With no parameter list, the toolbar tag
				// is never added.
				foreach (DataTable dt in tmpDs.Tables)
				{
					string sql = getTypedCmd(searchMod, null, tmpDs.DataSetName, dt.TableName, null);
					string res = searchMod.SetSelectCommand(sql);
					// A non-empty status from SetSelectCommand aborts the loop. Tables filled
					// before it keep their rows in the cached instance.
					if (res == "")
					{
						// Fills the named table of the cached instance through SelectAdapter.
						searchMod.FillDataSet(tmpDs, dt.TableName, searchMod.SelectAdapter);
					}
					else
					{
						throw new Exception(res);
					}
				}
			}
			// Returns the cached instance, which the next request for the same type clears.
			return tmpDs;
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion especificada.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableNames">Tablas a utilizar</param>
		/// <param name="connName">Coneccion del query a utilizar</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getConnTypedDataSet(Type dsType, string[] tableNames, string connName)
		{
			//obtiene el modulo desde el dataset type
			string module = GetModuleNameFromDataSet(dsType);
			//Carga el modulo especificado
			LoadModules(module, connName);
			ModuleDef mod = (ModuleDef)loadModules[module + connName];
			DAL.IDAL searchMod = (DAL.IDAL)mod.module;
			//obtiene el nuevo dataset tipado
			DataSet tmpDs = getDataSetByType(dsType);
			//si existe lo regresa
			if (tmpDs == null)
			{
				return null;
			}
			else
			{
				// Same as the all-tables version, but iterates the caller's names, so order and
				// repetition come from the array.
				foreach (string tableName in tableNames)
				{
					string sql = getTypedCmd(searchMod, null, tmpDs.DataSetName, tableName, null);
					string res = searchMod.SetSelectCommand(sql);
					if (res == "")
					{
						// Each named table is filled into the shared cached instance through
						// SelectAdapter.
						searchMod.FillDataSet(tmpDs, tableName, searchMod.SelectAdapter);
					}
					else
					{
						throw new Exception(res);
					}
				}
			}
			return tmpDs;
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion especificada.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Tablas a utilizar</param>
		/// <param name="connName">Coneccion del query a utilizar</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getConnTypedDataSet(Type dsType, string tableName, string connName)
		{
			// Requires a default connection, then forwards with a null list and a null query name.
			// Those untyped nulls can only match the overload taking a list and a query name.
			if (defaultConnName != null)
			{
				return getConnTypedDataSet(dsType, tableName, connName, null, null);
			}
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando la coneccion especificada.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Tablas a utilizar</param>
		/// <param name="connName">Coneccion del query a utilizar</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getConnTypedDataSet(Type dsType, string tableName, string connName, Utils.QueryParams pList)
		{
			//obtiene el modulo desde el dataset type
			string module = GetModuleNameFromDataSet(dsType);
			//Carga el modulo especificado
			LoadModules(module, connName);
			// The cached module for this type and connection serves query lookup and filling.
			ModuleDef mod = (ModuleDef)loadModules[module + connName];
			DAL.IDAL searchMod = (DAL.IDAL)mod.module;
			//obtiene el nuevo dataset tipado
			DataSet tmpDs = getDataSetByType(dsType);
			//si existe lo regresa
			if (tmpDs == null)
			{
				return null;
			}
			else
			{
				// The list goes to getTypedCmd only to decide tag insertion. Its placeholders are
				// replaced right after, so the tag's own placeholder is substituted too.
				string sql = getTypedCmd(searchMod, null, tmpDs.DataSetName, tableName, pList);

				//Si hay parametros de request ejecuta el replaceParams
				if (pList != null)
				{
					// A null result returns null, and the cached instance stays cleared.
					sql = pList.ReplaceParams(sql);
					if (sql == null)
						return null;
				}

				string res = searchMod.SetSelectCommand(sql);
				// Empty status means the select command was accepted. Any other text becomes the
				// exception message.
				if (res == "")
				{
					// FillDataSet's return value replaces tmpDs, so the DataSet handed back is
					// whatever the DAL returns.
					tmpDs = searchMod.FillDataSet(tmpDs, tableName, searchMod.SelectAdapter);
				}
				else
				{
					throw new Exception(res);
				}
			}
			return tmpDs;
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando algun query de la misma forma que getConnDataSet.
		/// No existe el parametro startRecord y endRecord.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Tablas a utilizar</param>
		/// <param name="connName">Coneccion del query a utilizar</param>
		/// <param name="startRecord">No utilizado.
		///							Registro inicial a obtener</param>
		/// <param name="endRecord">No utilizado.
		///							Registro final a obtener</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getConnTypedDataSet(Type dsType, string tableName, string connName, long startRecord, long endRecord)
		{
			//obtiene el modulo desde el dataset type
			string module = GetModuleNameFromDataSet(dsType);
			//Carga el modulo especificado
			LoadModules(module, connName);
			ModuleDef mod = (ModuleDef)loadModules[module + connName];
			DAL.IDAL searchMod = (DAL.IDAL)mod.module;

			//obtiene el nuevo dataset tipado
			DataSet tmpDs = getDataSetByType(dsType);
			//si existe lo regresa
			if (tmpDs == null)
			{
				return null;
			}
			else
			{
				// No parameter list, so the SQL is used as resolved and the tag is never added.
				string sql = getTypedCmd(searchMod, null, tmpDs.DataSetName, tableName, null);
				// The paging templates surround the resolved SQL just as in the untyped paged
				// path. The bounds reach SetSelectCommand and PagingAdapter fills the table.
				sql = searchMod.QueryMap["beginPaging"].ToString() + sql + searchMod.QueryMap["endPaging"].ToString();
				string res = searchMod.SetSelectCommand(sql, startRecord, endRecord);
				if (res == "")
				{
					// The paged rows go into the named table of the cached instance.
					tmpDs = searchMod.FillDataSet(tmpDs, tableName, searchMod.PagingAdapter);
				}
				else
				{
					throw new Exception(res);
				}
			}
			return tmpDs;
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando algun query de la misma forma que getConnDataSet.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Tablas a utilizar</param>
		/// <param name="connName">Coneccion del query a utilizar</param>
		/// <param name="startRecord">No utilizado.
		///							Registro inicial a obtener</param>
		/// <param name="endRecord">No utilizado.
		///							Registro final a obtener</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getConnTypedDataSet(Type dsType, string tableName, string connName, long startRecord, long endRecord, Utils.QueryParams pList)
		{
			//obtiene el modulo desde el dataset type
			string module = GetModuleNameFromDataSet(dsType);
			//Carga el modulo especificado
			LoadModules(module, connName);
			ModuleDef mod = (ModuleDef)loadModules[module + connName];
			DAL.IDAL searchMod = (DAL.IDAL)mod.module;

			//obtiene el nuevo dataset tipado
			DataSet tmpDs = getDataSetByType(dsType);
			//si existe lo regresa
			if (tmpDs == null)
			{
				return null;
			}
			else
			{
				// The list decides tag insertion in getTypedCmd and is then applied to the SQL.
				string sql = getTypedCmd(searchMod, null, tmpDs.DataSetName, tableName, pList);
				if (pList != null)
				{
					sql = pList.ReplaceParams(sql);
					if (sql == null)
						return null;
				}
				// Paging templates are added after parameter substitution, so they wrap the final
				// filtered query.
				sql = searchMod.QueryMap["beginPaging"].ToString() + sql + searchMod.QueryMap["endPaging"].ToString();
				string res = searchMod.SetSelectCommand(sql, startRecord, endRecord);
				if (res == "")
				{

					// getDataSetByType returns the same cached instance and clears it once more
					// before the paged fill.
					tmpDs = getDataSetByType(dsType);
					tmpDs = searchMod.FillDataSet(tmpDs, tableName, searchMod.PagingAdapter);
				}
				else
				{
					throw new Exception(res);
				}
			}
			return tmpDs;
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando algun query de la misma forma que getConnDataSet.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Tablas a utilizar</param>
		/// <param name="connName">Coneccion del query a utilizar</param>
		/// <param name="startRecord">No utilizado.
		///							Registro inicial a obtener</param>
		/// <param name="endRecord">No utilizado.
		///							Registro final a obtener</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <param name="pQueryName">Nombre del Query asociado a utilizar</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getConnTypedDataSet(Type dsType, string tableName, string connName, long startRecord, long endRecord, Utils.QueryParams pList, string pQueryName)
		{
			//obtiene el modulo desde el dataset type
			string module = GetModuleNameFromDataSet(dsType);
			//Carga el modulo especificado
			LoadModules(module, connName);
			ModuleDef mod = (ModuleDef)loadModules[module + connName];
			DAL.IDAL searchMod = (DAL.IDAL)mod.module;

			//obtiene el nuevo dataset tipado
			DataSet tmpDs = getDataSetByType(dsType);
			//si existe lo regresa
			if (tmpDs == null)
			{
				return null;
			}
			else
			{
				// A non-empty pQueryName replaces the DataSetName.TableName key. Otherwise the
				// lookup order is unchanged.
				string sql = getTypedCmd(searchMod, pQueryName, tmpDs.DataSetName, tableName, pList);
				if (pList != null)
				{
					sql = pList.ReplaceParams(sql);
					if (sql == null)
						return null;
				}
				// Paging wraps the parameter-substituted query with no separator, as in the other
				// paged paths.
				sql = searchMod.QueryMap["beginPaging"].ToString() + sql + searchMod.QueryMap["endPaging"].ToString();
				string res = searchMod.SetSelectCommand(sql, startRecord, endRecord);
				if (res == "")
				{

					// Clears the cached instance again before filling through PagingAdapter.
					tmpDs = getDataSetByType(dsType);
					tmpDs = searchMod.FillDataSet(tmpDs, tableName, searchMod.PagingAdapter);
				}
				else
				{
					throw new Exception(res);
				}
			}
			return tmpDs;
		}

		/// <summary>
		/// Non-paged typed fill with parameters and an optional explicit query name. The non-paged
		/// single-table typed overloads all end here.
		/// </summary>
		public DataSet getConnTypedDataSet(Type dsType, string tableName, string connName, Utils.QueryParams pList, string pQueryName)
		{
			//obtiene el modulo desde el dataset type
			string module = GetModuleNameFromDataSet(dsType);
			//Carga el modulo especificado
			LoadModules(module, connName);
			ModuleDef mod = (ModuleDef)loadModules[module + connName];
			DAL.IDAL searchMod = (DAL.IDAL)mod.module;

			//obtiene el nuevo dataset tipado
			DataSet tmpDs = getDataSetByType(dsType);
			//si existe lo regresa
			if (tmpDs == null)
			{
				return null;
			}
			else
			{
				// The explicit name, or DataSetName.TableName when it is empty, selects the SQL.
				string sql = getTypedCmd(searchMod, pQueryName, tmpDs.DataSetName, tableName, pList);
				if (pList != null)
				{
					sql = pList.ReplaceParams(sql);
					if (sql == null)
						return null;
				}
				string res = searchMod.SetSelectCommand(sql);
				if (res == "")
				{

					// Fills the named table through SelectAdapter, and the DAL's returned DataSet
					// becomes the result.
					tmpDs = searchMod.FillDataSet(tmpDs, tableName, searchMod.SelectAdapter);
				}
				else
				{
					throw new Exception(res);
				}
			}
			return tmpDs;
		}

		/// <summary>
		/// Crea un DataSet desde los tipados en TableAdapters usando algun query de la misma forma que getConnDataSet.
		/// </summary>
		/// <param name="dsType">Tipo de dataset a utilizar</param>
		/// <param name="tableName">Tablas a utilizar</param>
		/// <param name="connName">Coneccion del query a utilizar</param>
		/// <param name="pQueryName">Nombre del Query asociado a utilizar</param>
		/// <returns>Dataset tipado encontrado</returns>
		public DataSet getConnTypedDataSet(Type dsType, string tableName, string connName, string pQueryName)
		{
			// Requires a default connection, then forwards with a null list to the overload taking
			// a list and a query name.
			if (defaultConnName != null)
			{
				return getConnTypedDataSet(dsType, tableName, connName, null, pQueryName);
			}
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <param name="queryName">Nombre del Query asociado a utilizar</param>
		/// <returns></returns>
		public DataSet getConnTypedDataSet(Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, string rankFilter, string rankSort, Utils.QueryParams pList, string queryName)
		{
			// IsValid throws on a null connection, a missing or negative range or a negative
			// records sub-range before anything is fetched.
			if (!IsValid(connName, range, records))
				return null;
			string sql = "";

			//obtiene el modulo desde el dataset type
			string module = GetModuleNameFromDataSet(dsType);
			// Obtiene el dataset tipado
			DataSet tmpDs = getDataSetByType(dsType);
			// verifica si es valido
			if (tmpDs == null)
			{
				return null;
			}
			else
			{
				//Carga el modulo especificado
				LoadModules(module, connName);
				// The cached DataSet was fetched and cleared before the module is loaded, so a
				// connection failure leaves the cached instance empty.
				ModuleDef mod = (ModuleDef)loadModules[module + connName];
				// The same module is used for SQL lookup, the percentage count and the fill.
				DAL.IDAL searchMod = (DAL.IDAL)mod.module;
				//Obtiene el sql de acuerdo al queryName
				sql = getTypedCmd(searchMod, queryName, tmpDs.DataSetName, tableName, pList);
				// si no obtubo sql deshecha
				if (sql == null)
				{
					// A null SQL returns null without filling anything.
					return null;
				}
				else
				{
					//Obtiene el sql resultado de los filtros
					sql = getRankCmd(searchMod, sql, rankType, range, rankField, rankFilter, rankSort, records, pList);
					// getRankCmd applies parameters itself, so the list passed to getTypedCmd
					// above only controls tag insertion.
					searchMod.SetSelectCommand(sql);
					// Ranked, paged and optionally filtered SQL fills the named table of the
					// cached typed instance through SelectAdapter.
					tmpDs = searchMod.FillDataSet(tmpDs, tableName, searchMod.SelectAdapter);
				}

			}
			return tmpDs;
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <param name="queryName">Nombre del Query asociado a utilizar</param>
		/// <returns></returns>
		public DataSet getConnTypedDataSet(Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, string rankFilter, string rankSort, string queryName)
		{
			// Supplies a null parameter list to the full ranked typed overload.
			Utils.QueryParams pList = null;
			return getConnTypedDataSet(dsType, tableName, connName, rankType, range, rankField, records, rankFilter, rankSort, pList, queryName);
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <param name="queryName">Nombre del Query asociado a utilizar</param>
		/// <returns></returns>
		public DataSet getConnTypedDataSet(Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, Utils.QueryParams pList, string queryName)
		{
			string rank_filter = string.Empty;
			string rank_sort = string.Empty;
			// Empty filter and sort, so getRankCmd adds no SelectRankCmd layer.
			return getConnTypedDataSet(dsType, tableName, connName, rankType, range, rankField, records, rank_filter, rank_sort, pList, queryName);

		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="queryName">Nombre del Query asociado a utilizar</param>
		/// <returns></returns>
		public DataSet getConnTypedDataSet(Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, string queryName)
		{
			string rank_filter = string.Empty;
			string rank_sort = string.Empty;
			Utils.QueryParams pList = null;
			// Only ranking, the records sub-range and the query name apply.
			return getConnTypedDataSet(dsType, tableName, connName, rankType, range, rankField, records, rank_filter, rank_sort, pList, queryName);
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="query">Query a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <param name="queryName">Nombre del Query asociado a utilizar</param>
		/// <returns></returns>
		public DataSet getConnTypedDataSet(Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, string rankSort, Utils.QueryParams pList, string queryName)
		{
			Model.IntRange records = null;
			// A null records sub-range means only one paging layer.
			return getConnTypedDataSet(dsType, tableName, connName, rankType, range, rankField, records, rankFilter, rankSort, pList, queryName);
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <param name="queryName">Nombre del Query asociado a utilizar</param>
		/// <returns></returns>
		public DataSet getConnTypedDataSet(Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, string rankSort, string queryName)
		{
			Utils.QueryParams pList = null;
			// Forwards with a null list to the overload without a records sub-range.
			return getConnTypedDataSet(dsType, tableName, connName, rankType, range, rankField, rankFilter, rankSort, pList, queryName);
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <param name="queryName">Nombre del Query asociado a utilizar</param>
		/// <returns></returns>
		public DataSet getConnTypedDataSet(Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Utils.QueryParams pList, string queryName)
		{
			string rank_filter = string.Empty;
			string rank_sort = string.Empty;
			// Empty filter and sort, with parameters and query name kept.
			return getConnTypedDataSet(dsType, tableName, connName, rankType, range, rankField, rank_filter, rank_sort, pList, queryName);
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="queryName">Nombre del Query asociado a utilizar</param>
		/// <returns></returns>
		public DataSet getConnTypedDataSet(Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string queryName)
		{
			string rank_filter = string.Empty;
			string rank_sort = string.Empty;
			Utils.QueryParams pList = null;
			// Only rank order, rank range and query name apply.
			return getConnTypedDataSet(dsType, tableName, connName, rankType, range, rankField, rank_filter, rank_sort, pList, queryName);
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns></returns>
		public DataSet getConnTypedDataSet(Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, string rankFilter, string rankSort, Utils.QueryParams pList)
		{
			string queryName = string.Empty;
			// An empty query name makes getTypedCmd fall back to the DataSetName.TableName key.
			return getConnTypedDataSet(dsType, tableName, connName, rankType, range, rankField, records, rankFilter, rankSort, pList, queryName);

		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <returns></returns>
		public DataSet getConnTypedDataSet(Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records)
		{
			string rank_filter = string.Empty;
			string rank_sort = string.Empty;
			Utils.QueryParams pList = null;
			// Empty filter, sort and list; the query name also becomes empty further down.
			return getConnTypedDataSet(dsType, tableName, connName, rankType, range, rankField, records, rank_filter, rank_sort, pList);
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns></returns>
		public DataSet getConnTypedDataSet(Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, string rankSort, Utils.QueryParams pList)
		{
			Model.IntRange records = null;
			string queryName = string.Empty;
			// No records sub-range and an empty query name, so the SQL comes from
			// DataSetName.TableName and is paged once.
			return getConnTypedDataSet(dsType, tableName, connName, rankType, range, rankField, records, rankFilter, rankSort, pList, queryName);
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <returns></returns>
		public DataSet getConnTypedDataSet(Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, string rankSort)
		{
			Utils.QueryParams pList = null;
			// Forwards with a null list.
			return getConnTypedDataSet(dsType, tableName, connName, rankType, range, rankField, rankFilter, rankSort, pList);
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns></returns>
		public DataSet getConnTypedDataSet(Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Utils.QueryParams pList)
		{
			string rank_filter = string.Empty;
			string rank_sort = string.Empty;
			// Empty filter and sort with the given parameters.
			return getConnTypedDataSet(dsType, tableName, connName, rankType, range, rankField, rank_filter, rank_sort, pList);
		}

		/// <summary>
		/// Crea un dataset que ejecuta un query que representa un rank que es en este caso el parametro rankField 
		/// Se recibe el query y se le aplica filtros recibidos en los rangos (recordsRange) sobre los datos 
		/// por medio del parametro rankRange, C/U de los parametros es un struct de tipo IntRange. Para mayor 
		/// detalle de los campos dirigirse a la clase DatRank.
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Nombre del query a utilizar</param>
		/// <param name="connName">Nombre de la coneccion que se utilizara</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <returns></returns>
		public DataSet getConnTypedDataSet(Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField)
		{
			string rank_filter = string.Empty;
			string rank_sort = string.Empty;
			Utils.QueryParams pList = null;
			// Bare typed ranking on the given connection.
			return getConnTypedDataSet(dsType, tableName, connName, rankType, range, rankField, rank_filter, rank_sort, pList);
		}
		

		/// <summary>
		/// Obtiene el total de registros del dataset tipado solicitado usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Dataset tipado solicitado</param>
		/// <param name="tableName">Tabla sobre la que se deseea obtener el total de registros</param>
		/// <returns></returns>
		public long GetCount(Type dsType, string tableName)
		{
			// Plain row count on the default connection, with no parameters or query name.
			if (defaultConnName != null)
			{
				return GetConnCount(dsType, tableName, defaultConnName);
			}
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Obtiene el total de registros del dataset tipado solicitado usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Dataset tipado solicitado</param>
		/// <param name="tableName">Tabla sobre la que se deseea obtener el total de registros</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns></returns>
		public long GetCount(Type dsType, string tableName, Utils.QueryParams pList)
		{
			if (defaultConnName != null)
			{
				// Row count with parameters on the default connection. A result of -1 means
				// substitution gave null.
				return GetConnCount(dsType, tableName, defaultConnName, pList);
			}
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Obtiene el total de registros del dataset tipado solicitado usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Dataset tipado solicitado</param>
		/// <param name="tableName">Tabla sobre la que se deseea obtener el total de registros</param>
		/// <param name="pQueryName">Nombre del Query asociado a utilizar</param>
		/// <returns></returns>
		public long GetCount(Type dsType, string tableName, string pQueryName)
		{
			if (defaultConnName != null)
			{
				// Row count using an explicit query name on the default connection.
				return GetConnCount(dsType, tableName, defaultConnName, pQueryName);
			}
			else
				throw new Exception("No hay conexión por default");
		}
		/// <summary>
		/// Obtiene el total de registros del dataset tipado solicitado usando la coneccion por default.
		/// </summary>
		/// <param name="dsType">Dataset tipado solicitado</param>
		/// <param name="tableName">Tabla sobre la que se deseea obtener el total de registros</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <param name="pQueryName">Nombre del Query asociado a utilizar</param>
		/// <returns></returns>
		public long GetCount(Type dsType, string tableName, Utils.QueryParams pList, string pQueryName)
		{
			if (defaultConnName != null)
			{
				// Row count with both parameters and an explicit query name.
				return GetConnCount(dsType, tableName, defaultConnName, pList, pQueryName);
			}
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Obtiene el total de registros del dataset tipado solicitado usando la coneccion por default. 
		/// GetCount pensado para ser utilizado en datasets no tipados .
		/// </summary>
		/// <param name="dsType">Dataset tipado solicitado</param>
		/// <param name="tableName">Tabla sobre la que se deseea obtener el total de registros</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns></returns>
		public long GetCount(string module, string queryName, Utils.QueryParams pList)
		{
			if (defaultConnName != null)
			{
				// Row count for an untyped module query on the default connection.
				return GetConnCount(module, queryName, defaultConnName, pList);
			}
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Obtiene el rank(porsentage) del dataset tipado solicitado . Utiliza la coneccion por default.
		/// </summary>
		/// <param name="dsType">Dataset tipado solicitado</param>
		/// <param name="tableName">Tabla sobre la que se deseea obtener el total de registros</param>
		/// <param name="rankType">Tipo de rank a aplicar</param>
		/// <param name="range">Valores numericos del rank</param>
		/// <param name="rankField">Campo a utilizar para el rank</param>
		/// <param name="rankFilter">filtro del dataset a aplicar</param>
		/// <param name="rankSort">ordenamiento a aplicar del dataset resultante</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns></returns>
		public Model.IntRange GetCount(Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, string rankSort, Utils.QueryParams pList)
		{
			// Ranked count on the default connection. The result is a range whose b minus a is the
			// number of rows in the window.
			return GetConnCount(dsType, tableName, DefaultConnName, rankType, range, rankField, rankFilter, rankSort, pList);
		}

		/// <summary>
		/// Obtiene el rank(porsentage) del dataset tipado solicitado . Utiliza la coneccion por default.
		/// </summary>
		/// <param name="dsType">Dataset tipado solicitado</param>
		/// <param name="tableName">Tabla sobre la que se deseea obtener el total de registros</param>
		/// <param name="rankType">Tipo de rank a aplicar</param>
		/// <param name="range">Valores numericos del rank</param>
		/// <param name="rankField">Campo a utilizar para el rank</param>
		/// <param name="rankFilter">filtro del dataset a aplicar</param>
		/// <param name="rankSort">ordenamiento a aplicar del dataset resultante</param>
		/// <returns></returns>
		public Model.IntRange GetCount(Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, string rankSort)
		{
			// Ranked count without parameters.
			return GetConnCount(dsType, tableName, DefaultConnName, rankType, range, rankField, rankFilter, rankSort);
		}

		/// <summary>
		/// Obtiene el rank(porsentage) del dataset tipado solicitado . Utiliza la coneccion por default.
		/// </summary>
		/// <param name="dsType">Dataset tipado solicitado</param>
		/// <param name="tableName">Tabla sobre la que se deseea obtener el total de registros</param>
		/// <param name="rankType">Tipo de rank a aplicar</param>
		/// <param name="range">Valores numericos del rank</param>
		/// <param name="rankField">Campo a utilizar para el rank</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns></returns>
		public Model.IntRange GetCount(Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Utils.QueryParams pList)
		{
			// Ranked count with parameters and empty filter and sort.
			return GetConnCount(dsType, tableName, DefaultConnName, rankType, range, rankField, pList);
		}

		/// <summary>
		/// Obtiene el rank(porsentage) del dataset tipado solicitado . Utiliza la coneccion por default.
		/// </summary>
		/// <param name="dsType">Dataset tipado solicitado</param>
		/// <param name="tableName">Tabla sobre la que se deseea obtener el total de registros</param>
		/// <param name="rankType">Tipo de rank a aplicar</param>
		/// <param name="range">Valores numericos del rank</param>
		/// <param name="rankField">Campo a utilizar para el rank</param>
		/// <returns></returns>
		public Model.IntRange GetCount(Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField)
		{
			// Bare ranked count, with every optional part empty or null.
			return GetConnCount(dsType, tableName, DefaultConnName, rankType, range, rankField);
		}

		/// <summary>
		/// Obtiene el rank(porsentage) del dataset tipado solicitado . Utiliza la coneccion por default. 
		/// GetCount pensado para ser utilizado en datasets no tipados .
		/// </summary>
		/// <param name="dsType">Dataset tipado solicitado</param>
		/// <param name="queryName">Query asociado que se desea ejecutar</param>
		/// <param name="rankType">Tipo de rank a aplicar</param>
		/// <param name="range">Valores numericos del rank</param>
		/// <param name="rankField">Campo a utilizar para el rank</param>
		/// <param name="rankFilter">filtro del dataset a aplicar</param>
		/// <param name="rankSort">ordenamiento a aplicar del dataset resultante</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns></returns>
		public Model.IntRange GetCount(string module, string queryName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, string rankSort, Utils.QueryParams pList)
		{
			// Ranked count for an untyped module query with filter, sort and parameters.
			return GetConnCount(module, queryName, DefaultConnName, rankType, range, rankField, rankFilter, rankSort, pList);
		}

		/// <summary>
		/// Obtiene el rank(porsentage) del dataset tipado solicitado . Utiliza la coneccion por default. 
		/// GetCount pensado para ser utilizado en datasets no tipados .
		/// </summary>
		/// <param name="dsType">Dataset tipado solicitado</param>
		/// <param name="queryName">Query asociado que se desea ejecutar</param>
		/// <param name="rankType">Tipo de rank a aplicar</param>
		/// <param name="range">Valores numericos del rank</param>
		/// <param name="rankField">Campo a utilizar para el rank</param>
		/// <param name="rankFilter">filtro del dataset a aplicar</param>
		/// <param name="rankSort">ordenamiento a aplicar del dataset resultante</param>
		/// <returns></returns>
		public Model.IntRange GetCount(string module, string queryName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, string rankSort)
		{
			// Untyped ranked count without parameters.
			return GetConnCount(module, queryName, DefaultConnName, rankType, range, rankField, rankFilter, rankSort);
		}

		/// <summary>
		/// Obtiene el rank(porsentage) del dataset tipado solicitado . Utiliza la coneccion por default. 
		/// </summary>
		/// <param name="dsType">Dataset tipado solicitado</param>
		/// <param name="queryName">Query asociado que se desea ejecutar</param>
		/// <param name="rankType">Tipo de rank a aplicar</param>
		/// <param name="range">Valores numericos del rank</param>
		/// <param name="rankField">Campo a utilizar para el rank</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns></returns>
		public Model.IntRange GetCount(string module, string queryName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Utils.QueryParams pList)
		{
			// Untyped ranked count with parameters only.
			return GetConnCount(module, queryName, DefaultConnName, rankType, range, rankField, pList);
		}

		/// <summary>
		/// Obtiene el rank(porsentage) del dataset tipado solicitado . Utiliza la coneccion por default. 
		/// GetCount pensado para ser utilizado en datasets no tipados .
		/// </summary>
		/// <param name="dsType">Dataset tipado solicitado</param>
		/// <param name="queryName">Query asociado que se desea ejecutar</param>
		/// <param name="rankType">Tipo de rank a aplicar</param>
		/// <param name="range">Valores numericos del rank</param>
		/// <param name="rankField">Campo a utilizar para el rank</param>
		/// <returns></returns>
		public Model.IntRange GetCount(string module, string queryName, Model.FilterTypes rankType, Model.IntRange range, string rankField)
		{
			// Untyped bare ranked count.
			return GetConnCount(module, queryName, DefaultConnName, rankType, range, rankField);
		}

		/// <summary>
		/// Obtiene el total de registros del dataset tipado solicitado de acuerdo a la coneccion. 
		/// </summary>
		/// <param name="dsType">Dataset tipado solicitado</param>
		/// <param name="tableName">Tabla sobre la que se solicita el total</param>
		/// <param name="connName">Nombre de la coneccion a utilizar</param>
		/// <returns></returns>
		public long GetConnCount(Type dsType, string tableName, string connName)
		{
			// Requires a default connection, then forwards with a null list and a null query name
			// to the five-argument overload.
			if (defaultConnName != null)
			{
				return GetConnCount(dsType, tableName, connName, null, null);
			}
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Obtiene el total de registros del dataset tipado solicitado de acuerdo a la coneccion. 
		/// </summary>
		/// <param name="dsType">Dataset tipado solicitado</param>
		/// <param name="tableName">Tabla sobre la que se solicita el total</param>
		/// <param name="connName">Nombre de la coneccion a utilizar</param>
		/// <returns></returns>
		public long GetConnCount(Type dsType, string tableName, string connName, Utils.QueryParams pList)
		{
			// Requires a default connection, then forwards the list with a null query name.
			if (defaultConnName != null)
			{
				return GetConnCount(dsType, tableName, connName, pList, null);
			}
			else
				throw new Exception("No hay conexión por default");
		}

		/// <summary>
		/// Obtiene el total de registros del dataset tipado solicitado de acuerdo a la coneccion. 
		/// </summary>
		/// <param name="dsType">Dataset tipado solicitado</param>
		/// <param name="tableName">Tabla sobre la que se solicita el total</param>
		/// <param name="connName">Nombre de la coneccion a utilizar</param>
		/// <returns></returns>
		public long GetConnCount(Type dsType, string tableName, string connName, string pQueryName)
		{
			//obtiene el modulo desde el dataset type
			string module = GetModuleNameFromDataSet(dsType);
			//Carga el modulo especificado
			LoadModules(module, connName);
			// The module is derived from the DataSet type's namespace.
			ModuleDef mod = (ModuleDef)loadModules[module + connName];
			DAL.IDAL searchMod = (DAL.IDAL)mod.module;

			//regresa el sql de acuerdo al query name
			string sql = getTypedCmd(searchMod, pQueryName, "", tableName, null);
			// The DataSet name is passed as an empty string, so without pQueryName the QueryMap
			// key is ".TableName", for example ".Lines", not DataSetName.TableName.
			if (sql == null)
			{
				throw new Exception("No existe un adapter para la tabla: " + tableName);
			}

			// The select is nested as a derived table named countTable and counted with
			// ROUND(COUNT(1),0). ObjToInt64 then turns the provider's numeric type into a long.
			Object result = null;
			//Ejecuta el sql
			sql = "SELECT ROUND(COUNT(1),0) FROM (" + sql + ") countTable ";
			try
			{
				result = searchMod.ExecuteScalar(sql);
			}
			catch (Exception ex)
			{
				// Rethrown with the message only.
				throw new Exception(ex.Message);
			}
			return Utils.Helpers.ObjToInt64(result);
		}

		/// <summary>
		/// Row count with parameters. It returns -1 when the typed DataSet cannot be obtained or
		/// parameter substitution yields null, otherwise the count of the resolved SQL.
		/// </summary>
		public long GetConnCount(Type dsType, string tableName, string connName, Utils.QueryParams pList, string pQueryName)
		{
			//obtiene el modulo desde el dataset type
			string module = GetModuleNameFromDataSet(dsType);
			//Carga el modulo especificado
			LoadModules(module, connName);
			ModuleDef mod = (ModuleDef)loadModules[module + connName];
			// Fetching the typed DataSet below clears the cached instance of that type as a side
			// effect of counting.
			DAL.IDAL searchMod = (DAL.IDAL)mod.module;

			//obtiene el nuevo dataset tipado
			DataSet tmpDs = getDataSetByType(dsType);
			//si existe lo regresa
			if (tmpDs == null)
			{
				return -1;
			}


			//regresa el sql de acuerdo al query name
			string sql = getTypedCmd(searchMod, pQueryName, tmpDs.DataSetName, tableName, pList);
			if (pList != null)
			{
				// A null substitution result returns -1 instead of a count.
				sql = pList.ReplaceParams(sql);
				if (sql == null)
					return -1;
			}
			// The same derived-table count, this time aliased cntTable.
			Object result = null;
			//Ejecuta el sql
			sql = "SELECT ROUND(COUNT(1),0) FROM (" + sql + ") cntTable ";
			try
			{
				result = searchMod.ExecuteScalar(sql);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			return Utils.Helpers.ObjToInt64(result);
		}

		/// <summary>
		/// Obtiene el total de registros del dataset tipado solicitado de acuerdo a la coneccion. 
		/// Todos los datasets a utilizar deberan ser tipados y definidos como FILLIS del man
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Query asociado</param>
		/// <param name="connName">Nombre de la coneccion a utilizar</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns></returns>
		public long GetConnCount(string module, string queryName, string connName, Utils.QueryParams pList)
		{
			//Carga el modulo especificado
			LoadModules(module, connName);
			// The module name comes from the caller, not from a DataSet type.
			ModuleDef mod = (ModuleDef)loadModules[module + connName];
			DAL.IDAL searchMod = (DAL.IDAL)mod.module;
			//regresa el sql de acuerdo al query name
			string sql = getCmd(searchMod, queryName);
			// With a non-empty parameter list, a missing query is an explicit error naming it.
			if (pList != null && pList.Count > 0)
			{
				if (sql == null)
				{
					throw new Exception("Debe definir el query " + queryName);
				}
			}
			if (pList != null)
			{
				// A null substitution result returns -1.
				sql = pList.ReplaceParams(sql);
				if (sql == null)
					return -1;
			}
			// The query is wrapped as a derived table and counted in the database.
			Object result = null;
			//Ejecuta el sql
			sql = "SELECT ROUND(COUNT(1),0) FROM (" + sql + ") cntTable ";
			try
			{
				result = searchMod.ExecuteScalar(sql);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			return Utils.Helpers.ObjToInt64(result);
		}

		/// <summary>
		/// Obtiene el total de registros del dataset tipado solicitado de acuerdo a la coneccion y el rank especificado. 
		/// </summary>
		/// <param name="dsType">Dataset tipado solicitado</param>
		/// <param name="tableName">Tabla sobre la que se solicita el total</param>
		/// <param name="connName">Nombre de la coneccion a utilizar</param>
		/// <param name="rankType">Tipo de rank a aplicar</param>
		/// <param name="range">Valores numericos del rank</param>
		/// <param name="rankField">Campo a utilizar para el rank</param>
		/// <param name="rankFilter">filtro del dataset a aplicar</param>
		/// <param name="rankSort">ordenamiento a aplicar del dataset resultante</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns></returns>
		public Model.IntRange GetConnCount(Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, string rankSort, Utils.QueryParams pList)
		{
			// Only the rank range is checked, since a count has no records sub-range.
			if (!IsValid(connName, range, null))
				return null;

			//Obtiene el modulo segun el tipo de dataset
			string module = "";
			//obtiene el modulo desde el dataset type
			module = GetModuleNameFromDataSet(dsType);
			// Obtiene el dataset tipado
			DataSet tmpDs = getDataSetByType(dsType);
			//si existe lo regresa
			if (tmpDs == null)
			{
				// Returns null instead of a range when no DataSet instance is available.
				return null;
			}
			else
			{
				//Carga el modulo especificado
				LoadModules(module, connName);
				ModuleDef mod = (ModuleDef)loadModules[module + connName];
				// The same module is used for SQL lookup and for both count queries.
				DAL.IDAL searchMod = (DAL.IDAL)mod.module;

				//Obtiene el sql de acuerdo al queryName
				string queryName = null;
				// The query name is fixed to null here, so the SQL always comes from the
				// DataSetName.TableName key or the module's fallbacks.
				string sql = getTypedCmd(searchMod, queryName, tmpDs.DataSetName, tableName, pList);
				// si no obtubo sql deshecha
				if (sql == null)
				{
					return null;
				}
				else
				{
					//Llama a la funcion que obtiene el total
					Model.IntRange tot = getRankCount(searchMod, sql, rankType, range, rankField, rankFilter, rankSort, pList);
					// getRankCount returns a=0 and b=-1 for an empty window. Otherwise it returns
					// the window start and start plus rows found.
					return tot;
				}

			}
		}

		/// <summary>
		/// Obtiene el total de registros del dataset tipado solicitado de acuerdo a la coneccion y el rank especificado. 
		/// </summary>
		/// <param name="dsType">Dataset tipado solicitado</param>
		/// <param name="tableName">Tabla sobre la que se solicita el total</param>
		/// <param name="connName">Nombre de la coneccion a utilizar</param>
		/// <param name="rankType">Tipo de rank a aplicar</param>
		/// <param name="range">Valores numericos del rank</param>
		/// <param name="rankField">Campo a utilizar para el rank</param>
		/// <param name="rankFilter">filtro del dataset a aplicar</param>
		/// <param name="rankSort">ordenamiento a aplicar del dataset resultante</param>
		/// <returns></returns>
		public Model.IntRange GetConnCount(Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, string rankSort)
		{
			Utils.QueryParams pList = null;
			// Forwards with a null parameter list.
			return GetConnCount(dsType, tableName, connName, rankType, range, rankField, rankFilter, rankSort, pList);
		}

		/// <summary>
		/// Obtiene el total de registros del dataset tipado solicitado de acuerdo a la coneccion y el rank especificado. 
		/// </summary>
		/// <param name="dsType">Dataset tipado solicitado</param>
		/// <param name="tableName">Tabla sobre la que se solicita el total</param>
		/// <param name="connName">Nombre de la coneccion a utilizar</param>
		/// <param name="rankType">Tipo de rank a aplicar</param>
		/// <param name="range">Valores numericos del rank</param>
		/// <param name="rankField">Campo a utilizar para el rank</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns></returns>
		public Model.IntRange GetConnCount(Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Utils.QueryParams pList)
		{
			string rank_filter = string.Empty;
			string rank_sort = string.Empty;
			// Empty filter and sort with the given parameters.
			return GetConnCount(dsType, tableName, connName, rankType, range, rankField, rank_filter, rank_sort, pList);
		}

		/// <summary>
		/// Obtiene el total de registros del dataset tipado solicitado de acuerdo a la coneccion y el rank especificado. 
		/// </summary>
		/// <param name="dsType">Dataset tipado solicitado</param>
		/// <param name="tableName">Tabla sobre la que se solicita el total</param>
		/// <param name="connName">Nombre de la coneccion a utilizar</param>
		/// <param name="rankType">Tipo de rank a aplicar</param>
		/// <param name="range">Valores numericos del rank</param>
		/// <param name="rankField">Campo a utilizar para el rank</param>
		/// <returns></returns>
		public Model.IntRange GetConnCount(Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField)
		{
			string rank_filter = string.Empty;
			string rank_sort = string.Empty;
			Utils.QueryParams pList = null;
			// Bare ranked count on the given connection.
			return GetConnCount(dsType, tableName, connName, rankType, range, rankField, rank_filter, rank_sort, pList);
		}

		/// <summary>
		/// Obtiene el total de registros del dataset tipado solicitado de acuerdo a la coneccion y el rank especificado. 
		/// <remarks>Todos los datasets a utilizar deberan ser tipados y definidos como FILLIS del man</remarks>
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Query asociado</param>
		/// <param name="connName">Nombre de la coneccion a utilizar</param>
		/// <param name="rankType">Tipo de rank a aplicar</param>
		/// <param name="range">Valores numericos del rank</param>
		/// <param name="rankField">Campo a utilizar para el rank</param>
		/// <param name="rankFilter">filtro del dataset a aplicar</param>
		/// <param name="rankSort">ordenamiento a aplicar del dataset resultante</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns></returns>
		public Model.IntRange GetConnCount(string module, string queryName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, string rankSort, Utils.QueryParams pList)
		{
			// Only the rank range is checked; there is no records sub-range for counts.
			if (!IsValid(connName, range, null))
				return null;

			//Carga el modulo especificado
			LoadModules(module, connName);
			ModuleDef mod = (ModuleDef)loadModules[module + connName];
			// The module named by the caller supplies the query and the count templates.
			DAL.IDAL searchMod = (DAL.IDAL)mod.module;

			//regresa el sql de acuerdo al query name
			string sql = getCmd(searchMod, queryName);

			//Llama a la funcion que obtiene el total
			Model.IntRange tot = getRankCount(searchMod, sql, rankType, range, rankField, rankFilter, rankSort, pList);
			// The untyped variant takes its SQL straight from getCmd and hands it to getRankCount.
			return tot;

		}

		/// <summary>
		/// Obtiene el total de registros del dataset tipado solicitado de acuerdo a la coneccion y el rank especificado. 
		/// <remarks>Todos los datasets a utilizar deberan ser tipados y definidos como FILLIS del man</remarks>
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Query asociado</param>
		/// <param name="connName">Nombre de la coneccion a utilizar</param>
		/// <param name="rankType">Tipo de rank a aplicar</param>
		/// <param name="range">Valores numericos del rank</param>
		/// <param name="rankField">Campo a utilizar para el rank</param>
		/// <param name="rankFilter">filtro del dataset a aplicar</param>
		/// <param name="rankSort">ordenamiento a aplicar del dataset resultante</param>
		/// <returns></returns>
		public Model.IntRange GetConnCount(string module, string queryName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, string rankSort)
		{
			Utils.QueryParams pList = null;
			// Forwards with a null parameter list.
			return GetConnCount(module, queryName, connName, rankType, range, rankField, rankFilter, rankSort, pList);
		}

		/// <summary>
		/// Obtiene el total de registros del dataset tipado solicitado de acuerdo a la coneccion y el rank especificado. 
		/// <remarks>Todos los datasets a utilizar deberan ser tipados y definidos como FILLIS del man</remarks>
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Query asociado</param>
		/// <param name="connName">Nombre de la coneccion a utilizar</param>
		/// <param name="rankType">Tipo de rank a aplicar</param>
		/// <param name="range">Valores numericos del rank</param>
		/// <param name="rankField">Campo a utilizar para el rank</param>
		/// <param name="pList">Lista de parametros Request (opcional)</param>
		/// <returns></returns>
		public Model.IntRange GetConnCount(string module, string queryName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Utils.QueryParams pList)
		{
			string rank_filter = string.Empty;
			string rank_sort = string.Empty;
			// Empty filter and sort with parameters.
			return GetConnCount(module, queryName, connName, rankType, range, rankField, rank_filter, rank_sort, pList);
		}

		/// <summary>
		/// Obtiene el total de registros del dataset tipado solicitado de acuerdo a la coneccion y el rank especificado. 
		/// <remarks>Todos los datasets a utilizar deberan ser tipados y definidos como FILLIS del man</remarks>
		/// </summary>
		/// <param name="module">Modulo a utilizar</param>
		/// <param name="queryName">Query asociado</param>
		/// <param name="connName">Nombre de la coneccion a utilizar</param>
		/// <param name="rankType">Tipo de rank a aplicar</param>
		/// <param name="range">Valores numericos del rank</param>
		/// <param name="rankField">Campo a utilizar para el rank</param>
		/// <returns></returns>
		public Model.IntRange GetConnCount(string module, string queryName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField)
		{
			string rank_filter = string.Empty;
			string rank_sort = string.Empty;
			Utils.QueryParams pList = null;
			// Bare untyped ranked count.
			return GetConnCount(module, queryName, connName, rankType, range, rankField, rank_filter, rank_sort, pList);
		}
		/// <summary>
		/// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
        /// <param name="fields">campos que se utilizaran para calcular los totales</param>
        /// <param name="operation">Operacion a utilizar</param>
        /// <param name="dsType">Nombre del paquete del data set tipado</param>
		/// <param name="tableName">Tabla sobre la que se realizara el query</param>
		/// <returns>Un dataset</returns>
        public DataSet getTotals(string[] fields, Model.TotalOperation operation, Type dsType, string tableName)
		{
            // Totals over a typed table on the default connection. There is no default-connection
            // check here, so a null default reaches IsValid, which throws "No hay conexión
            // establecida".
            return getConnTotals(fields, operation, dsType, tableName, defaultConnName);
		}
		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="dsType">Nombre del paquete del data set tipado</param>
		/// <param name="tableName">Tabla sobre la que se realizara el query</param>
		/// <param name="pList">Lista de parametros request</param>
		/// <returns>Un dataset</returns>
        public DataSet getTotals(string[] fields, Model.TotalOperation operation, Type dsType, string tableName, Utils.QueryParams pList)
		{
            // Totals with parameters on the default connection.
            return getConnTotals(fields, operation, dsType, tableName, defaultConnName, pList);
		}
		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="dsType">Nombre del paquete del data set tipado</param>
		/// <param name="tableName">Tabla sobre la que se realizara el query</param>
		/// <param name="startRecord">No utilizado</param>
		/// <param name="endRecord">No utilizado</param>
		/// <returns>Un dataset</returns>
        public DataSet getTotals(string[] fields, Model.TotalOperation operation, Type dsType, string tableName, long startRecord, long endRecord)
		{
            // Totals over one page of a typed table, limited by PageCmd before aggregation.
            return getConnTotals(fields, operation, dsType, tableName, defaultConnName, startRecord, endRecord);
		}
		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="dsType">Nombre del paquete del data set tipado</param>
		/// <param name="tableName">Tabla sobre la que se realizara el query</param>
		/// <param name="startRecord">No utilizado</param>
		/// <param name="endRecord">No utilizado</param>
		/// <param name="pList">Lista de parametros request</param>
		/// <returns>Un dataset</returns>
        public DataSet getTotals(string[] fields, Model.TotalOperation operation, Type dsType, string tableName, long startRecord, long endRecord, Utils.QueryParams pList)
		{
            // Paged totals with parameters.
            return getConnTotals(fields, operation, dsType, tableName, defaultConnName, startRecord, endRecord, pList);
		}

		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="dsType">Nombre del paquete del data set tipado</param>
		/// <param name="tableName">Tabla sobre la que se realizara el query</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="pList">Lista de parametros request</param>
		/// <returns>Un dataset</returns>
        public DataSet getTotals(string[] fields, Model.TotalOperation operation, Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, string rankFilter, Utils.QueryParams pList)
		{
            // Totals over a ranked window with records sub-range, filter and parameters.
            return getConnTotals(fields, operation, dsType, tableName, defaultConnName, rankType, range, rankField, records, rankFilter, pList);
		}
		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="dsType">Nombre del paquete del data set tipado</param>
		/// <param name="tableName">Tabla sobre la que se realizara el query</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <returns>Un dataset</returns>
        public DataSet getTotals(string[] fields, Model.TotalOperation operation, Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, string rankFilter)
		{
            // Ranked totals without parameters.
            return getConnTotals(fields, operation, dsType, tableName, defaultConnName, rankType, range, rankField, records, rankFilter);
		}
		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="dsType">Nombre del paquete del data set tipado</param>
		/// <param name="tableName">Tabla sobre la que se realizara el query</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="pList">Lista de parametros request</param>
		/// <returns>Un dataset</returns>
        public DataSet getTotals(string[] fields, Model.TotalOperation operation, Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, Utils.QueryParams pList)
		{
            // Ranked totals with an empty filter passed explicitly alongside the parameters.
            return getConnTotals(fields, operation, dsType, tableName, defaultConnName, rankType, range, rankField, records, string.Empty, pList);
		}
		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="dsType">Nombre del paquete del data set tipado</param>
		/// <param name="tableName">Tabla sobre la que se realizara el query</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <returns>Un dataset</returns>
        public DataSet getTotals(string[] fields, Model.TotalOperation operation, Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records)
		{
            // Ranked totals with only a records sub-range.
            return getConnTotals(fields, operation, dsType, tableName, defaultConnName, rankType, range, rankField, records);
		}
		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="dsType">Nombre del paquete del data set tipado</param>
		/// <param name="tableName">Tabla sobre la que se realizara el query</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="rankSort">Orden a aplicar al dataset resultante</param>
		/// <param name="pList">Lista de parametros request</param>
		/// <returns>Un dataset</returns>
        public DataSet getTotals(string[] fields, Model.TotalOperation operation, Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, Utils.QueryParams pList)
		{
            // Ranked totals with filter and parameters and no records sub-range. The parameter
            // named rankSort in the documentation is not part of this signature.
            return getConnTotals(fields, operation, dsType, tableName, defaultConnName, rankType, range, rankField, rankFilter, pList);
		}
		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="dsType">Nombre del paquete del data set tipado</param>
		/// <param name="tableName">Tabla sobre la que se realizara el query</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <returns>Un dataset</returns>
        public DataSet getTotals(string[] fields, Model.TotalOperation operation, Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter)
		{
            // Ranked totals with a filter only.
            return getConnTotals(fields, operation, dsType, tableName, defaultConnName, rankType, range, rankField, rankFilter);
		}
		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="dsType">Nombre del paquete del data set tipado</param>
		/// <param name="tableName">Tabla sobre la que se realizara el query</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="pList">Lista de parametros request</param>
		/// <returns>Un dataset</returns>
        public DataSet getTotals(string[] fields, Model.TotalOperation operation, Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Utils.QueryParams pList)
		{
            // Ranked totals with parameters only.
            return getConnTotals(fields, operation, dsType, tableName, defaultConnName, rankType, range, rankField, pList);
		}
		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="dsType">Nombre del paquete del data set tipado</param>
		/// <param name="tableName">Tabla sobre la que se realizara el query</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <returns>Un dataset</returns>
        public DataSet getTotals(string[] fields, Model.TotalOperation operation, Type dsType, string tableName, Model.FilterTypes rankType, Model.IntRange range, string rankField)
		{
            // Bare ranked totals over a typed table.
            return getConnTotals(fields, operation, dsType, tableName, defaultConnName, rankType, range, rankField);
		}

		/// <summary>
		/// Calcula los totales del query del modulo especificado usando la coneccion por default
		/// </summary>
		/// <param name="fields">campos que se utilizaran para calcular los totales</param>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <returns>Un dataset</returns>
		public DataSet getTotals(string[] fields, Model.TotalOperation operation, string module, string queryName)
		{
			// Totals over an untyped module query on the default connection.
			return getConnTotals(fields, operation, module, queryName, defaultConnName);
		}
		/// <summary>
		/// Calcula los totales del query del modulo especificado usando la coneccion por default
		/// </summary>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="pList">Lista de parametros request</param>
		/// <returns>Un dataset</returns>
		public DataSet getTotals(string[] fields, Model.TotalOperation operation, string module, string queryName, Utils.QueryParams pList)
		{
			// Untyped totals with parameters.
			return getConnTotals(fields, operation, module, queryName, defaultConnName, pList);
		}
		/// <summary>
		/// Calcula los totales del query del modulo especificado usando la coneccion por default
		/// </summary>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="startRecord">Registro inicial</param>
		/// <param name="endRecord">Registro final</param>
		/// <returns>Un dataset</returns>
		public DataSet getTotals(string[] fields, Model.TotalOperation operation, string module, string queryName, long startRecord, long endRecord)
		{
			// Untyped totals over one page of the query.
			return getConnTotals(fields, operation, module, queryName, defaultConnName, startRecord, endRecord);
		}
		/// <summary>
		/// Calcula los totales del query del modulo especificado usando la coneccion por default
		/// </summary>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="startRecord">Registro inicial</param>
		/// <param name="endRecord">Registro final</param>
		/// <param name="pList">Lista de parametros request</param>
		/// <returns>Un dataset</returns>
		public DataSet getTotals(string[] fields, Model.TotalOperation operation, string module, string queryName, long startRecord, long endRecord, Utils.QueryParams pList)
		{
			// Untyped paged totals with parameters.
			return getConnTotals(fields, operation, module, queryName, defaultConnName, startRecord, endRecord, pList);
		}
		/// <summary>
		/// Calcula los totales del query del modulo especificado usando la coneccion por default
		/// </summary>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="pList">Lista de parametros request</param>
		/// <returns>Un dataset</returns>
		public DataSet getTotals(string[] fields, Model.TotalOperation operation, string module, string queryName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, string rankFilter, Utils.QueryParams pList)
		{
			// Untyped ranked totals with every option.
			return getConnTotals(fields, operation, module, queryName, defaultConnName, rankType, range, rankField, records, rankFilter, pList);
		}
		/// <summary>
		/// Calcula los totales del query del modulo especificado usando la coneccion por default
		/// </summary>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <returns>Un dataset</returns>
		public DataSet getTotals(string[] fields, Model.TotalOperation operation, string module, string queryName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, string rankFilter)
		{
			// Untyped ranked totals without parameters.
			return getConnTotals(fields, operation, module, queryName, defaultConnName, rankType, range, rankField, records, rankFilter);
		}
		/// <summary>
		/// Calcula los totales del query del modulo especificado usando la coneccion por default
		/// </summary>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="pList">Lista de parametros request</param>
		/// <returns>Un dataset</returns>
		public DataSet getTotals(string[] fields, Model.TotalOperation operation, string module, string queryName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, Utils.QueryParams pList)
		{
			// Untyped ranked totals with records sub-range and parameters.
			return getConnTotals(fields, operation, module, queryName, defaultConnName, rankType, range, rankField, records, pList);
		}
		/// <summary>
		/// Calcula los totales del query del modulo especificado usando la coneccion por default
		/// </summary>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <returns>Un dataset</returns>
		public DataSet getTotals(string[] fields, Model.TotalOperation operation, string module, string queryName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records)
		{
			// Untyped ranked totals with a records sub-range only.
			return getConnTotals(fields, operation, module, queryName, defaultConnName, rankType, range, rankField, records);
		}
		/// <summary>
		/// Calcula los totales del query del modulo especificado usando la coneccion por default
		/// </summary>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="pList">Lista de parametros request</param>
		/// <returns>Un dataset</returns>
		public DataSet getTotals(string[] fields, Model.TotalOperation operation, string module, string queryName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, Utils.QueryParams pList)
		{
			// Untyped ranked totals with filter and parameters.
			return getConnTotals(fields, operation, module, queryName, defaultConnName, rankType, range, rankField, rankFilter, pList);
		}
		/// <summary>
		/// Calcula los totales del query del modulo especificado usando la coneccion por default
		/// </summary>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <returns>Un dataset</returns>
		public DataSet getTotals(string[] fields, Model.TotalOperation operation, string module, string queryName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter)
		{
			// Untyped ranked totals with a filter only.
			return getConnTotals(fields, operation, module, queryName, defaultConnName, rankType, range, rankField, rankFilter);
		}
		/// <summary>
		/// Calcula los totales del query del modulo especificado usando la coneccion por default
		/// </summary>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="pList">Lista de parametros request</param>
		/// <returns>Un dataset</returns>
		public DataSet getTotals(string[] fields, Model.TotalOperation operation, string module, string queryName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Utils.QueryParams pList)
		{
			// Untyped ranked totals with parameters only.
			return getConnTotals(fields, operation, module, queryName, defaultConnName, rankType, range, rankField, pList);
		}
		/// <summary>
		/// Calcula los totales del query del modulo especificado usando la coneccion por default
		/// </summary>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <returns>Un dataset</returns>
		public DataSet getTotals(string[] fields, Model.TotalOperation operation, string module, string queryName, Model.FilterTypes rankType, Model.IntRange range, string rankField)
		{
			// Bare untyped ranked totals.
			return getConnTotals(fields, operation, module, queryName, defaultConnName, rankType, range, rankField);
		}
        
		/// <summary>
        ///  Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="connName">Conexion a utilizar</param>
		/// <returns>Un dataset</returns>
        public DataSet getConnTotals(string[] fields, Model.TotalOperation operation, Type dsType, string tableName, string connName)
		{
            // Forwards with a null parameter list.
            Utils.QueryParams pList = null;
            return getConnTotals(fields, operation, dsType, tableName, connName, pList);
		}

        /// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
        /// </summary>
        /// <param name="fields">campos que se utilizaran para calcular los totales</param>
        /// <param name="dsType">Nombre del paquete del data set tipado</param>
        /// <param name="tableName">Tabla sobre la que se realizara el query</param>
        /// <param name="connName">Conexion a utilizar</param>
        /// <param name="pList">lista de parametros</param>
        /// <returns>Un dataset</returns>
        public DataSet getConnTotals(string[] fields, Model.TotalOperation operation, Type dsType, string tableName, string connName, Utils.QueryParams pList)
		{
			// A zero range is passed only to reuse the connection check. Totals on this path are
			// not paged.
			if (!IsValid(connName, new Model.IntRange(0, 0), null))
				return null;
			//Obtiene el modulo desde el dataset tipado
			string module = "";
			//obtiene el modulo desde el dataset type
			module = GetModuleNameFromDataSet(dsType);
			//Obtiene el dataset tipado
			DataSet tmpDs = getDataSetByType(dsType);
			if (tmpDs == null)
			{
				return null;
			}
			else
			{
				// The module is loaded only after the typed DataSet was obtained, and is used for
				// SQL lookup and the aggregate fill.
				LoadModules(module, connName);
				ModuleDef mod = (ModuleDef)loadModules[module + connName];
				DAL.IDAL searchMod = (DAL.IDAL)mod.module;

				//Obtiene el sql pasando como parametro solamente una tabla en específico
				string sql = getTypedCmd(searchMod, null, tmpDs.DataSetName, tableName, pList);
				if (sql == null)
				{
					return null;
				}
				else
				{
					if (pList != null)
					{
						// Parameters are substituted before aggregation, so the totals cover the
						// filtered rows.
						sql = pList.ReplaceParams(sql);
						if (sql == null)
							return null;
					}
					//Obtiene el sql resultado de los filtros
					sql = getTotalCmd(searchMod, fields, operation, sql);
					// The aggregate statement wraps the whole parameter-substituted query.
					searchMod.SetSelectCommand(sql);
				}
				// A new untyped DataSet receives the totals. The cached typed instance fetched
				// above only provided its DataSetName and is left cleared.
				tmpDs = new DataSet();
				// The target table is named tableName, so callers read the aggregates from that
				// table of the returned DataSet.
				searchMod.FillDataSet(tmpDs, tableName, searchMod.SelectAdapter);
			}
			return tmpDs;
		}

		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="fields">campos que se utilizaran para calcular los totales</param>
		/// <param name="dsType">Nombre del paquete del data set tipado</param>
		/// <param name="tableName">Tabla sobre la que se realizara el query</param>
		/// <param name="connName">Conexion a utilizar</param>
		/// <param name="startRecord">No utilizado</param>
		/// <param name="endRecord">No utilizado</param>
		/// <returns>Un dataset</returns>
        public DataSet getConnTotals(string[] fields, Model.TotalOperation operation, Type dsType, string tableName, string connName, long startRecord, long endRecord)
		{
            Utils.QueryParams pList = null;
            // Forwards with a null parameter list.
            return getConnTotals(fields, operation, dsType, tableName, connName, startRecord, endRecord, pList);
		}

		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="fields">campos que se utilizaran para calcular los totales</param>
		/// <param name="dsType">Nombre del paquete del data set tipado</param>
		/// <param name="tableName">Tabla sobre la que se realizara el query</param>
		/// <param name="connName">Conexion a utilizar</param>
		/// <param name="startRecord">No utilizado</param>
		/// <param name="endRecord">No utilizado</param>
		/// <param name="pList">lista de parametros</param>
		/// <returns>Un dataset</returns>
        public DataSet getConnTotals(string[] fields, Model.TotalOperation operation, Type dsType, string tableName, string connName, long startRecord, long endRecord, Utils.QueryParams pList)
		{
			// Start and end are checked as a range for negative values before anything loads.
			if (!IsValid(connName, new Model.IntRange(startRecord, endRecord), null))
				return null;

            //Obtiene el modulo segun el tipo de dataset
            string module = "";
            //Obtiene el dataset tipado
            DataSet tmpDs = getDataSetByType(dsType);
            if (tmpDs == null)
            {
                return null;
            }
            else
            {
                //obtiene el modulo desde el dataset type
                module = GetModuleNameFromDataSet(dsType);
                //Carga el modulo especificado
                LoadModules(module, connName);
                ModuleDef mod = (ModuleDef)loadModules[module + connName];
                // The module supplies the PageCmd and TotCmd templates used below.
                DAL.IDAL searchMod = (DAL.IDAL)mod.module;
                //Obtiene el sql pasando como parametro solamente una tabla en específico
                string sql = getTypedCmd(searchMod, null, tmpDs.DataSetName, tableName, pList);
                if (sql == null)
                {
                    return null;
                }
                else
                {
                    if (pList != null)
                    {
                        // A null substitution returns null without querying.
                        sql = pList.ReplaceParams(sql);
                        if (sql == null)
                            return null;
                    }
                    // PageCmd limits the rows with {1}=endRecord and {2}=startRecord before
                    // aggregation, so the totals cover only that page.
                    sql = string.Format(searchMod.QueryMap["PageCmd"].ToString(), sql, endRecord, startRecord);
                    //Obtiene el sql resultado de los filtros
                    sql = getTotalCmd(searchMod, fields, operation, sql);
                    searchMod.SetSelectCommand(sql);
                }
                // Totals go into a fresh untyped DataSet rather than the cached typed one.
                tmpDs = new DataSet();
                searchMod.FillDataSet(tmpDs, tableName, searchMod.SelectAdapter);
            }
            return tmpDs;
		}

		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="fields">campos que se utilizaran para calcular los totales</param>
		/// <param name="dsType">Nombre del paquete del data set tipado</param>
		/// <param name="tableName">Tabla sobre la que se realizara el query</param>
		/// <param name="connName">Conexion a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="pList">lista de parametros</param>
		/// <returns>Un dataset</returns>
        public DataSet getConnTotals(string[] fields, Model.TotalOperation operation, Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, string rankFilter, Utils.QueryParams pList)
		{
			// The rank range and records sub-range are validated before anything is fetched.
			if (!IsValid(connName, range, records))
				return null;

			//Obtiene el modulo segun el tipo de dataset
			string module = "";
			//Obtiene el dataset tipado
			DataSet tmpDs = getDataSetByType(dsType);
			if (tmpDs == null)
			{
				return null;
			}
			else
			{
				//obtiene el modulo desde el dataset type
				module = GetModuleNameFromDataSet(dsType);
				LoadModules(module, connName);
				ModuleDef mod = (ModuleDef)loadModules[module + connName];
				// One module serves SQL lookup, the percentage count inside getRankCmd and the
				// fill.
				DAL.IDAL searchMod = (DAL.IDAL)mod.module;

				//Obtiene el sql pasando como parametro solamente una tabla en específico
				string sql = getTypedCmd(searchMod, null, tmpDs.DataSetName, tableName, pList);
				if (sql == null)
				{
					return null;
				}
				else
				{
					//Obtiene el sql resultado de los filtros
					sql = getRankCmd(searchMod, sql, rankType, range, rankField, rankFilter, string.Empty, records, pList);
					// The rank statement is built with an empty sort, since order does not change
					// an aggregate. Totals are taken over the ranked, paged and filtered rows.
					sql = getTotalCmd(searchMod, fields, operation, sql);
					searchMod.SetSelectCommand(sql);
				}
				// Totals go into a fresh untyped DataSet under tableName.
				tmpDs = new DataSet();
				searchMod.FillDataSet(tmpDs, tableName, searchMod.SelectAdapter);
			}
			return tmpDs;
		}

		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="fields">campos que se utilizaran para calcular los totales</param>
		/// <param name="dsType">Nombre del paquete del data set tipado</param>
		/// <param name="tableName">Tabla sobre la que se realizara el query</param>
		/// <param name="connName">Conexion a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <returns>Un dataset</returns>
        public DataSet getConnTotals(string[] fields, Model.TotalOperation operation, Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, string rankFilter)
		{
            Utils.QueryParams pList = null;
            // Forwards with a null parameter list.
            return getConnTotals(fields, operation, dsType, tableName, connName, rankType, range, rankField, records, rankFilter, pList);
		}

		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="fields">campos que se utilizaran para calcular los totales</param>
		/// <param name="dsType">Nombre del paquete del data set tipado</param>
		/// <param name="tableName">Tabla sobre la que se realizara el query</param>
		/// <param name="connName">Conexion a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <returns>Un dataset</returns>
        public DataSet getConnTotals(string[] fields, Model.TotalOperation operation, Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records)
		{
			string rank_filter = string.Empty;
            // Empty filter, with the records sub-range kept.
            return getConnTotals(fields, operation, dsType, tableName, connName, rankType, range, rankField, records, rank_filter);
		}

		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="fields">campos que se utilizaran para calcular los totales</param>
		/// <param name="dsType">Nombre del paquete del data set tipado</param>
		/// <param name="tableName">Tabla sobre la que se realizara el query</param>
		/// <param name="connName">Conexion a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="pList">lista de parametros</param>
		/// <returns>Un dataset</returns>
        public DataSet getConnTotals(string[] fields, Model.TotalOperation operation, Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, Utils.QueryParams pList)
		{
			Model.IntRange records = null;
            // A null records sub-range means the totals cover a single paging layer.
            return getConnTotals(fields, operation, dsType, tableName, connName, rankType, range, rankField, records, rankFilter, pList);
		}

		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="fields">campos que se utilizaran para calcular los totales</param>
		/// <param name="dsType">Nombre del paquete del data set tipado</param>
		/// <param name="tableName">Tabla sobre la que se realizara el query</param>
		/// <param name="connName">Conexion a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <returns>Un dataset</returns>
        public DataSet getConnTotals(string[] fields, Model.TotalOperation operation, Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter)
		{
            Utils.QueryParams pList = null;
            // Forwards with a null parameter list.
            return getConnTotals(fields, operation, dsType, tableName, connName, rankType, range, rankField, rankFilter, pList);
		}

		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="fields">campos que se utilizaran para calcular los totales</param>
		/// <param name="dsType">Nombre del paquete del data set tipado</param>
		/// <param name="tableName">Tabla sobre la que se realizara el query</param>
		/// <param name="connName">Conexion a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="pList">lista de parametros</param>
		/// <returns>Un dataset</returns>
        public DataSet getConnTotals(string[] fields, Model.TotalOperation operation, Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Utils.QueryParams pList)
		{
			string rank_filter = string.Empty;
            // Empty filter with parameters.
            return getConnTotals(fields, operation, dsType, tableName, connName, rankType, range, rankField, rank_filter, pList);
		}

		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="fields">campos que se utilizaran para calcular los totales</param>
		/// <param name="dsType">Nombre del paquete del data set tipado</param>
		/// <param name="tableName">Tabla sobre la que se realizara el query</param>
		/// <param name="connName">Conexion a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <returns>Un dataset</returns>
        public DataSet getConnTotals(string[] fields, Model.TotalOperation operation, Type dsType, string tableName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField)
		{
			string rank_filter = string.Empty;
            Utils.QueryParams pList = null;
            // Bare ranked totals over a typed table.
            return getConnTotals(fields, operation, dsType, tableName, connName, rankType, range, rankField, rank_filter, pList);
		}

		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="connName">Conexion a utilizar</param>
		/// <returns>Un dataset</returns>
        public DataSet getConnTotals(string[] fields, Model.TotalOperation operation, string module, string queryName, string connName)
		{
            Utils.QueryParams pList = null;
            // Forwards with a null parameter list.
            return getConnTotals(fields, operation, module, queryName, connName, pList);

		}
		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="fields">campos que se utilizaran para calcular los totales</param>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="connName">Conexion a utilizar</param>
		/// <param name="pList">lista de parametros</param>
		/// <returns>Un dataset</returns>
        public DataSet getConnTotals(string[] fields, Model.TotalOperation operation, string module, string queryName, string connName, Utils.QueryParams pList)
        {

            // A zero range is passed only to reuse the connection check. Untyped totals on this
            // path are not paged.
            if (!IsValid(connName, new Model.IntRange(0, 0), null))
                return null;
            string sql = "";
            //Carga el modulo especificado
            LoadModules(module, connName);
            ModuleDef mod = (ModuleDef)loadModules[module + connName];
            // The module named by the caller supplies the query and the TotCmd template.
            DAL.IDAL searchMod = (DAL.IDAL)mod.module;
            //regresa el sql de acuerdo al query name
            sql = getCmd(searchMod, queryName);
            if (pList != null)
            {
                // A null substitution returns null without querying.
                sql = pList.ReplaceParams(sql);
                if (sql == null)
                    return null;
            }
            //Obtiene el sql resultado de los filtros
            sql = getTotalCmd(searchMod, fields, operation, sql);
            // The aggregate wraps the whole parameter-substituted query.
            searchMod.SetSelectCommand(sql);
            DataSet ds = new DataSet();
            // Fills a new untyped DataSet with the aggregates. How tables are named is left to
            // FillDataSet.
            searchMod.FillDataSet(ds, searchMod.SelectAdapter);
            return ds;
        }

		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="fields">campos que se utilizaran para calcular los totales</param>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="connName">Conexion a utilizar</param>
		/// <param name="startRecord"></param>
		/// <param name="endRecord"></param>
		/// <returns>Un dataset</returns>
        public DataSet getConnTotals(string[] fields, Model.TotalOperation operation, string module, string queryName, string connName, long startRecord, long endRecord)
		{
            Utils.QueryParams pList = null;
            // Forwards with a null parameter list.
            return getConnTotals(fields, operation, module, queryName, connName, startRecord, endRecord, pList);
		}

		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="fields">campos que se utilizaran para calcular los totales</param>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="connName">Conexion a utilizar</param>
		/// <param name="startRecord">No utilizado</param>
		/// <param name="endRecord">No utilizado</param>
		/// <param name="pList">Lista de parametros (opcional)</param>
		/// <returns>Un dataset</returns>
        public DataSet getConnTotals(string[] fields, Model.TotalOperation operation, string module, string queryName, string connName, long startRecord, long endRecord, Utils.QueryParams pList)
        {

            // The start and end records are validated as a range before loading.
            if (!IsValid(connName, new Model.IntRange(startRecord, endRecord), null))
                return null;
            //Carga el modulo especificado
            string sql = "";
            LoadModules(module, connName);
            ModuleDef mod = (ModuleDef)loadModules[module + connName];
            DAL.IDAL searchMod = (DAL.IDAL)mod.module;
            //regresa el sql de acuerdo al query name
            sql = getCmd(searchMod, queryName);
            if (pList != null)
            {
                sql = pList.ReplaceParams(sql);
                if (sql == null)
                    return null;
            }
            // PageCmd takes endRecord as {1} and startRecord as {2}, and aggregation runs over
            // that page only.
            sql = string.Format(searchMod.QueryMap["PageCmd"].ToString(), sql, endRecord, startRecord);
            //Obtiene el sql resultado de los filtros
            sql = getTotalCmd(searchMod, fields, operation, sql);
            searchMod.SetSelectCommand(sql);
            DataSet ds = new DataSet();
            // Aggregates go into a fresh untyped DataSet.
            searchMod.FillDataSet(ds, searchMod.SelectAdapter);
            return ds;
        }

		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="fields">campos que se utilizaran para calcular los totales</param>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="connName">Conexion a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="pList">Lista de parametros (opcional)</param>
		/// <returns>Un dataset</returns>
        public DataSet getConnTotals(string[] fields, Model.TotalOperation operation, string module, string queryName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, string rankFilter, Utils.QueryParams pList)
        {
            // Validates the rank range and records sub-range before loading.
            if (!IsValid(connName, range, records))
                return null;
            string sql = "";
            //Carga el modulo especificado
            LoadModules(module, connName);
            ModuleDef mod = (ModuleDef)loadModules[module + connName];
            DAL.IDAL searchMod = (DAL.IDAL)mod.module;
            //regresa el sql de acuerdo al query name
            sql = getCmd(searchMod, queryName);
            //Obtiene el sql resultado de los filtros
            sql = getRankCmd(searchMod, sql, rankType, range, rankField, rankFilter, string.Empty, records, pList);
            // getRankCmd has built the ranked, paged and filtered statement with an empty sort,
            // and TotCmd aggregates over it.
            sql = getTotalCmd(searchMod, fields, operation, sql);
            searchMod.SetSelectCommand(sql);
            DataSet ds = new DataSet();
            // Aggregates go into a fresh untyped DataSet.
            searchMod.FillDataSet(ds, searchMod.SelectAdapter);
            return ds;

        }

		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="fields">campos que se utilizaran para calcular los totales</param>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="connName">Conexion a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <returns>Un dataset</returns>
        public DataSet getConnTotals(string[] fields, Model.TotalOperation operation, string module, string queryName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, string rankFilter)
		{
            Utils.QueryParams pList = null;
            // Forwards with a null parameter list.
            return getConnTotals(fields, operation, module, queryName, connName, rankType, range, rankField, records, rankFilter, pList);
		}

		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="fields">campos que se utilizaran para calcular los totales</param>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="connName">Conexion a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="records">indica que se debe de obtener un subset de los registros que se obtuvieron por el rank, se puede dar nulo sin problemas</param>
		/// <param name="pList">Lista de parametros (opcional)</param>
		/// <returns>Un dataset</returns>
        public DataSet getConnTotals(string[] fields, Model.TotalOperation operation, string module, string queryName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records, Utils.QueryParams pList)
		{
			string rank_filter = string.Empty;
            // Empty filter with the records sub-range and parameters.
            return getConnTotals(fields, operation, module, queryName, connName, rankType, range, rankField, records, rank_filter, pList);
		}

		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="fields">campos que se utilizaran para calcular los totales</param>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="connName">Conexion a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <returns>Un dataset</returns>
        public DataSet getConnTotals(string[] fields, Model.TotalOperation operation, string module, string queryName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Model.IntRange records)
		{
			string rank_filter = string.Empty;
            Utils.QueryParams pList = null;
            // Only the records sub-range is kept; filter and list are empty.
            return getConnTotals(fields, operation, module, queryName, connName, rankType, range, rankField, records, rank_filter, pList);
		}

		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="fields">campos que se utilizaran para calcular los totales</param>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="connName">Conexion a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <param name="pList">Lista de parametros (opcional)</param>
		/// <returns>Un dataset</returns>
        public DataSet getConnTotals(string[] fields, Model.TotalOperation operation, string module, string queryName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter, Utils.QueryParams pList)
		{
			Model.IntRange records = null;
            // A null records sub-range means one paging layer.
            return getConnTotals(fields, operation, module, queryName, connName, rankType, range, rankField, records, rankFilter, pList);
		}

		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="fields">campos que se utilizaran para calcular los totales</param>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="connName">Conexion a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="rankFilter">Filtro a aplicar al dataset resultante</param>
		/// <returns>Un dataset</returns>
        public DataSet getConnTotals(string[] fields, Model.TotalOperation operation, string module, string queryName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, string rankFilter)
		{
			Utils.QueryParams pList = null;
            // Forwards with a null parameter list.
            return getConnTotals(fields, operation, module, queryName, connName, rankType, range, rankField, rankFilter, pList);
		}

		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="fields">campos que se utilizaran para calcular los totales</param>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="connName">Conexion a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <param name="pList">Lista de parametros (opcional)</param>
		/// <returns>Un dataset</returns>
        public DataSet getConnTotals(string[] fields, Model.TotalOperation operation, string module, string queryName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField, Utils.QueryParams pList)
		{
			string rank_filter = string.Empty;
            // Empty filter with parameters.
            return getConnTotals(fields, operation, module, queryName, connName, rankType, range, rankField, rank_filter, pList);
		}

		/// <summary>
        /// Ejecuta el metodo Fill de la clase QueryAdapterBase una vez optenido el Adapter especificado en la tabla
		/// </summary>
		/// <param name="fields">campos que se utilizaran para calcular los totales</param>
		/// <param name="queryName">Nombre del query a ejecutar</param>
		/// <param name="module">Nombre del modulo que contiene el query</param>
		/// <param name="connName">Conexion a utilizar</param>
		/// <param name="rankType">Tipo de filtro a aplicar uno de los tipos: FilterType</param>
		/// <param name="range">Rango del rank a aplicar</param>
		/// <param name="rankField">Campo sobre el cual se aplicara el rank</param>
		/// <returns>Un dataset</returns>
        public DataSet getConnTotals(string[] fields, Model.TotalOperation operation, string module, string queryName, string connName, Model.FilterTypes rankType, Model.IntRange range, string rankField)
		{
			string rank_filter = string.Empty;
			Utils.QueryParams pList = null;
            // Bare ranked totals over a module query.
            return getConnTotals(fields, operation, module, queryName, connName, rankType, range, rankField, rank_filter, pList);

		}

		#region Updates
		/// <summary>
        /// Actualiza en la base de datos los cambios del dataset usando la coneccion por default
		/// </summary>
		/// <param name="ds">Nombre del paquete del data set que se debe actualizar</param>
		/// <returns>Un dataset</returns>
		public DataSet updateDataSet(DataSet ds)
		{
			// Saves all changed tables using the default connection.
			if (defaultConnName != null)
				return updateConnDataSet(ds, defaultConnName);
			else
				throw new Exception("No hay conexión por default");
		}

        /// <summary>
        /// Actualiza en la base de datos los cambios del dataset usando la coneccion por default
        /// </summary>
        /// <param name="ds">Nombre del paquete del data set que se debe actualizar</param>
        /// <param name="tableNames">Nombre de la Tabla asociada</param>
        /// <returns>Un dataset</returns>
        public DataSet updateDataSet(DataSet ds, string tableName)
        {
            // Saves one table using the default connection.
            if (defaultConnName != null)
                return updateConnDataSet(ds, tableName, defaultConnName);
            else
                throw new Exception("No hay conexión por default");
        }

        /// <summary>
        /// Actualiza en la base de datos los cambios del dataset usando la coneccion por default
        /// </summary>
        /// <param name="ds">Nombre del paquete del data set que se debe actualizar</param>
        /// <param name="tableNames">Arreglo del Nombre de las Tablas asociadas</param>
        /// <returns>Un dataset</returns>
        public DataSet updateDataSet(DataSet ds, string[] tablesName)
        {
            // Saves the listed tables, in order, using the default connection.
            if (defaultConnName != null)
                return updateConnDataSet(ds, tablesName, defaultConnName);
            else
                throw new Exception("No hay conexión por default");
        }

		/// <summary>
        /// Actualiza en la base de datos los cambios del dataset usando la coneccion especificada
		/// </summary>
		/// <param name="ds">Nombre del paquete del data set que se debe actualizar</param>
		/// <param name="connName">Conexion a utilizar</param>
		/// <returns>Un dataset</returns>
		public DataSet updateConnDataSet(DataSet ds, string connName)
		{
			DataSet newDataSet;
			// Looks in this assembly for a subclass of the DataSet's runtime type. When one
			// exists, the rows pass through an instance of it before anything is saved.
			DataSet ruleDs = FindRuleDataSetByDsType(ds.GetType());
			if (ruleDs != null)
			{
				// Merge with preserveChanges true copies the caller's rows and their row states
				// into the subclass instance, so pending inserts, edits and deletes survive for
				// the adapters.
				ruleDs.Merge(ds, true);
				// HasErrors is read after the merge, so any row error recorded during it stops the
				// save before the database is touched.
				if (ruleDs.HasErrors)
					throw new Exception("No se cumplieron las reglas de negocio en " + ds.DataSetName);
				// A plain DataSet copy of the checked data is what gets saved and returned, not
				// the caller's typed instance.
				newDataSet = new DataSet();
				newDataSet.Merge(ruleDs, true);
			}
			else
				newDataSet = ds;

			//obtiene el modulo desde el dataset type
			string module = GetModuleNameFromDataSet(ds.GetType());
			// The module is chosen from the original type's namespace, even when a rule subclass
			// checked the rows.
			LoadModules(module, connName);
			ModuleDef mod = (ModuleDef)loadModules[module + connName];
			DAL.IDAL searchMod = (DAL.IDAL)mod.module;
			foreach (DataTable dtChanged in newDataSet.Tables)
			{
				// Tables without pending changes are skipped. GetChanges returns null when nothing
				// was added, modified or deleted.
				if (dtChanged.GetChanges() != null)
				{
					//Regresa el adapter de acuerdo al nombre del query
					IDataAdapter adapter = searchMod.FindAdapter(dtChanged.TableName);
					// The adapter is found by table name. A changed table without one aborts the
					// loop with an error naming it, after earlier tables may already have been
					// saved.
					if (adapter != null)
					{
						try
						{
							// The whole DataSet is passed by reference, so the DAL may replace
							// newDataSet, and the replacement is what gets returned.
							searchMod.Update(adapter, ref newDataSet);
						}
						catch (Exception ex)
						{
							// Rethrown with the message only.
							throw new Exception(ex.Message);
						}
					}
					else
						throw new Exception("No tiene definido un DataAdapter para actualizar la tabla " + dtChanged.TableName);
				}
			}
			return newDataSet;
		}

        /// <summary>
        /// Actualiza en la base de datos los cambios de la tabla indicada usando la coneccion especificada
        /// </summary>
        /// <param name="ds">Nombre del paquete del data set que se debe actualizar</param>
        /// <param name="tableNames">Nombre de la Tabla asociada</param>
        /// <param name="connName">Conexion a utilizar</param>
        /// <returns>Un dataset</returns>
        public DataSet updateConnDataSet(DataSet ds, string tableName, string connName)
        {
            DataSet newDataSet;
            // Same rule-subclass check and merged copy as the all-tables version.
            DataSet ruleDs = FindRuleDataSetByDsType(ds.GetType());
            if (ruleDs != null)
            {
                ruleDs.Merge(ds, true);
                if (ruleDs.HasErrors)
                    throw new Exception("No se cumplieron las reglas de negocio en " + ds.DataSetName);
                newDataSet = new DataSet();
                newDataSet.Merge(ruleDs, true);
            }
            else
                newDataSet = ds;

            //obtiene el modulo desde el dataset type
            string module = GetModuleNameFromDataSet(ds.GetType());
            // The module comes from the caller's DataSet type.
            LoadModules(module, connName);
            ModuleDef mod = (ModuleDef)loadModules[module + connName];
            DAL.IDAL searchMod = (DAL.IDAL)mod.module;
            // tableName must name a table in the caller's ds. The check below runs on that table,
            // not on the merged copy.
            DataTable dtChanged = ds.Tables[tableName];
            // Any rows at all, not only changed ones, make the adapter run for this table.
            if (dtChanged.Rows.Count > 0)
            {
                //Regresa el adapter de acuerdo al nombre del query
                IDataAdapter adapter = searchMod.FindAdapter(dtChanged.TableName);
                if (adapter != null)
                {
                    try
                    {
                        // Update receives the whole merged DataSet, not just this table.
                        searchMod.Update(adapter, ref newDataSet);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message);
                    }
                }
                else
                    throw new Exception("No tiene definido un DataAdapter para actualizar la tabla " + dtChanged.TableName);
            }
            return newDataSet;

        }

        /// <summary>
        /// Actualiza en la base de datos los cambios de las tablas indicadas usando la coneccion especificada
        /// </summary>
        /// <param name="ds">Nombre del paquete del data set que se debe actualizar</param>
        /// <param name="tableNames">Arreglo con los nombres de las Tablas asociadas</param>
        /// <param name="connName">Conexion a utilizar</param>
        /// <returns>Un dataset</returns>
        public DataSet updateConnDataSet(DataSet ds, string[] tablesName, string connName)
        {
            DataSet newDataSet;
            // Same rule-subclass check and merged copy as the other update overloads.
            DataSet ruleDs = FindRuleDataSetByDsType(ds.GetType());
            if (ruleDs != null)
            {
                ruleDs.Merge(ds, true);
                if (ruleDs.HasErrors)
                    throw new Exception("No se cumplieron las reglas de negocio en " + ds.DataSetName);
                newDataSet = new DataSet();
                newDataSet.Merge(ruleDs, true);
            }
            else
            {
                newDataSet = ds;
            }
            //obtiene el modulo desde el dataset type
            string module = GetModuleNameFromDataSet(ds.GetType());
            LoadModules(module, connName);
            ModuleDef mod = (ModuleDef)loadModules[module + connName];
            DAL.IDAL searchMod = (DAL.IDAL)mod.module;

            // Each listed table is handled like the single-table version. The first missing
            // adapter or failed update stops the remaining names.
            foreach (string tableName in tablesName)
            {
                DataTable dtChanged = ds.Tables[tableName];
                // Tables with any rows are sent to their adapter; change state is not checked
                // here.
                if (dtChanged.Rows.Count > 0)
                {
                    //Regresa el adapter de acuerdo al nombre del query
                    IDataAdapter adapter = searchMod.FindAdapter(dtChanged.TableName);
                    if (adapter != null)
                    {
                        try
                        {
                            // The whole merged DataSet is passed for each listed table.
                            searchMod.Update(adapter, ref newDataSet);
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(ex.Message);
                        }
                    }
                    else
                        throw new Exception(" No tiene definido un DataAdapter para actualizar la tabla " + dtChanged.TableName);
                }
            }
            return newDataSet;
        }
		#endregion
		#endregion
		#endregion
	}
}
