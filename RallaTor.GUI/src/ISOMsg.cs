/*
 * Holds numbered string fields in a Hashtable and converts them to and from a small line-based XML
 * text. toString writes one field line per present id between isomsg tags, and unpack reads such
 * text back by taking the first two double-quoted values of each field line. Errors are swallowed
 * throughout: lookups return "" or false, and malformed text makes unpack return null.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;

namespace RallaTor.GUI
{
	public class ISOMsg
	{
		private Hashtable hshTable;

		public ISOMsg()
		{
			hshTable = new Hashtable();
		}

		public void setString(int id,string value)
		{
			try
			{
				// Hashtable.Add throws on an existing key and the error is swallowed, so the first
				// value stored for an id is kept.
				hshTable.Add(id,value);
			}
			catch(Exception)
			{
			}//catch addString
		}//addString

		public string getString(int id)
		{

			try
			{
				if(hshTable.ContainsKey(id)==true)
					return hshTable[id].ToString();
				else
					return "";              
			}
			catch (System.Exception)
			{
				return "";
			}//catch 
		}//getString

		public bool hasField(int id)
		{
			try
			{
				return hshTable.ContainsKey(id);
			}
			catch (System.Exception)
			{
				return false;
			}//catch 
		}//hasField

		public string toString()
		{
			try
			{
				StringBuilder strBuilder = new StringBuilder();
				strBuilder.Append("<isomsg>" + Convert.ToChar(13) + Convert.ToChar(10));

				// Only ids 0 to 64 are written; fields stored under other ids are left out of the
				// text.
				for(int fieldCounter=0;fieldCounter<65;fieldCounter++)
				{
					if(hasField(fieldCounter)==true)				
						strBuilder.Append("  <field id=\"" + fieldCounter + "\" value=\"" +  getString(fieldCounter) + "\"/>" + Convert.ToChar(13) + Convert.ToChar(10));
				}//for 

				strBuilder.Append("</isomsg>" + Convert.ToChar(13) + Convert.ToChar(10));
				return strBuilder.ToString();
			}
			catch (System.Exception)
			{
				return "";
			}//catch 
		}//toString


		public static ISOMsg unpack(String XMLString)
		{
			ISOMsg isoMsg = new ISOMsg();

			try
			{
				StringReader read = new StringReader(XMLString);
				String nextLine="";
				int fieldID=0;
				String var="";

				int indexBegin,indexEnd,indexBegin2, indexEnd2;

				while(true)
				{
					nextLine =  read.ReadLine();
					if(nextLine!=null)
					{
						// Lines where "isomsg" appears after the first character, such as the
						// opening and closing tags, are skipped. Every other line must hold four
						// quotes around an integer id and a value, or the whole unpack returns
						// null. For example, a field line with id="3" and value="abc" stores "abc"
						// under 3.
						if(nextLine.IndexOf("isomsg") <= 0)					
						{
							indexBegin = nextLine.IndexOf('"',1);
							indexEnd = nextLine.IndexOf('"',indexBegin+1);
							fieldID = int.Parse(nextLine.Substring(indexBegin+1,indexEnd-(indexBegin+1)));
							indexBegin2 = nextLine.IndexOf('"',indexEnd+1);
							indexEnd2 = nextLine.IndexOf('"',indexBegin2+1);
							var = nextLine.Substring(indexBegin2+1,indexEnd2-(indexBegin2+1));
						
							isoMsg.setString(fieldID,var);
						}//si la etiqueta no es la que abre o la  que cierra		
					}//si se obtiene un dato
					else
					{
						break;
					}//else si se obtiene un dato
				}//while
				return isoMsg; 
			}//try
			catch(Exception)
			{
				return null;
			}//catch
		}//unpack
	}//ISOMessage
}
