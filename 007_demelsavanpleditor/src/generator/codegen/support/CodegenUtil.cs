/*
 * Helpers for code generation over the plausibility meta model: they resolve display names, render
 * a characteristic's value range as short text, escape quotes, and detect structures while walking
 * the model. The three Traverser subclasses are run through accept. MaterialCollector fills a
 * Vector owned by the caller. ThemenbereichDetector and HierarchicalIndexDetector report a hit by
 * throwing RuntimeException, which the static methods catch and turn into a boolean, so the walk
 * ends at the first hit. getUsedMaterials feeds referencedByUsedMaterial, and
 * convertProgramWithHierarchicalCode swaps in a converted program only when hierarchical functions
 * are present.
 */
using System;
namespace de.melsavan.pleditor.generator.codegen.support
{
	/// <summary>
	/// Collects the distinct material descriptions reached through the material references of every
	/// visited Themenbereich, in order of first encounter.
	/// </summary>
	internal class MaterialCollector : Traverser
	{
		/// <summary>
		/// Caller-owned list; entries are appended here, so the caller reads the result after
		/// accept returns.
		/// </summary>
		private global::java.util.Vector materials;
		
		internal MaterialCollector(global::java.util.Vector materials)
			: base()
		{
			this.materials = materials;
		}

		/// <summary>
		/// The material references are visited before the base traversal continues into the rest of
		/// the Themenbereich.
		/// </summary>
		public override void visitThemenbereich(global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich)
		{
			this.visitElements(themenbereich.getMaterialreferenzen());
			base.visitThemenbereich(themenbereich);
		}

		public override void visitTBMaterialReferenz(global::de.melsavan.pleditor.generator.meta.generated.MetaTBMaterialReferenz referenz)
		{
			// Duplicates are filtered with Vector.contains, i.e. by equals, so a material
			// referenced several times appears once.
			if (!this.materials.contains(referenz.getMaterialbeschreibung()))
			{
				this.materials.add(referenz.getMaterialbeschreibung());
			}
		}
	}
	
	/// <summary>
	/// Detects whether one given Themenbereich instance is reached during a traversal; a hit is
	/// signalled by throwing, which aborts the walk.
	/// </summary>
	internal class ThemenbereichDetector : Traverser
	{
		private global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich;
		
		internal ThemenbereichDetector(global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich)
			: base()
		{
			this.themenbereich = themenbereich;
		}
		
		public override void visitThemenbereich(global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich visited)
		{
			// Reference identity, not equals: only the exact instance passed to the constructor
			// counts as a hit.
			if (visited == this.themenbereich)
			{
				throw new global::java.lang.RuntimeException();
			}
			base.visitThemenbereich(visited);
		}
	}
	
	internal class HierarchicalIndexDetector : Traverser
	{
		internal HierarchicalIndexDetector()
			: base()
		{
		}
		
		/// <summary>
		/// Flags an array access as hierarchical when any index is a for-each index operator, a
		/// with operator or a range series; it throws on the first such index instead of returning
		/// a value.
		/// </summary>
		public override void visitArrayAccess(global::de.melsavan.pleditor.generator.meta.MetaArrayAccess arrayAccess)
		{
			global::java.util.Iterator iterator = arrayAccess.indices();
			// A null iterator is treated like an empty index list, so no hit is reported.
			while (iterator != null && iterator.hasNext())
			{
				global::de.melsavan.pleditor.generator.meta.MetaFactor metaFactor = (global::de.melsavan.pleditor.generator.meta.MetaFactor)iterator.next();
				if (metaFactor.adaptedObject() is global::de.melsavan.pleditor.generator.meta.MetaForEachIndexOperator || metaFactor.adaptedObject() is global::de.melsavan.pleditor.generator.meta.MetaWithOperator || metaFactor.adaptedObject() is global::de.melsavan.pleditor.generator.meta.MetaRangeSeries)
				{
					throw new global::java.lang.RuntimeException();
				}
			}
		}
	}
	
