/*
 * Prints one attribute declaration per field of a record description, record type or single field,
 * choosing TopicArray for structure types and FeatureVariable otherwise. For a record description
 * or record type only level-1 fields are taken; for a single field all its components are. Any
 * other input prints nothing.
 */
namespace de.melsavan.pleditor.generator.codegen.java.mapping.util
{
	using de.melsavan.pleditor.generator.codegen.mapping;
	using de.melsavan.pleditor.generator.codegen.support;
	using de.melsavan.pleditor.generator.meta;
	using de.melsavan.pleditor.generator.meta.generated;

	/// <summary>
	/// Attribute einer DSB-Datenklasse: je Feld der Stufe 1 eine FeatureVariable, je Struktur und
	/// Satzart ein TopicArray.
	/// </summary>
	internal class DSBAttributesGenererator : AttributesGenerator
	{
		public DSBAttributesGenererator(global::java.io.PrintWriter output)
			: base(output)
		{
		}

		public override void generate(object input)
		{
			if (input is MetaDsbObjekt)
			{
				MetaDsbObjekt dsbObjekt = (MetaDsbObjekt)input;
				printFields(dsbObjekt.getComps().getCompList(), true);
				global::java.util.Iterator saetze = dsbObjekt.getComps().getSatzList();
				// Each record type becomes a TopicArray named after it, printed after the level-1
				// fields.
				while (saetze.hasNext())
				{
					printAttribute("TopicArray", ((MetaSatzart)saetze.next()).getName());
				}
			}
			else if (input is MetaSatzart)
			{
				printFields(((MetaSatzart)input).getFelder(), true);
			}
			else if (input is MetaCustomEinzelfeld)
			{
				printFields(((MetaCustomEinzelfeld)input).getCompList(), false);
			}
		}

		private void printFields(global::java.util.Iterator fields, bool onlyStufe1)
		{
			while (fields.hasNext())
			{
				object element = fields.next();
				// With onlyStufe1 false every component field passes, whatever its level.
				if (element is MetaCustomEinzelfeld && (!onlyStufe1 || ((MetaCustomEinzelfeld)element).getStufenNr() == 1))
				{
					MetaCustomEinzelfeld feld = (MetaCustomEinzelfeld)element;
					printAttribute(DSBStructureBuilder.istStrukturTyp(feld.getTyp()) ? "TopicArray" : "FeatureVariable", feld.getName());
				}
			}
		}
	}
}
