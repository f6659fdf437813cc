using System;
using System.Diagnostics;

namespace HamCheck
{
	/// <summary>
	/// One answer to a question, correct or not.
	/// </summary>
	[DebuggerDisplay("{Text}")]
	public class ExamAnswer
	{
		internal ExamAnswer(string text, bool isCorrect)
		{
			if (text == null)
				throw new ArgumentNullException("text", "Text cannot be null.");

			Text = text;
			IsCorrect = isCorrect;
		}

		#region Public Properties

		public string Text { get; }
		public bool IsCorrect { get; }
		#endregion
	}
}