	internal class CodegenUtil : global::java.lang.Object
	{
		/// <summary>
		/// Resolution order: the text resource's label for the field, then the label of the field's
		/// class if that class is a MetaCustomMerkmal, then the field's own name; null and empty
		/// strings both count as missing.
		/// </summary>
		public static string getDisplayName(global::de.melsavan.pleditor.generator.codegen.support.TextResource textResource, global::de.melsavan.pleditor.generator.meta.MetaCustomTBFeld feld)
		{
			string name = textResource.getBezeichnung(feld);
			if (name == null || name.Length == 0)
			{
				if (feld.getKlasse() is global::de.melsavan.pleditor.generator.meta.MetaCustomMerkmal)
				{
					name = textResource.getBezeichnung((global::de.melsavan.pleditor.generator.meta.MetaCustomMerkmal)feld.getKlasse());
					if (name == null || name.Length == 0)
					{
						name = feld.getName();
					}
				}
				else
				{
					name = feld.getName();
				}
			}
			return name;
		}
		
		/// <summary>
		/// Returns the distinct materials reached from the plausibilisierung, in traversal order;
		/// with none found the array is empty, not null.
		/// </summary>
		public static global::de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial[] getUsedMaterials(global::de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausibilisierung)
		{
			global::java.util.Vector materials = new global::java.util.Vector();
			global::de.melsavan.pleditor.generator.codegen.support.MaterialCollector collector = new global::de.melsavan.pleditor.generator.codegen.support.MaterialCollector(materials);
			plausibilisierung.accept(collector);
			return (global::de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial[])materials.toArray(new global::de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial[0]);
		}
		
