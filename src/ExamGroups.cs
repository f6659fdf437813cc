/*
 * Keeps exam groups in the order they were added; only code in this assembly can append, while
 * callers get indexed, counted and enumerated read access.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace HamCheck
{
	[DebuggerDisplay("{Count} groups")]
	public class ExamGroups: IEnumerable<ExamGroup>
	{
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		private readonly List<ExamGroup> BaseList = new List<ExamGroup>();

		internal ExamGroups()
		{
		}

		#region Public Methods and Operators

		internal void Add(ExamGroup item)
		{
			BaseList.Add(item);
		}

		public ExamGroup this[int index]
		{
			get
			{
				return BaseList[index];
			}
		}

		/// <summary>
		/// Membership uses List.Contains, so it depends on ExamGroup's Equals, which is reference
		/// equality unless that type overrides it.
		/// </summary>
		public bool Contains(ExamGroup item)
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

		public IEnumerator<ExamGroup> GetEnumerator()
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
