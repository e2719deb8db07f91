/*
 * Writes one classification group as a classification XML element. Its attributes come from the
 * group, with fixed string code and value types. Properties, object context and the nested
 * classification elements follow inside it, each level indented one step deeper.
 * printAuspraegungsgruppe writes the outer element, and printAuspraegungen walks the element tree
 * recursively.
 */
using de.melsavan.pleditor.generator.meta.generated;
using java.io;
using java.lang;
using java.util;
using StringBuilder = java.lang.StringBuilder;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.parser;

namespace de.melsavan.pleditor.generator.xml
{
	
	
	internal class AuspraegungsgruppeXmlGenerator : de.melsavan.pleditor.generator.xml.AbstractXmlGenerator
	{
		public AuspraegungsgruppeXmlGenerator()
		{
		}
		
		public virtual void  printAuspraegungsgruppe(PrintStream b, MetaAuspraegungsgruppe c, System.String d)
		{
			// The start tag is left open so that the printAttribut calls below add their
			// attributes to it, and the println(">") then closes it.
			b.print(new StringBuilder().append(d).append("<").append(Tags.printTag("classification")).toString());
			printAttribut(b, "id", c.getId());
			printAttribut(b, "name", c.getName());
			printAttribut(b, "state", state(c.getFreigabeStatus()));
			printAttribut(b, "code-type", "string");
			printAttribut(b, "value-type", "string");
			b.println(">");
			printProperties(b, c, indentation(d, 1));
			printObjectContext(b, c, indentation(d, 1));
			printAuspraegungen(b, c.getAuspraegungsComps().getAuspraegungen(), indentation(d, 1), 1);
			b.println(new StringBuilder().append(d).append("</").append(Tags.printTag("classification")).append(">").toString());
		}
		
		private void  printAuspraegungen(PrintStream b, Iterator c, System.String d, int i)
		{
			// A null iterator writes nothing, so a group or element without children gets no
			// nested output.
			if (c != null)
			{
				while (c.hasNext())
				{
					MetaCustomAuspraegung l = (MetaCustomAuspraegung) c.next();
					System.String m = l.getKode();
					// An element whose code is null is skipped together with all of its children.
					if (m != null)
					{
						b.print(new StringBuilder().append(d).append("<").append(Tags.printTag("classificationElement")).toString());
						b.println(">");
						printPCDATA(b, Tags.printTag("classificationCode"), m, indentation(d, 1));
						printPCDATA(b, Tags.printTag("classificationValue"), l.getName(), indentation(d, 1));
						printPCDATA(b, Tags.printTag("classificationTextShort"), l.getKurztext(), indentation(d, 1));
						printPCDATA(b, Tags.printTag("classificationText"), l.getLangtext(), indentation(d, 1));
						// The recursion nests child elements inside their parent, one indentation
						// step deeper for each level.
						printAuspraegungen(b, l.getAuspraegungen(), indentation(d, 1), i + 1);
						b.println(new StringBuilder().append(d).append("</").append(Tags.printTag("classificationElement")).append(">").toString());
					}
				}
			}
		}
	}
}