		/// <summary>
		/// Builds a short display string for a characteristic's value range, or returns null when
		/// nothing could be rendered. A value-range class takes precedence, so the plain range
		/// string is ignored whenever a class is present, even if that class has no values.
		/// </summary>
		public static string getValueSpaceAsString(global::de.melsavan.pleditor.generator.meta.MetaCustomMerkmal merkmal)
		{
			global::java.lang.StringBuffer stringBuffer = new global::java.lang.StringBuffer();
			if (merkmal.getKlasseWertebereich() != null)
			{
				// With at most three values each is shown as "key - short text" and nothing is
				// cut; with more, only keys are shown and output stops once it passes 40
				// characters.
				int count = merkmal.getKlasseWertebereich().getAuspraegungsComps().sizeOfAuspraegungen();
				if (count > 0)
				{
					global::java.util.Iterator iterator = merkmal.getKlasseWertebereich().getAuspraegungsComps().getAuspraegungen();
					while (iterator.hasNext())
					{
						global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegung metaAuspraegung = (global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegung)iterator.next();
						stringBuffer.append(metaAuspraegung.getFachschluessel());
						// Example with two values A/x and B/y: "A - x, B - y".
						if (count <= 3)
						{
							stringBuffer.append(" - ");
							stringBuffer.append(metaAuspraegung.getKurztext());
						}
						else if (stringBuffer.length() > 40)
						{
							stringBuffer.append(" ...");
							break;
						}
						// The separator is added only between entries, so there is no trailing
						// comma.
						if (iterator.hasNext())
						{
							stringBuffer.append(", ");
						}
					}
				}
			}
			else if (merkmal.getWertebereich() != null && merkmal.getWertebereich().Length > 0)
			{
				// The raw range string is rewritten character by character: the two-character
				// markers --, ++, +- and -+ become interval operators around x, runs of spaces
				// collapse to one, and every other character is copied. For example, "0--10"
				// becomes "0 < x < 10": '0' is copied, "--" adds a space and "< x < ", then "10"
				// follows.
				string text = "";
				for (int i = 0; i < merkmal.getWertebereich().Length; i++)
				{
					// Each marker branch first makes sure a single space precedes the operator
					// text, so "0 --10" and "0--10" render the same.
					if (string.CompareOrdinal(merkmal.getWertebereich(), i, "--", 0, 2) == 0)
					{
						if (!text.EndsWith(" ", StringComparison.Ordinal))
						{
							text = new global::java.lang.StringBuffer().append(text).append(" ").toString();
						}
						text = new global::java.lang.StringBuffer().append(text).append("< x < ").toString();
						// Together with the loop's own increment this skips both characters of the
						// marker.
						i += 2 - 1;
					}
					else if (string.CompareOrdinal(merkmal.getWertebereich(), i, "++", 0, 2) == 0)
					{
						if (!text.EndsWith(" ", StringComparison.Ordinal))
						{
							text = new global::java.lang.StringBuffer().append(text).append(" ").toString();
						}
						text = new global::java.lang.StringBuffer().append(text).append("<= x <= ").toString();
						i += 2 - 1;
					}
					else if (string.CompareOrdinal(merkmal.getWertebereich(), i, "+-", 0, 2) == 0)
					{
						if (!text.EndsWith(" ", StringComparison.Ordinal))
						{
							text = new global::java.lang.StringBuffer().append(text).append(" ").toString();
						}
						text = new global::java.lang.StringBuffer().append(text).append("<= x < ").toString();
						i += 2 - 1;
					}
					else if (string.CompareOrdinal(merkmal.getWertebereich(), i, "-+", 0, 2) == 0)
					{
						if (!text.EndsWith(" ", StringComparison.Ordinal))
						{
							text = new global::java.lang.StringBuffer().append(text).append(" ").toString();
						}
						text = new global::java.lang.StringBuffer().append(text).append("< x <= ").toString();
						i += 2 - 1;
					}
					else
					{
						int character = merkmal.getWertebereich()[i];
						if (character == 32)
						{
							if (!text.EndsWith(" ", StringComparison.Ordinal))
							{
								text = new global::java.lang.StringBuffer().append(text).append(" ").toString();
							}
						}
						else
						{
							text = new global::java.lang.StringBuffer().append(text).append((char)character).toString();
						}
					}
				}
				// Long texts are shortened at comma boundaries: trailing empty parts are dropped,
				// parts are trimmed and rejoined with ", ", and once 40 characters are reached
				// "..." replaces the remaining parts.
				if (text.Length > 40)
				{
					string[] array = text.Split(',');
					int partCount = array.Length;
					while (partCount > 0 && array[partCount - 1].Length == 0)
					{
						partCount--;
					}
					for (int j = 0; j < partCount; j++)
					{
						if (j > 0)
						{
							stringBuffer.append(", ");
						}
						// The separator is appended before this check, so a cut result ends in ",
						// ...".
						if (stringBuffer.length() >= 40)
						{
							stringBuffer.append("...");
							break;
						}
						stringBuffer.append(array[j].Trim());
					}
				}
				else
				{
					stringBuffer.append(text);
				}
			}
			string result;
			// An empty buffer, such as a value-range class with no values or no range at all,
			// yields null rather than an empty string.
			if (stringBuffer.length() > 0)
			{
				result = stringBuffer.toString();
			}
			else
			{
				result = null;
			}
			return result;
		}
		
		/// <summary>
		/// Uses the text resource's label and falls back to the characteristic's name when the
		/// label is null or empty.
		/// </summary>
		public static string getDisplayName(global::de.melsavan.pleditor.generator.codegen.support.TextResource textResource, global::de.melsavan.pleditor.generator.meta.MetaCustomMerkmal merkmal)
		{
			string name = textResource.getBezeichnung(merkmal);
			if (name == null || name.Length == 0)
			{
				name = merkmal.getName();
			}
			return name;
		}
		
