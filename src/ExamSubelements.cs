/*
 * Ordered list of exam subelements that callers can only read; only code in this assembly adds
 * entries, and enumeration yields them in insertion order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace HamCheck
{
	[DebuggerDisplay("{Count} subelements")]
	public class ExamSubelements : IEnumerable<ExamSubelement>
	{
		/// <summary>
		/// RootHidden lets the debugger list the subelements directly instead of showing this field
		/// as a nested node.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		private readonly List<ExamSubelement> BaseList = new List<ExamSubelement>();

		internal ExamSubelements()
		{
		}

		#region Public Methods and Operators

		internal void Add(ExamSubelement item)
		{
			BaseList.Add(item);
		}

		public ExamSubelement this[int index]
		{
			get
			{
				return BaseList[index];
			}
		}

		public bool Contains(ExamSubelement item)
		{
			return BaseList.Contains(item);
		}

		public int Count
		{
			get
			{
				return BaseList.Count;
			}
		}

		public IEnumerator<ExamSubelement> GetEnumerator()
		{
			return BaseList.GetEnumerator();
		}
		#endregion

		#region IEnumerable Members

		/// <summary>
		/// The non-generic enumerator forwards to the generic one, so both walk the same list.
		/// </summary>
		System.Collections.IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
		#endregion
	}
}
