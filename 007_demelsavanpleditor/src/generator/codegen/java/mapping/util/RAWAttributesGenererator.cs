/*
 * Prints attribute declarations for a raw data set, raw set or raw field group: plain raw fields
 * become FeatureVariable, field groups and raw sets TopicArray. A data set gets its fields first,
 * then its sets; any other input prints nothing.
 */
namespace de.melsavan.pleditor.generator.codegen.java.mapping.util
{
	using de.melsavan.pleditor.generator.meta.generated;

	/// <summary>
	/// Attribute einer RAW-Datenklasse: je RAW-Feld eine FeatureVariable, je Feldgruppe und
	/// RAW-Satz ein TopicArray.
	/// </summary>
	internal class RAWAttributesGenererator : AttributesGenerator
	{
		public RAWAttributesGenererator(global::java.io.PrintWriter output)
			: base(output)
		{
		}

		public override void generate(object input)
		{
			if (input is MetaRawDataSet)
			{
				printFields(((MetaRawDataSet)input).getListOfRawField());
				printFields(((MetaRawDataSet)input).getListOfRawSet());
			}
			else if (input is MetaRawSet)
			{
				printFields(((MetaRawSet)input).getListOfRawField());
			}
			else if (input is MetaRawFieldGroup)
			{
				printFields(((MetaRawFieldGroup)input).getListOfRawField());
			}
		}

		private void printFields(global::java.util.Iterator fields)
		{
			while (fields.hasNext())
			{
				object element = fields.next();
				// The exclusion keeps a field group that is also a MetaRawField out of the
				// FeatureVariable branch.
				if (element is MetaRawField && !(element is MetaRawFieldGroup))
				{
					printAttribute("FeatureVariable", ((MetaRawField)element).getName());
				}
				else if (element is MetaRawFieldGroup)
				{
					printAttribute("TopicArray", ((MetaRawFieldGroup)element).getName());
				}
				else if (element is MetaRawSet)
				{
					printAttribute("TopicArray", ((MetaRawSet)element).getName());
				}
			}
		}
	}
}
