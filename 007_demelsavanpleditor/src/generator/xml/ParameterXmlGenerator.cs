/*
 * Writes one parameter as XML to a Java print stream: an opening tag with name, type, length and
 * optional dimensions attributes, an optional properties/about/description block, then the closing
 * tag. Tag names come from Tags and SSPTags printTag, while attributes and text go through the
 * inherited printAttribut, printPCDATA and indentation helpers.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace de.melsavan.pleditor.generator.xml
{
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Super, true)]
	internal class ParameterXmlGenerator : AbstractXmlGenerator
	{
		[LineNumberTable(29)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ParameterXmlGenerator()
		{
		}

		/// <summary>
		/// Writes to b with c as the line prefix; d is the name, i the field type code, l the
		/// length, m the dimensions and t the description.
		/// </summary>
		[LineNumberTable(new byte[] {159, 131, 163, 146, 127, 21, 109, 114, 115, 147, 142, 139, 148, 137, 127, 31, 127, 38, 116, 127, 38, 191, 
31, 159, 33})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void printParameter(java.io.PrintStream b, string c, string d, short i, long l, string m, string t)
		{
			// A null or empty name writes nothing at all, not even an empty element.
			if (d != null && d.Length > 0)
			{
				java.io.PrintStream printStream = b;
				java.lang.StringBuffer stringBuffer = new java.lang.StringBuffer(java.lang.String.valueOf(c));
				stringBuffer.append("<");
				stringBuffer.append(de.melsavan.pleditor.generator.parser.Tags.printTag("parameter"));
				// The opening tag is printed without its ">" so the attributes can follow before
				// the tag is closed.
				printStream.println(stringBuffer.toString());
				printAttribut(b, "name", d);
				// MetaToXmlConverter.getFieldtype turns the short code i into the text of the type
				// attribute.
				printAttribut(b, "type", MetaToXmlConverter.getFieldtype(i));
				printAttribut(b, "length", java.lang.String.valueOf(l));
				// Whitespace-only dimensions are left out, but the untrimmed m is what gets
				// written.
				if (m != null && java.lang.String.instancehelper_trim(m).Length > 0)
				{
					printAttribut(b, "dimensions", m);
				}
				b.println(">");
				// Unlike m, t is not trimmed, so a description of only spaces still gets the full
				// block.
				if (t != null && t.Length > 0)
				{
					// The description sits at level 2 below c, one level deeper than the about
					// tags at level 1.
					string descriptionIndentation = indentation(c, 2);
					java.io.PrintStream printStream2 = b;
					java.lang.StringBuffer stringBuffer2 = new java.lang.StringBuffer(java.lang.String.valueOf(c));
					stringBuffer2.append("<");
					stringBuffer2.append(de.melsavan.pleditor.generator.parser.SSPTags.printTag("properties"));
					stringBuffer2.append(">");
					printStream2.println(stringBuffer2.toString());
					java.io.PrintStream printStream3 = b;
					java.lang.StringBuffer stringBuffer3 = new java.lang.StringBuffer(java.lang.String.valueOf(indentation(c, 1)));
					stringBuffer3.append("<");
					stringBuffer3.append(de.melsavan.pleditor.generator.parser.SSPTags.printTag("about"));
					stringBuffer3.append(">");
					printStream3.println(stringBuffer3.toString());
					printPCDATA(b, de.melsavan.pleditor.generator.parser.SSPTags.printTag("description"), t, descriptionIndentation);
					java.io.PrintStream printStream4 = b;
					java.lang.StringBuffer stringBuffer4 = new java.lang.StringBuffer(java.lang.String.valueOf(indentation(c, 1)));
					stringBuffer4.append("</");
					stringBuffer4.append(de.melsavan.pleditor.generator.parser.SSPTags.printTag("about"));
					stringBuffer4.append(">");
					printStream4.println(stringBuffer4.toString());
					java.io.PrintStream printStream5 = b;
					java.lang.StringBuffer stringBuffer5 = new java.lang.StringBuffer(java.lang.String.valueOf(c));
					stringBuffer5.append("</");
					stringBuffer5.append(de.melsavan.pleditor.generator.parser.SSPTags.printTag("properties"));
					stringBuffer5.append(">");
					printStream5.println(stringBuffer5.toString());
				}
				// The closing tag uses the same prefix c as the opening tag.
				java.io.PrintStream printStream6 = b;
				java.lang.StringBuffer stringBuffer6 = new java.lang.StringBuffer(java.lang.String.valueOf(c));
				stringBuffer6.append("</");
				stringBuffer6.append(de.melsavan.pleditor.generator.parser.Tags.printTag("parameter"));
				stringBuffer6.append(">");
				printStream6.println(stringBuffer6.toString());
			}
		}
	}
}
