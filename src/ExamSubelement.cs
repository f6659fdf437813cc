/*
 * Holds a subelement's required code and title and its groups, which start empty. Load adds the
 * subelement to the element before reading its groups.
 */
using System;
using System.Diagnostics;

namespace HamCheck
{
	/// <summary>
	/// One subelement of an exam element and its groups.
	/// </summary>
	[DebuggerDisplay("{Code}: {Title}")]
	public class ExamSubelement
	{
		internal ExamSubelement(string code, string title)
		{
			// Missing attributes arrive as null, so a subelement without a code or title stops the
			// whole Load.
			if (code == null)
				throw new ArgumentNullException("code", "Code cannot be null.");

			if (title == null)
				throw new ArgumentNullException("title", "Title cannot be null.");

			Code = code;
			Title = title;
			Groups = new ExamGroups();
		}

		#region Public Properties

		public string Code { get; }
		public string Title { get; }
		public ExamGroups Groups { get; }
		#endregion
	}
}
