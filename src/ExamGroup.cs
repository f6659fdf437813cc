/*
 * Holds a group's required code and title and a question list that starts empty. Load adds the
 * group to its subelement first, then fills the list.
 */
using System;
using System.Diagnostics;

namespace HamCheck
{
	/// <summary>
	/// One group of a subelement and its questions.
	/// </summary>
	[DebuggerDisplay("{Code}: {Title}")]
	public class ExamGroup
	{
		internal ExamGroup(string code, string title)
		{
			// A missing code attribute reaches here as null and stops Load.
			if (code == null)
				throw new ArgumentNullException("code", "Code cannot be null.");

			if (title == null)
				throw new ArgumentNullException("title", "Title cannot be null.");

			Code = code;
			Title = title;
			Questions = new ExamQuestions();
		}

		#region Public Properties

		public string Code { get; }
		public string Title { get; }
		public ExamQuestions Questions { get; }
		#endregion
	}
}
