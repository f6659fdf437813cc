/*
 * Pairs a name with its picture; both are required. Equality and hashing use only the name.
 */
using System;
using System.Diagnostics;
using System.Drawing;

namespace HamCheck
{
	[DebuggerDisplay("{Name}")]
	public class ExamIllustration
	{
		internal ExamIllustration(string name, Bitmap picture) 
		{
			if (name == null)
				throw new ArgumentNullException("name", "Name cannot be null.");

			// Load's Picture gives null when the picture attribute is missing, so such an
			// illustration is refused here.
			if (picture == null)
				throw new ArgumentNullException("picture", "Picture cannot be null.");

			Name = name;
			Picture = picture;
		}

		public string Name { get; private set; }
		public Bitmap Picture { get; private set; }  

		#region Public Methods and Operators

		/// <summary>
		/// This compares names with ordinal, case-sensitive string equality, so two illustrations
		/// with the same name and different pictures are equal. GetHashCode uses the same name to
		/// stay consistent.
		/// </summary>
		public override bool Equals(object obj)
		{
			ExamIllustration item = obj as ExamIllustration;

			return (item != null && this.Name.Equals(item.Name));
		}

		public override int GetHashCode()
		{
			return this.Name.GetHashCode();
		}

		public override string ToString()
		{
			return Name;
		}
		#endregion
	}
}
