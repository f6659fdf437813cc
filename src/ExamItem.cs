/*
 * Pairs a question with a snapshot of its answers and its group. SelectedAnswerIndex is its only
 * settable value and stays null until a caller chooses.
 */
using System.Collections.ObjectModel;
using System.Diagnostics;

namespace HamCheck
{
	[DebuggerDisplay("{Question.Text}")]
	public class ExamItem
	{
		internal ExamItem(ExamQuestion question, ReadOnlyCollection<ExamAnswer> answers, ExamGroup group)
		{
			this.Question = question;
			this.Answers = answers;
			this.Group = group;
		}

		#region Public Properties

		public ExamQuestion Question { get; }
		public ReadOnlyCollection<ExamAnswer> Answers { get; }
		/// <summary>
		/// No range check here; Program checks the letter before setting it.
		/// </summary>
		public int? SelectedAnswerIndex { get; set; }
		public ExamGroup Group { get; }
		#endregion
	}
}
