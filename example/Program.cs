/*
 * Loads either the shipped pool or one element file named by the first argument. For each element
 * it prints the whole subelement, group and question tree, then quizzes its items before going to
 * the next element. Printing and quizzing are separate passes over the same element, so the
 * starred correct answers show before the questions are asked. The counters start again at zero
 * for each element.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace HamCheck.Example
{
	/// <summary>
	/// Prints the shipped pool, or the element file named by the first argument, then asks each
	/// exam item in turn: a letter read from standard input answers it, an empty line skips it.
	/// </summary>
	internal static class Program
	{
		private static void Main(string[] args)
		{
			IEnumerable<ExamElement> elements = ExamElements.All;

			if (args.Length > 0)
			{
				using (FileStream stream = File.OpenRead(args[0]))
				{
					// The stream is only read during Load and is closed when the using block ends;
					// each picture is built from its own decoded bytes.
					elements = new[] { ExamElement.Load(stream) };
				}
			}

			foreach (ExamElement element in elements)
			{
				Console.WriteLine("Element {0}: {1}", element.Number, element.Title);

				foreach (ExamSubelement subelement in element.Subelements)
				{
					Console.WriteLine("  {0} {1}", subelement.Code, subelement.Title);

					foreach (ExamGroup group in subelement.Groups)
					{
						Console.WriteLine("    {0} {1}", group.Code, group.Title);

						foreach (ExamQuestion question in group.Questions)
						{
							Console.WriteLine("      {0} {1}", question.Code, question.Text);

							if (question.Illustration != null)
								Console.WriteLine("        Illustration {0} ({1}x{2})", question.Illustration.Name, question.Illustration.Picture.Width, question.Illustration.Picture.Height);

							for (int i = 0; i < question.Answers.Count; i++)
							{
								// Letters follow answer indexes: index 0 is A and index 2 is C.
								// GetExamItems keeps the stored order, so these letters match the
								// indexes used in the quiz.
								Console.WriteLine("       {0}{1}. {2}", question.Answers[i].IsCorrect ? "*" : " ", (char)('A' + i), question.Answers[i].Text);
							}

							if (question.Explanation != null)
								Console.WriteLine("        Explanation: {0}", question.Explanation.Text);
						}
					}
				}

				int answered = 0, correct = 0;
				IList<ExamItem> items = element.GetExamItems();

				foreach (ExamItem item in items)
				{
					Console.Write("{0}? ", item.Question.Code);
					string line = (Console.ReadLine() ?? "").Trim().ToUpperInvariant();

					// Takes a single letter only when it is in range. For example, "b" becomes
					// "B", which is index 1, and counts only if the item has at least two answers.
					// An empty line, end of input or longer text leaves the item unanswered.
					if (line.Length == 1 && line[0] >= 'A' && line[0] - 'A' < item.Answers.Count)
					{
						item.SelectedAnswerIndex = line[0] - 'A';
						answered++;

						if (item.Answers[item.SelectedAnswerIndex.Value].IsCorrect)
							correct++;
					}
				}

				Console.WriteLine();
				Console.WriteLine("Answered {0}, correct {1} of {2} items.", answered, correct, items.Count);
			}
		}
	}
}
