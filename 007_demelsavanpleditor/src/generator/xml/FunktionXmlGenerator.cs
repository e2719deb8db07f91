/*
 * Writes one function as a function XML element. Its attributes are name, state and id, the
 * converted type, the definition and the return type. Inside come properties, object context, one
 * parameter entry per parameter and the statements as a CDATA code block.
 */
using java.lang;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.parser;
using java.io;
using java.util;
using StringBuilder = java.lang.StringBuilder;
using de.melsavan.pleditor.generator.meta.generated;

namespace de.melsavan.pleditor.generator.xml
{
	
	
	internal class FunktionXmlGenerator : de.melsavan.pleditor.generator.xml.AbstractXmlGenerator
	{
		public FunktionXmlGenerator() : base()
		{
		}
		
		public virtual void  printFunktion(PrintStream b, MetaCustomFunktion c, System.String d)
		{
			// All three arguments are checked before anything is printed, so a missing one throws
			// IllegalArgumentException without leaving a partial element in the output.
			if (b == null)
			{
				throw new java.lang.IllegalArgumentException("Ausgabeobjekt muss angegeben werden.");
			}
			if (c == null)
			{
				throw new java.lang.IllegalArgumentException("PLFunktion muss angegeben werden.");
			}
			if (d == null)
			{
				throw new java.lang.IllegalArgumentException("Einrücken muss angegeben werden.");
			}
			b.print(new StringBuilder().append(d).append("<").append(Tags.printTag("function")).toString());
			printNameStateIdAttribute(b, c);
			printAttribut(b, "type", MetaToXmlConverter.getFunctionType(c.getFunctionType()));
			printAttribut(b, "definition", c.getArt());
			printAttribut(b, "returntype", MetaToXmlConverter.getFieldtype(c.getRueckgabeTyp()));
			b.println(">");
			System.String i = indentation(d, 1);
			printProperties(b, c, i);
			printObjectContext(b, c, i);
			Iterator l = c.getParameter();
			// One parameter generator is reused for all parameters, and each entry is written at
			// the child indentation. A null iterator writes no parameters.
			ParameterXmlGenerator m = new ParameterXmlGenerator();
			while (l != null && l.hasNext())
			{
				MetaPLParameter t = (MetaPLParameter) l.next();
				m.printParameter(b, i, t.getName(), t.getTyp(), t.getLaenge(), t.getDimension(), t.getBeschreibung());
			}
			// The code block comes after the parameters.
			printCDATA(b, Tags.printTag("code"), c.getAnweisungen(), i);
			b.println(new StringBuilder().append(d).append("</").append(Tags.printTag("function")).append(">").toString());
		}
	}
}
