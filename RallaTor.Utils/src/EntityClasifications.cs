/*
 * Wraps an ArrayList of classification strings, exposing add, clear, removal by position, lookup
 * by value, count and enumeration.
 */
using System.Collections;

namespace RallaTor.Utils
{
	/// <summary>
	/// Descripción breve de EntityClasifications.
	/// </summary>
	
	public class EntityClasifications: IEnumerable
	{
		private ArrayList eclas;

		public EntityClasifications()
		{
			eclas = new ArrayList();
		}

		public int Add(string clasification)
		{
			return eclas.Add(clasification);
		}

		public void Clear()
		{
			eclas.Clear();
		}

		public void RemoveAt(int index)
		{
			eclas.RemoveAt(index);
		}

		public object Find(string clasification)
		{
			// Compares by string value and returns the first stored match, so later duplicates are
			// never reached; null when nothing matches.
			foreach (object oClas in eclas)
				if ((string)oClas == clasification)
					return oClas;
			return null;
		}

		public int Count
		{
			get 
			{
				return eclas.Count;
			}
		}

		public IEnumerator GetEnumerator()
		{
			return eclas.GetEnumerator();
		}
	}
}
