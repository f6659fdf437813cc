/*
 * Holds exam questions in the order that code in this assembly appends them, and gives callers
 * read-only access by index, count, membership and enumeration in that order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace HamCheck
{
	[DebuggerDisplay("{Count} questions")]
	public class ExamQuestions: IEnumerable<ExamQuestion>
	{
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		private readonly List<ExamQuestion> BaseList = new List<ExamQuestion>();

		internal ExamQuestions()
		{
		}

		#region Public Methods and Operators

		internal void Add(ExamQuestion item)
		{
			BaseList.Add(item);
		}

		public ExamQuestion this[int index]
		{
			get
			{
				// An index below zero or at least Count throws ArgumentOutOfRangeException from
				// the underlying list.
				return BaseList[index];
			}
		}
		
		public bool Contains(ExamQuestion item) 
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

		public IEnumerator<ExamQuestion> GetEnumerator() 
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
