/*
 * Pairs explanation text with an optional illustration and never changes afterward; the
 * constructor trims the text and rejects null or blank text.
 */
using System;
using System.Drawing;

namespace HamCheck
{
	public class ExamExplanation
	{
		internal ExamExplanation(string text, Bitmap illustration) 
		{
			if (text == null)
				throw new ArgumentNullException("text", "Text cannot be null.");

			// Trimming comes before the emptiness check, so whitespace-only text such as "  " also
			// throws ArgumentNullException.
			text = text.Trim();

			if (string.IsNullOrEmpty(text))
				throw new ArgumentNullException("text", "Text cannot be empty.");

			Text = text;
			Illustration = illustration;
		}

		public string Text { get; private set; }
		public Bitmap Illustration { get; private set; }

		#region Public Methods

		public override string ToString()
		{
			return Text;
		}
		#endregion
	}
}
