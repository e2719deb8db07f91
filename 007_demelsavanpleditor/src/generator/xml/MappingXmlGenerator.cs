/*
 * Writes one mapping as a mapping XML element. Its attributes are name, id and state, the fixed
 * type normal, and source and target taken from the subject area and the DSB. Properties, object
 * context and one binding per mapping element follow. Each binding holds sourceField, targetField
 * and recordField entries, each with an id attribute and a text body, plus optional sourceRule and
 * targetRule blocks that wrap CDATA code. Three indentation levels are computed once and shared by
 * all bindings.
 */
using java.lang;
using de.melsavan.pleditor.generator.parser;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using java.io;
using java.util;
using StringBuilder = java.lang.StringBuilder;

namespace de.melsavan.pleditor.generator.xml
{
	
	
	internal class MappingXmlGenerator : de.melsavan.pleditor.generator.xml.AbstractXmlGenerator
	{
		public MappingXmlGenerator()
		{
		}
		
		public virtual void  printMapping(PrintStream b, MetaMapping c, System.String d)
		{
			// A null mapping throws before any output is written.
			if (c == null)
			{
				throw new java.lang.Exception("Das Mapping muss angegeben werden.");
			}
			b.print(new StringBuilder().append(d).append("<").append(Tags.printTag("mapping")).toString());
			printNameIdStateAttribute(b, c);
			printAttribut(b, "type", "normal");
			// Source and target attributes are always printed; without a subject area or DSB they
			// hold empty strings.
			System.String i = "";
			System.String l = "";
			if (c.getThemenbereich() != null)
			{
				i = c.getThemenbereich().getName();
				l = c.getThemenbereich().getId();
			}
			printAttribut(b, "source", i);
			printAttribut(b, "source-id", l);
			System.String m = "";
			System.String t = "";
			if (c.getDSB() != null)
			{
				m = c.getDSB().getName();
				t = c.getDSB().getId();
			}
			printAttribut(b, "target", m);
			printAttribut(b, "target-id", t);
			b.println(">");
			// x indents the bindings, y the fields and rules inside a binding, and @as the code
			// inside a rule.
			System.String x = indentation(d, 1);
			System.String y = indentation(d, 2);
			System.String @as = indentation(d, 3);
			printProperties(b, c, x);
			printObjectContext(b, c, x);
			Iterator by = c.getMappingliste();
			while (by != null && by.hasNext())
			{
				MetaMappingElement ch = (MetaMappingElement) by.next();
				b.print(new StringBuilder().append(x).append("<").append(Tags.printTag("binding")).toString());
				printAttribut(b, "id", ch.getId());
				printAttribut(b, "type", MetaToXmlConverter.getMapingTyp(ch.getMappingTyp()));
				b.println(">");
				System.String @do = "";
				System.String dr = "";
				if (ch.getFeldTBListe() != null)
				{
					// The source field can span several subject area fields, so its id and text
					// are built from the ids and the names of that whole list.
					@do = generateIds(ch.getFeldTBListe());
					dr = generateNamen(ch.getFeldTBListe());
				}
				b.print(new StringBuilder().append(y).append("<").append(Tags.printTag("sourceField")).toString());
				printAttribut(b, "id", @do);
				b.print(">");
				b.print(dr);
				b.println(new StringBuilder().append("</").append(Tags.printTag("sourceField")).append(">").toString());
				// Both values are reset before each field, so a field without a reference prints
				// an empty id and text instead of the previous field's values.
				@do = "";
				dr = "";
				if (ch.getFeldDSB() != null)
				{
					@do = ch.getFeldDSB().getId();
					// With a record type, the target text is the record type name, a hash sign and
					// the DSB field name. For example, record type A and field Betrag give
					// A#Betrag. Without a record type the text is the field name alone.
					if (ch.getFeldSatzart() != null)
					{
						dr = new java.lang.StringBuilder().append(ch.getFeldSatzart().getName()).append("#").append(ch.getFeldDSB().getName()).toString();
					}
					else
					{
						dr = ch.getFeldDSB().getName();
					}
				}
				b.print(new StringBuilder().append(y).append("<").append(Tags.printTag("targetField")).toString());
				printAttribut(b, "id", @do);
				b.print(">");
				b.print(dr);
				b.println(new StringBuilder().append("</").append(Tags.printTag("targetField")).append(">").toString());
				@do = "";
				dr = "";
				if (ch.getFeldSatzart() != null)
				{
					@do = ch.getFeldSatzart().getId();
					dr = ch.getFeldSatzart().getName();
				}
				b.print(new StringBuilder().append(y).append("<").append(Tags.printTag("recordField")).toString());
				printAttribut(b, "id", @do);
				b.print(">");
				b.print(dr);
				b.println(new StringBuilder().append("</").append(Tags.printTag("recordField")).append(">").toString());
				System.String dv = ch.getQuellRegel();
				// A rule that is null, empty or only whitespace produces no rule element at all.
				if (dv != null && dv.Trim().Length > 0)
				{
					b.println(new StringBuilder().append(y).append("<").append(Tags.printTag("sourceRule")).append(">").toString());
					if (dv != null && dv.Trim().Length > 0)
					{
						printCDATA(b, Tags.printTag("code"), dv, @as);
					}
					b.println(new StringBuilder().append(y).append("</").append(Tags.printTag("sourceRule")).append(">").toString());
				}
				dv = ch.getZielRegel();
				if (dv != null && dv.Trim().Length > 0)
				{
					b.println(new StringBuilder().append(y).append("<").append(Tags.printTag("targetRule")).append(">").toString());
					if (dv != null && dv.Trim().Length > 0)
					{
						printCDATA(b, Tags.printTag("code"), dv, @as);
					}
					b.println(new StringBuilder().append(y).append("</").append(Tags.printTag("targetRule")).append(">").toString());
				}
				b.println(new StringBuilder().append(x).append("</").append(Tags.printTag("binding")).append(">").toString());
			}
			b.println(new StringBuilder().append(d).append("</").append(Tags.printTag("mapping")).append(">").toString());
		}
	}
}