		/// <summary>
		/// Programs without hierarchical functions are returned unchanged as the same instance;
		/// otherwise a new program is built from the converter's output.
		/// </summary>
		public static global::de.melsavan.pleditor.generator.meta.MetaProgram convertProgramWithHierarchicalCode(global::de.melsavan.pleditor.generator.meta.MetaProgram program)
		{
			global::de.melsavan.pleditor.generator.meta.MetaProgram result;
			if (program.containsHierarchicalFunction())
			{
				global::de.melsavan.pleditor.generator.codegen.pl.HierarchicalCodeConverter hierarchicalCodeConverter = new global::de.melsavan.pleditor.generator.codegen.pl.HierarchicalCodeConverter();
				global::de.melsavan.pleditor.generator.meta.MetaProgram metaProgram = global::de.melsavan.pleditor.generator.parser.Helper.metaStructureFor(hierarchicalCodeConverter.generate(program));
				// Name, context infos, flags and parameters are taken over from the input, so the
				// returned program carries the same settings as the one passed in.
				metaProgram.setName(program.name());
				metaProgram.setContextInfos(program.contextInfos());
				metaProgram.setCanHaveSelfAccess(program.isCanHaveSelfAccess());
				metaProgram.setHasToReturnValue(program.isHasToReturnValue());
				metaProgram.setPlausiStatementsAllowed(program.isPlausiStatementsAllowed());
				// Parameters are added in the input's iteration order; the objects passed to
				// addParameter are the ones taken from the input program.
				global::java.util.Iterator iterator = program.parameters();
				while (iterator.hasNext())
				{
					metaProgram.addParameter((global::de.melsavan.pleditor.generator.meta.MetaProgramParameter)iterator.next());
				}
				result = metaProgram;
			}
			else
			{
				result = program;
			}
			return result;
		}

		/// <summary>
		/// Reports whether the Themenbereich is tied to a material used by the plausibilisierung.
		/// It is false whenever the Themenbereich neither describes a material nor is referenced by
		/// one, and false when no materials are used.
		/// </summary>
		public static bool referencedByUsedMaterial(global::de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausibilisierung, global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich)
		{
			bool result = false;
			// The argument is cast to MetaCustomThemenbereich, so it must be of that type.
			if (((global::de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich)themenbereich).describesMaterial() || ((global::de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich)themenbereich).referencedByMaterial())
			{
				global::de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial[] usedMaterials = global::de.melsavan.pleditor.generator.codegen.support.CodegenUtil.getUsedMaterials(plausibilisierung);
				if (usedMaterials != null && usedMaterials.Length > 0)
				{
					for (int i = 0; i < usedMaterials.Length; i++)
					{
						// A direct hit: the material belongs to this exact Themenbereich instance.
						if (usedMaterials[i].getThemenbereich() == themenbereich)
						{
							result = true;
							break;
						}
						// Otherwise the whole plausibilisierung is walked; completing the walk
						// means the Themenbereich was not reached, and the loop moves on to the
						// next material.
						global::de.melsavan.pleditor.generator.codegen.support.ThemenbereichDetector detector = new global::de.melsavan.pleditor.generator.codegen.support.ThemenbereichDetector(themenbereich);
						try
						{
							plausibilisierung.accept(detector);
							continue;
						}
						catch (global::java.lang.RuntimeException)
						{
						}
						// Reached only when the walk threw, which is taken as the Themenbereich
						// being found; any RuntimeException raised during the walk is counted the
						// same way.
						result = true;
						break;
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Puts a backslash before each single quote and copies all other characters unchanged;
		/// null stays null. For example, it's becomes it\'s.
		/// </summary>
		public static string getEscapedStringLiteral(string text)
		{
			string result;
			if (text == null)
			{
				result = null;
			}
			else
			{
				global::java.lang.StringBuffer stringBuffer = new global::java.lang.StringBuffer();
				char[] characters = text.ToCharArray();
				for (int i = 0; i < characters.Length; i++)
				{
					char c = characters[i];
					switch (c)
					{
					case '\'':
						stringBuffer.append("\\");
						break;
					}
					stringBuffer.append(c);
				}
				result = stringBuffer.toString();
			}
			return result;
		}
		
		/// <summary>
		/// True when the detector throws while walking the factor, meaning an array index uses a
		/// for-each, with or range construct; any RuntimeException from the walk is reported as
		/// true.
		/// </summary>
		public static bool containsHierarchicalCode(global::de.melsavan.pleditor.generator.meta.MetaFactor factor)
		{
			global::de.melsavan.pleditor.generator.codegen.support.HierarchicalIndexDetector detector = new global::de.melsavan.pleditor.generator.codegen.support.HierarchicalIndexDetector();
			int result = 0;
			try
			{
				factor.accept(detector);
			}
			catch (global::java.lang.RuntimeException)
			{
				result = 1;
			}
			return result != 0;
		}

		public CodegenUtil()
			: base()
		{
		}
	}
}
