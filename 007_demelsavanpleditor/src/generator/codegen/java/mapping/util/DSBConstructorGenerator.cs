/*
 * Prints the constructor of a record data class, with the same three input cases and level-1
 * filter as the attributes generator. Plain fields become string FeatureVariables; structure
 * fields and record types become TopicArrays whose count is chosen from the type.
 */
namespace de.melsavan.pleditor.generator.codegen.java.mapping.util
{
	using de.melsavan.pleditor.generator.codegen.support;
	using de.melsavan.pleditor.generator.meta;
	using de.melsavan.pleditor.generator.meta.generated;

	/// <summary>
	/// Konstruktor einer DSB-Datenklasse: legt je Feld eine FeatureVariable (Text), je Struktur und
	/// Satzart ein TopicArray der Strukturklasse an (Wfgr mit ihrer Anzahl, VKWG und Satzart offen).
	/// </summary>
	internal class DSBConstructorGenerator : ConstructorGenerator
	{
		public DSBConstructorGenerator(global::java.io.PrintWriter output)
		{
			setOutput(output);
		}

		public override void generate(object element, string name)
		{
			printConstructor(name, "public");
			if (element is MetaDsbObjekt)
			{
				MetaDsbObjekt dsbObjekt = (MetaDsbObjekt)element;
				initFields(dsbObjekt.getComps().getCompList(), true);
				global::java.util.Iterator saetze = dsbObjekt.getComps().getSatzList();
				while (saetze.hasNext())
				{
					MetaSatzart satzart = (MetaSatzart)saetze.next();
					// Record types get count -1, the same as VKWG fields.
					structurInitilization(satzart.getName(), 1, new int[] { -1 });
				}
			}
			else if (element is MetaSatzart)
			{
				initFields(((MetaSatzart)element).getFelder(), true);
			}
			else if (element is MetaCustomEinzelfeld)
			{
				initFields(((MetaCustomEinzelfeld)element).getCompList(), false);
			}
			endMethodDefinition();
		}

		private void initFields(global::java.util.Iterator fields, bool onlyStufe1)
		{
			while (fields.hasNext())
			{
				object element = fields.next();
				// Skips non-fields and, when onlyStufe1 is set, fields of any other level.
				if (!(element is MetaCustomEinzelfeld) || onlyStufe1 && ((MetaCustomEinzelfeld)element).getStufenNr() != 1)
				{
					continue;
				}
				MetaCustomEinzelfeld feld = (MetaCustomEinzelfeld)element;
				string typ = feld.getTyp();
				if (!DSBStructureBuilder.istStrukturTyp(typ))
				{
					printFieldInitialization("FeatureVariable", feld.getName(), de.melsavan.pleditor.generator.runtime.RuntimeSettings.RT_TYPE_STRING);
				}
				else
				{
					// The count is 1 by default; VKWG gets -1; Wfgr takes the number before the
					// first space of its internal type, e.g. "12 x" gives 12. A Wfgr whose
					// internal type has no space, or starts with one, keeps 1; a non-numeric
					// prefix makes Integer.parseInt throw.
					int count = 1;
					if (typ.Equals("VKWG"))
					{
						count = -1;
					}
					else if (typ.Equals("Wfgr") && feld.getTypIntern().IndexOf(' ') > 0)
					{
						count = global::java.lang.Integer.parseInt(feld.getTypIntern().Substring(0, feld.getTypIntern().IndexOf(' ')));
					}
					structurInitilization(feld.getName(), 1, new int[] { count });
				}
			}
		}
	}
}
