/*
 * Collects query parameters as ParamBase objects and uses them to fill placeholders in an SQL
 * string. ReplaceParams lets every parameter rewrite the SQL, blanks any of their tags still
 * present, and then fails if any && marker is left. ToXML and LoadFromXML round-trip the list
 * through a root element whose children name their concrete type in a tipo attribute.
 */
using System;
using System.Collections;
using System.Xml;

namespace RallaTor.Utils
{
	/// <summary>
	/// Descripción breve de QueryParams.
	/// </summary>
	public class QueryParams: ArrayList
	{
		
		public QueryParams()
		{
		}

		/*Este método se usa en lugar de usar el estándar de la classe ArrayList para 
		 *el control de todo tipo de parámetros	
		 *
		 */ 
		public int AddReplaceParam(string pTag,string pValue)
		{
			return base.Add(new ReplaceParam(pTag,pValue));
		}

		public int AddOrderByParam(string pTag,string pValue)
		{
			return base.Add(new OrderByParam(pTag,pValue));
		}

		public int AddRecursiveConditionParam(string pTag,string pLogicalOperator,string pColumnName,string pArithmeticalOperator,string pParamValue)
		{
			return base.Add(new RecursiveConditionParam(pTag,pLogicalOperator,pColumnName,pArithmeticalOperator,pParamValue));		
		}

		public int ReplaceConditionParam(string pTag,string pValue)
		{
			return base.Add(new ReplaceConditionParam(pTag,pValue));		
		}

		public int AddParamBase(object pParamBase)
		{
			return base.Add(pParamBase);		
		}

		public QueryParams Clone()
		{
			QueryParams oQueryParams = new QueryParams();
			// Copies references only, so both lists hold the same ParamBase instances and a change
			// to one parameter shows in both. Every element must be a ParamBase or the cast
			// throws.
			foreach (ParamBase oParam in this)
			{
				oQueryParams.AddParamBase(oParam);
			}
			return oQueryParams;		
		}

		public ParamBase Find(string pTag)
		{
			foreach (ParamBase oParamBase in this)
			{
				// Exact, untrimmed comparison; the first parameter with the tag wins.
				if (oParamBase.Tag == pTag)
					return oParamBase;
			}
			return null;
		}

		public string ReplaceParams (string sql)
		{
			foreach (ParamBase oParam in this)
				sql = oParam.Replace (sql);
			// A tag already wrapped in && is used trimmed as written; otherwise it is wrapped
			// first, so tag ToolbarFilter turns &&ToolbarFilter&& into one space.
			foreach (ParamBase oParam in this)
				if (oParam.Tag.Trim().StartsWith("&&") && oParam.Tag.Trim().EndsWith("&&"))
					sql = sql.Replace (oParam.Tag.Trim(), " ");
				else
					sql = sql.Replace (@"&&" + oParam.Tag + @"&&", " ");
			// Any remaining && is a placeholder with no matching parameter; the partly replaced
			// SQL is carried as the inner exception message.
			if (sql.IndexOf("&&") != -1)
				throw (new Exception ("Faltan parámetros por substituir" , new Exception (sql)));
			return sql;
		}

		public string ToXML()
		{
			System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();			

			//Root
			XmlNode eRoot = xmldoc.CreateElement("root");
			xmldoc.AppendChild(eRoot);

			//Grillas
			for (int i = 0; i < this.Count; i++)
			{
				ParamBase param = (ParamBase) this[i];
				eRoot.AppendChild(param.ToXML(xmldoc));

			}

			return xmldoc.InnerXml;

		}
		//Inserta la lista de parametros que hay en el xml:
		public void LoadFromXML(string xml)
		{
			System.Xml.XmlDocument xmld = new System.Xml.XmlDocument();
			// With no resolver, the parser never fetches external DTDs or entities named in the
			// input.
			xmld.XmlResolver = null;
			xmld.LoadXml(xml);

			if(xmld.ChildNodes.Count>0)
			{
				System.Xml.XmlNode oRoot = xmld.FirstChild;	
				// Clears only when the document has content, then refills in node order.
				this.Clear();
				foreach(System.Xml.XmlNode oNode in oRoot.ChildNodes)
				{
					string sType= oNode.Attributes["tipo"].Value;					
					System.Type oType = System.Type.GetType(sType);
					// Only a concrete ParamBase subtype is created, and Activator needs it to have
					// a public constructor that takes the XmlNode.
					if (oType == null || oType.IsAbstract || !typeof(ParamBase).IsAssignableFrom(oType))
						throw (new Exception ("Tipo de parámetro no válido: " + sType));
					ParamBase param;
					param = (ParamBase)Activator.CreateInstance(oType,new object[]{oNode});
					this.Add(param);
				}
	
			}			
		}
		
		/// <summary>
		/// Space-padded placeholder strings for SQL text; AllToolbarsTag chains three of them in
		/// one string.
		/// </summary>
		public class PredefinedTags
		{
			// Posiíbles TAGS para las condiciones recursivas, las cuales no se agregarán cuando estas solo existan.
			//Primer caso: 
			//El Tag se usará para mostrar todas las condiciones de todos los Toolbars, en el caso de que estos no tengan tags propios

			public static string AllToolbarsTag = " &&ToolbarFilter&& &&AdvancedToolbarTag&& &&OrderByToolbarTag&&";

			//Segundo caso:
			//esta solo insertará parametros de Filtro de tipo StatusBar			
			public static string ToolbarTag = " &&ToolbarFilter&& ";

			//Tercer caso:
			public static string DetailRelationTag= " &&DetailRelationTag&& ";

			//Cuarto caso:
			public static string AdvancedToolbarTag = " &&AdvancedToolbarTag&& ";

			//Quinto caso:
			public static string OrderByToolbarTag = " &&OrderByToolbarTag&& ";
			
			//Sexto caso:
			public static string PosToolbarTag = " &&PosToolbarTag&& ";

			//Séptimo caso:
			public static string RepToolbarTag = " &&RepToolbarTag&& ";

			
		}
	}
}
