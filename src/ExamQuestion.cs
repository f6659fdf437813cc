using System;
using System.Diagnostics;

namespace HamCheck
{
	/// <summary>
	/// One question with its answers, and an illustration and explanation when it has them.
	/// </summary>
	[DebuggerDisplay("{Code}: {Text}")]
	public class ExamQuestion
	{
		internal ExamQuestion(string code, string text, ExamIllustration illustration, ExamExplanation explanation)
		{
			if (code == null)
				throw new ArgumentNullException("code", "Code cannot be null.");

			if (text == null)
				throw new ArgumentNullException("text", "Text cannot be null.");

			Code = code;
			Text = text;
			// Illustration and explanation may be null.
			Illustration = illustration;
			Explanation = explanation;
			Answers = new ExamAnswers();
		}

		#region Public Properties

		public string Code { get; }
		public string Text { get; }
		public ExamIllustration Illustration { get; }
		public ExamExplanation Explanation { get; }
		public ExamAnswers Answers { get; }
		#endregion
	}
}
