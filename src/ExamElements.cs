/*
 * Scans every manifest resource of this assembly whose name ends in .xml, case-insensitively,
 * parses each with ExamElement.Load, and exposes the resulting elements through one read-only list
 * shared by the process. Elements follow the order in which the resource names are returned, and
 * resources that are not XML are skipped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace HamCheck
{
	/// <summary>
	/// Process-wide collection of every exam element found in the assembly's embedded XML
	/// resources; built on first access and never rebuilt once it has loaded in full.
	/// </summary>
	[DebuggerDisplay("{Count} elements")]
	public class ExamElements: IEnumerable<ExamElement>
	{
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		private readonly List<ExamElement> BaseList = new List<ExamElement>();

		private static ExamElements _all;

		private ExamElements()
		{
		}

		public static ExamElements All
		{
			get
			{
				if (_all == null)
				{
					// Elements are gathered in a local instance and published to _all only after
					// the loop, so if Load throws, _all stays null and the next access rescans
					// every resource.
					ExamElements all = new ExamElements();

					foreach (string resourceName in Assembly.GetExecutingAssembly().GetManifestResourceNames())
					{
						if (resourceName.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
						{
							// Each resource stream is disposed as soon as its element has been
							// parsed.
							using (System.IO.Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
							{
								all.Add(ExamElement.Load(stream));
							}
						}
					}

					_all = all;
				}

				return _all;
			}
		}

		internal void Add(ExamElement item)
		{
			BaseList.Add(item);
		}

		public ExamElement this[int index]
		{
			get
			{
				return BaseList[index];
			}
		}
		
		public bool Contains(ExamElement item) 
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

		public IEnumerator<ExamElement> GetEnumerator() 
		{
			return BaseList.GetEnumerator();
		}

		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator() 
		{
			return this.GetEnumerator();
		}

		#endregion
	}
}
