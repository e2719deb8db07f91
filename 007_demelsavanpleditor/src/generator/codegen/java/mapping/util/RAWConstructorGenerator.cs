/*
 * Prints the constructor of a raw data class for the same inputs, in the same order, as the raw
 * attributes generator. Raw fields become string FeatureVariables; field groups and raw sets
 * become TopicArrays with count -1 at level 1.
 */
namespace de.melsavan.pleditor.generator.codegen.java.mapping.util
{
	using de.melsavan.pleditor.generator.meta.generated;

	/// <summary>
	/// Konstruktor einer RAW-Datenklasse: legt je RAW-Feld eine FeatureVariable (Text), je
	/// Feldgruppe und RAW-Satz ein TopicArray offener Laenge an.
	/// </summary>
	internal class RAWConstructorGenerator : ConstructorGenerator
	{
		public RAWConstructorGenerator(global::java.io.PrintWriter output)
		{
			setOutput(output);
		}

		public override void generate(object element, string name)
		{
			printConstructor(name, "public");
			if (element is MetaRawDataSet)
			{
				initFields(((MetaRawDataSet)element).getListOfRawField());
				initFields(((MetaRawDataSet)element).getListOfRawSet());
			}
			else if (element is MetaRawSet)
			{
				initFields(((MetaRawSet)element).getListOfRawField());
			}
			else if (element is MetaRawFieldGroup)
			{
				initFields(((MetaRawFieldGroup)element).getListOfRawField());
			}
			endMethodDefinition();
		}

		private void initFields(global::java.util.Iterator fields)
		{
			while (fields.hasNext())
			{
				object element = fields.next();
				// Same branch order as the attributes generator, so a field group is initialized
				// only as a TopicArray.
				if (element is MetaRawField && !(element is MetaRawFieldGroup))
				{
					printFieldInitialization("FeatureVariable", ((MetaRawField)element).getName(), de.melsavan.pleditor.generator.runtime.RuntimeSettings.RT_TYPE_STRING);
				}
				else if (element is MetaRawFieldGroup)
				{
					structurInitilization(((MetaRawFieldGroup)element).getName(), 1, new int[] { -1 });
				}
				else if (element is MetaRawSet)
				{
					structurInitilization(((MetaRawSet)element).getName(), 1, new int[] { -1 });
				}
			}
		}
	}
}
