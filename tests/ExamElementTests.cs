/*
 * Checks the shipped pool and ExamElement.Load on XML built in memory. The tests cover the element
 * hierarchy, item order and answer copies, trimming and refusal of explanation text,
 * case-insensitive illustration lookup, and refusal of documents that are not element files.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using HamCheck;
using Xunit;

namespace HamCheck.Tests
{
	public class ExamElementTests
	{
		/// <summary>
		/// Base64 image text placed in picture attributes wherever a test needs a picture that
		/// Picture can decode.
		/// </summary>
		private const string Png = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAAAAAA6fptVAAAACklEQVR4nGP4DwABAQEAsTj2FAAAAABJRU5ErkJggg==";

		/// <summary>
		/// Encodes the text as UTF-8 bytes so Load reads it from a stream just as it would read a
		/// file.
		/// </summary>
		private static ExamElement Load(string xml)
		{
			return ExamElement.Load(new MemoryStream(Encoding.UTF8.GetBytes(xml)));
		}

		[Fact]
		public void AllGivesTheShippedElement()
		{
			ExamElement element = Assert.Single(ExamElements.All);
			Assert.True(ExamElements.All.Contains(element));
			Assert.Equal(2, element.Number);
			Assert.Equal("Technician", element.Title);
			Assert.Equal(new[] { "T1", "T6" }, element.Subelements.Select(s => s.Code));
			Assert.Equal(new[] { "T1A", "T6A", "T6C" }, element.Subelements.SelectMany(s => s.Groups).Select(g => g.Code));

			// With groups ordered T1A, T6A, T6C, subelement 1 is T6 and its group 1 is T6C, so
			// this is that group's first question.
			ExamQuestion question = element.Subelements[1].Groups[1].Questions[0];
			Assert.Equal("T6C02", question.Code);
			Assert.Equal("What is component 1 in figure T-1?", question.Text);
			// The question must hold the very instance found by name in the element's
			// illustrations.
			Assert.Same(element.Illustrations["T-1"], question.Illustration);
			Assert.Equal(1, question.Illustration.Picture.Width);
			Assert.Equal(4, question.Answers.Count);
			Assert.Equal("Resistor", question.Answers[0].Text);
			Assert.Equal(new[] { true, false, false, false }, question.Answers.Select(a => a.IsCorrect));
			Assert.Null(question.Explanation);
			// T6C02 has no explanation, but the first question of T6A has one.
			Assert.StartsWith("A resistor", element.Subelements[1].Groups[0].Questions[0].Explanation.Text);
		}

		[Fact]
		public void GetExamItemsGivesOneItemPerQuestionWithItsGroupAndAnswers()
		{
			ExamElement element = ExamElements.All[0];
			ExamItem[] items = element.GetExamItems().ToArray();

			Assert.Equal(new[] { "T1A01", "T1A02", "T6A01", "T6C02" }, items.Select(i => i.Question.Code));
			// Index 2 is T6A01, so its group must be the first group of subelement T6.
			ExamItem item = items[2];
			Assert.Same(element.Subelements[1].Groups[0], item.Group);
			// This compares the two collections element by element: the copy holds the same
			// answers in the same order.
			Assert.Equal(item.Question.Answers, item.Answers);
			Assert.Null(item.SelectedAnswerIndex);

			item.SelectedAnswerIndex = 1;
			Assert.True(item.Answers[item.SelectedAnswerIndex.Value].IsCorrect);
			item.SelectedAnswerIndex = 0;
			Assert.False(item.Answers[item.SelectedAnswerIndex.Value].IsCorrect);
		}

		[Fact]
		public void LoadReadsExplanationsAndRefusesBlankText()
		{
			// {0} is the only brace pair in the text, so string.Format can fill in each test's
			// explanation text.
			string question = "<Element number=\"2\" title=\"Technician\"><Subelement code=\"T5\" title=\"Electrical Principles\">"
				+ "<Group code=\"T5A\" title=\"Current and voltage\"><Question code=\"T5A01\" text=\"Electrical current is measured in which unit?\">"
				+ "<Answer text=\"Amperes\" correct=\"true\"/><Explanation text=\"{0}\" picture=\"" + Png + "\"/>"
				+ "</Question></Group></Subelement></Element>";

			ExamExplanation explanation = Load(string.Format(question, " Current is measured in amperes. ")).Subelements[0].Groups[0].Questions[0].Explanation;
			// The spaces around the text are trimmed away.
			Assert.Equal("Current is measured in amperes.", explanation.Text);
			Assert.Equal(1, explanation.Illustration.Height);

			// Whitespace-only text is refused with ArgumentNullException, not accepted as empty.
			Assert.Throws<ArgumentNullException>(() => Load(string.Format(question, "  ")));
		}

		[Fact]
		public void LoadFindsIllustrationsByNameInAnyCase()
		{
			// The question refers to "G7-1" as "g7-1", and G7-2 does not exist at all.
			ExamElement element = Load("<Element number=\"3\" title=\"General\">"
				+ "<Illustration name=\"G7-1\" picture=\"" + Png + "\"/>"
				+ "<Subelement code=\"G7\" title=\"Practical Circuits\"><Group code=\"G7A\" title=\"Power supplies\">"
				+ "<Question code=\"G7A09\" text=\"Which symbol in figure G7-1 is a field effect transistor?\" illustration=\"g7-1\"/>"
				+ "<Question code=\"G7A10\" text=\"Which symbol in figure G7-2?\" illustration=\"G7-2\"/>"
				+ "</Group></Subelement></Element>");

			ExamQuestions questions = element.Subelements[0].Groups[0].Questions;
			Assert.Same(element.Illustrations[0], questions[0].Illustration);
			Assert.True(element.Illustrations.Contains("g7-1"));
			// An unknown name gives a null illustration, not an exception.
			Assert.Null(questions[1].Illustration);
			Assert.False(element.Illustrations.Contains("G7-2"));
		}

		[Fact]
		public void LoadRefusesADocumentThatIsNotAnElementFile()
		{
			// A Pool root passes XML parsing and fails the root name check; plain text fails
			// earlier, inside XmlDocument.Load.
			Assert.Throws<InvalidDataException>(() => Load("<Pool number=\"2\" title=\"Technician\"/>"));
			Assert.Throws<XmlException>(() => Load("not xml"));
		}
	}
}
