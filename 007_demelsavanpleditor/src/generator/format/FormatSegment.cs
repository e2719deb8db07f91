/*
 * Wraps another segment in one formatting marker, for example bold or subscript, named by one of
 * five letters. The constructor rejects any other letter, so every instance carries a known type.
 * toString writes the marker before and after the wrapped segment's text, and accept hands the
 * object to the visitor's visitFormatSegment, which may then descend through getFormatedSegment.
 */
using java.lang;

namespace de.melsavan.pleditor.generator.format
{
	[IKVM.Attributes.Implements(new string[] { "de.melsavan.pleditor.generator.format.Segment" })]
	internal class FormatSegment : java.lang.Object, de.melsavan.pleditor.generator.format.Segment
	{
		public const char BOLD = 'f';

		public const char ITALIC = 'k';

		public const char UNDERLINED = 'u';

		public const char SUPER = 'h';

		public const char SUB = 't';

		// Allowed type letters, in the order of the constants above; the constructor checks each
		// new segment against this array.
		[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Final)]
		public static char[] FORMATS;

		[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
		private char type;

		[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
		private Segment formatedSegment;

		public virtual Segment getFormatedSegment()
		{
			return this.formatedSegment;
		}

		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 176, 104, 101, 101, 101, 101, 227, 58, 229, 71 })]
		static FormatSegment()
		{
			char[] array = new char[5]
			{
				'f',
				'k',
				'u',
				'h',
				't'
			};
			FORMATS = array;
		}

		// Searches FORMATS one letter at a time and fails before assigning any field. Example:
		// type 'x' throws IllegalArgumentException with the message "Unbekannter Formattyp: x".
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] { 159, 131, 98, 136, 98, 132, 138, 98, 226, 59, 237, 72, 131, 191, 1, 103, 103 })]
		public FormatSegment(char type, Segment destination)
			 : 
			base()
		{
			bool known = false;
			for (int i = 0; i < FORMATS.Length; i++)
			{
				if (type == FORMATS[i])
				{
					known = true;
					break;
				}
			}
			if (!known)
			{
				throw new IllegalArgumentException(new StringBuffer("Unbekannter Formattyp: ").append(type).toString());
			}
			this.type = type;
			this.formatedSegment = destination;
		}

		public virtual char getType()
		{
			return this.type;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(78)]
		public override string toString()
		{
			// Example: type 'f' around a text segment "abc" gives "{f}abc{f}".
			return new StringBuffer("{").append(this.type).append("}").append(formatedSegment).append("{").append(this.type).append("}").toString();
		}

		// Always complex, since it contains another segment.
		public virtual bool isComplex()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(90)]
		public virtual bool containsCode()
		{
			// Code presence depends only on the wrapped segment.
			return this.formatedSegment.containsCode();
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] { 46, 105 })]
		public virtual void accept(SegmentVisitor pVisitor)
		{
			pVisitor.visitFormatSegment(this);
		}
	}
}
