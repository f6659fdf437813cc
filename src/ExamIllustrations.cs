/*
 * Ordered list of illustrations that can also be searched by name; code in this assembly appends
 * through Add, and callers read items by position or by name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace HamCheck
{
	[DebuggerDisplay("{Count} illustrations")]
	public class ExamIllustrations: IEnumerable<ExamIllustration>
	{
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		private readonly List<ExamIllustration> BaseList = new List<ExamIllustration>();

		internal ExamIllustrations()
		{
		}

		#region Public Methods and Operators

		internal void Add(ExamIllustration item)
		{
			BaseList.Add(item);
		}

		public ExamIllustration this[int index]
		{
			get
			{
				return BaseList[index];
			}
		}

		/// <summary>
		/// Linear scan comparing names ordinally without regard to case, so "Fig1" finds an item
		/// named "FIG1". When names repeat, the first match wins, and null comes back when nothing
		/// matches, including for a null name.
		/// </summary>
		public ExamIllustration this[string name]
		{
			get
			{
				foreach (ExamIllustration item in BaseList)
				{
					if (item.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
					{
						return item;
					}
				}

				return null;
			}
		}
		
		public bool Contains(ExamIllustration item) 
		{
			return BaseList.Contains(item);
		}

		/// <summary>
		/// Applies the same case-insensitive name test as the string indexer and returns true on
		/// the first match.
		/// </summary>
		public bool Contains(string name)
		{
			foreach (ExamIllustration item in BaseList)
			{
				if (item.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
				{
					return true;
				}
			}

			return false;
		}

		public int Count
		{
			get
			{
				return BaseList.Count;
			}
		}

		public IEnumerator<ExamIllustration> GetEnumerator()
		{
			return BaseList.GetEnumerator();
		}
		#endregion

		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
		#endregion
	}
}
