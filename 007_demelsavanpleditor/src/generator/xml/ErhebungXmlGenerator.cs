/*
 * Writes one survey material as a materialDefinition XML element. Its start tag carries a long
 * list of optional reference attributes, and context, properties and object context follow one
 * level deeper. Each referenced object (subject area, mapping, flows, raw mappings, raw data set,
 * and the CORE and IDEV variants) adds its name and id attributes only when present. A missing
 * reference therefore leaves no empty attributes.
 */
using java.lang;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.parser;
using de.melsavan.pleditor.generator.meta.generated;
using java.io;
using StringBuilder = java.lang.StringBuilder;

namespace de.melsavan.pleditor.generator.xml
{
	
	
	internal class ErhebungXmlGenerator : de.melsavan.pleditor.generator.xml.AbstractXmlGenerator
	{
		public ErhebungXmlGenerator()
		{
		}
		
		public virtual void  printErhebung(PrintStream b, MetaCustomPLMaterial c, System.String d)
		{
			// This uses println, so the tag name ends its own line and the attributes follow on
			// the next one; the start tag stays open until the println(">") further down.
			b.println(new StringBuilder().append(d).append("<").append(Tags.printTag("materialDefinition")).toString());
			printAttribut(b, "name", c.getName());
			printAttribut(b, "id", c.getId());
			printAttribut(b, "survey-id", c.getIdentifikation());
			printAttribut(b, "state", state(c.getFreigabeStatus()));
			if (c.getThemenbereich() != null)
			{
				printAttribut(b, "tb-name", c.getThemenbereich().getName());
				printAttribut(b, "tb-id", c.getThemenbereich().getId());
			}
			MetaMapping i;
			if (c.getMapping() != null)
			{
				printAttribut(b, "mapping-name", c.getMapping().getName());
				printAttribut(b, "mapping-id", c.getMapping().getId());
				i = c.getMapping();
				// The DSB attributes are reached only through the mapping, so they are written
				// only when a mapping exists and that mapping has a DSB.
				if (i.getDSB() != null)
				{
					printAttribut(b, "dsb-name", i.getDSB().getName());
					printAttribut(b, "dsb-id", i.getDSB().getId());
				}
			}
			// Flow attributes are written only for a non-empty list. The names and the ids come
			// from the same list and go into two separate attributes.
			if (c.sizeOfAblaeufePL() > 0)
			{
				printAttribut(b, "pl-flows", generateNamen(c.getAblaeufePL()));
				printAttribut(b, "pl-flows-ids", generateIds(c.getAblaeufePL()));
			}
			if (c.getUsedRawMapping() != null)
			{
				printAttribut(b, "raw-mapping-name", c.getUsedRawMapping().getName());
				printAttribut(b, "raw-mapping-id", c.getUsedRawMapping().getId());
			}
			if (c.getThemenbereichCORE() != null)
			{
				printAttribut(b, "core-tb-name", c.getThemenbereichCORE().getName());
				printAttribut(b, "core-tb-id", c.getThemenbereichCORE().getId());
			}
			if (c.getCoreAblauf() != null)
			{
				printAttribut(b, "core-flow", c.getCoreAblauf().getName());
				printAttribut(b, "core-flow-id", c.getCoreAblauf().getId());
				// The error weight is turned into text through StringBuilder.append and is written
				// only together with a CORE flow.
				printAttribut(b, "core-error-weight", new java.lang.StringBuilder().append(c.getCoreFehlergewicht()).toString());
			}
			if (c.getUsedRawMappingCORE() != null)
			{
				printAttribut(b, "core-raw-mapping-name", c.getUsedRawMappingCORE().getName());
				printAttribut(b, "core-raw-mapping-id", c.getUsedRawMappingCORE().getId());
			}
			if (c.getThemenbereichIDEV() != null)
			{
				printAttribut(b, "idev-tb-name", c.getThemenbereichIDEV().getName());
				printAttribut(b, "idev-tb-id", c.getThemenbereichIDEV().getId());
			}
			if (c.sizeOfAblaeufeIDEV() > 0)
			{
				printAttribut(b, "idev-flows", generateNamen(c.getAblaeufeIDEV()));
				printAttribut(b, "idev-flows-ids", generateIds(c.getAblaeufeIDEV()));
			}
			if (c.getUsedRawMappingIDEV() != null)
			{
				printAttribut(b, "idev-raw-mapping-name", c.getUsedRawMappingIDEV().getName());
				printAttribut(b, "idev-raw-mapping-id", c.getUsedRawMappingIDEV().getId());
			}
			if (c.getRawDataSet() != null)
			{
				printAttribut(b, "raw-set-name", c.getRawDataSet().getName());
				printAttribut(b, "raw-set-id", c.getRawDataSet().getId());
			}
			b.println(">");
			// All child sections share this one extra indentation level. printContext comes first,
			// then properties, then object context.
			System.String l = indentation(d, 1);
			printContext(b, l, c);
			printProperties(b, c, l);
			printObjectContext(b, c, l);
			b.println(new StringBuilder().append(d).append("</").append(Tags.printTag("materialDefinition")).append(">").toString());
		}
	}
}
