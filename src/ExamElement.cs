using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Xml;

namespace HamCheck
{
	/// <summary>
	/// One exam element with its illustrations and subelements, read from an element file.
	/// </summary>
	[DebuggerDisplay("{Number}: {Title}")]
	public class ExamElement
	{
		internal ExamElement(int number, string title)
		{
			if (title == null)
				throw new ArgumentNullException("title", "Title cannot be null.");

			Number = number;
			Title = title;
			Illustrations = new ExamIllustrations();
			Subelements = new ExamSubelements();
		}

		#region Public Properties

		public int Number { get; }
		public string Title { get; }
		public ExamIllustrations Illustrations { get; }
		public ExamSubelements Subelements { get; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Reads an element file; a question's illustration is found by name in the element's
		/// illustrations, and is null when no illustration has that name. Blank explanation text
		/// fails here, as ExamExplanation refuses it.
		/// </summary>
		public static ExamElement Load(Stream stream)
		{
			XmlDocument document = new XmlDocument();
			document.Load(stream);

			XmlElement root = document.DocumentElement;

			if (root.Name != "Element")
				throw new InvalidDataException("The stream does not hold an element file.");

			ExamElement element = new ExamElement(int.Parse(Attribute(root, "number")), Attribute(root, "title"));

			foreach (XmlElement illustrationNode in root.SelectNodes("Illustration"))
			{
				element.Illustrations.Add(new ExamIllustration(Attribute(illustrationNode, "name"), Picture(illustrationNode)));
			}

			foreach (XmlElement subelementNode in root.SelectNodes("Subelement"))
			{
				ExamSubelement subelement = new ExamSubelement(Attribute(subelementNode, "code"), Attribute(subelementNode, "title"));
				element.Subelements.Add(subelement);

				foreach (XmlElement groupNode in subelementNode.SelectNodes("Group"))
				{
					ExamGroup group = new ExamGroup(Attribute(groupNode, "code"), Attribute(groupNode, "title"));
					subelement.Groups.Add(group);

					foreach (XmlElement questionNode in groupNode.SelectNodes("Question"))
					{
						XmlElement explanationNode = (XmlElement)questionNode.SelectSingleNode("Explanation");
						ExamExplanation explanation = explanationNode == null ? null
							: new ExamExplanation(Attribute(explanationNode, "text"), Picture(explanationNode));
						ExamQuestion question = new ExamQuestion(Attribute(questionNode, "code"), Attribute(questionNode, "text"),
							element.Illustrations[Attribute(questionNode, "illustration")], explanation);
						group.Questions.Add(question);

						foreach (XmlElement answerNode in questionNode.SelectNodes("Answer"))
						{
							question.Answers.Add(new ExamAnswer(Attribute(answerNode, "text"), XmlConvert.ToBoolean(Attribute(answerNode, "correct") ?? "false")));
						}
					}
				}
			}

			return element;
		}

		/// <summary>
		/// One item for every question, in subelement, group and question order; each holds a copy
		/// of the question's answers in stored order.
		/// </summary>
		public ReadOnlyCollection<ExamItem> GetExamItems()
		{
			List<ExamItem> items = new List<ExamItem>();

			foreach (ExamSubelement subelement in Subelements)
			{
				foreach (ExamGroup group in subelement.Groups)
				{
					foreach (ExamQuestion question in group.Questions)
					{
						items.Add(new ExamItem(question, new List<ExamAnswer>(question.Answers).AsReadOnly(), group));
					}
				}
			}

			return items.AsReadOnly();
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Null when the attribute is missing, so the constructors' null checks see it.
		/// </summary>
		private static string Attribute(XmlElement node, string name)
		{
			return node.GetAttributeNode(name)?.Value;
		}

		/// <summary>
		/// The base64 PNG of the node's picture attribute, or null when it has none.
		/// </summary>
		private static Bitmap Picture(XmlElement node)
		{
			string picture = Attribute(node, "picture");

			return picture == null ? null : new Bitmap(new MemoryStream(Convert.FromBase64String(picture)));
		}
		#endregion
	}
}
