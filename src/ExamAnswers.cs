/*
 * Holds an exam's answers in insertion order behind a read-only public surface: only code in this
 * assembly can append through Add, while callers index, count, test membership and enumerate. Both
 * enumerators hand out the underlying list's enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace HamCheck
{
	[DebuggerDisplay("{Count} answers")]
	public class ExamAnswers: IEnumerable<ExamAnswer>
	{
		/// <summary>
		/// RootHidden makes the debugger show the answers themselves rather than this wrapper
		/// field.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		private readonly List<ExamAnswer> BaseList = new List<ExamAnswer>();

		internal ExamAnswers()
		{
		}
		
		#region Public Methods and Operators

		internal void Add(ExamAnswer item)
		{
			BaseList.Add(item);
		}

		public ExamAnswer this[int index]
		{
			get
			{
				return BaseList[index];
			}
		}
		
		public bool Contains(ExamAnswer item) 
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

		public IEnumerator<ExamAnswer> GetEnumerator() 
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
