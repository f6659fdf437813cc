using System;
using System.Diagnostics;

namespace HamCheck
{
	/// <summary>
	/// One question with its answers, and an illustration when it has one.
	/// </summary>
	[DebuggerDisplay("{Code}: {Text}")]
	public class ExamQuestion
	{
		internal ExamQuestion(string code, string text, ExamIllustration illustration)
		{
			if (code == null)
				throw new ArgumentNullException("code", "Code cannot be null.");

			if (text == null)
				throw new ArgumentNullException("text", "Text cannot be null.");

			Code = code;
			Text = text;
			// Illustration may be null.
			Illustration = illustration;
			Answers = new ExamAnswers();
		}

		#region Public Properties

		public string Code { get; }
		public string Text { get; }
		public ExamIllustration Illustration { get; }
		public ExamAnswers Answers { get; }
		#endregion
	}
}
