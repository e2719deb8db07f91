/*
 * Walks a plausibilisierung model depth-first and records every visited element in a new
 * DiffStructure. Each element is stored under a context key built from the path of enclosing
 * elements. The model is either given directly or parsed from a Reader, and the static build
 * methods create a fresh builder for each call. Every visit method pushes its element onto
 * tbHierarchieStack, registers it under the joined stack contents, visits its children and pops.
 * Because of this, the stack always mirrors the current path. visitedTbNameMap holds the names of
 * Themenbereiche on that path, which stops material references from re-entering them. DiffConfig
 * decides whether referenced materials are followed at all.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IKVM.Attributes;
using IKVM.Runtime;
using j = java;
using java.io;
using java.lang;
using java.util;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;

namespace de.melsavan.pleditor.generator.codegen.diff
{
	[Modifiers(Modifiers.Final | Modifiers.Super, true)]
	internal sealed class DiffStructureBuilder : Traverser
	{
		/// <summary>
		/// Joins the path segments of a context key. It goes only between segments, never at the
		/// end.
		/// </summary>
		public const string CONTEXT_SEPARATOR = "___PKT___";

		/// <summary>
		/// Pushed in place of each Themenbereich itself, so a Themenbereich shows up in a key as
		/// this constant and not as its name. The root Themenbereich's own key is exactly
		/// "___THEMENBEREICH___".
		/// </summary>
		public const string CONTEXT_THEMENBEREICH = "___THEMENBEREICH___";

		/// <summary>
		/// Result being filled during one build. It is replaced at the start of each buildIntern.
		/// </summary>
		private DiffStructure diffStructure;

		/// <summary>
		/// Current path from the root to the element being visited. Its bottom holds the first
		/// pushed entry.
		/// </summary>
		private Stack tbHierarchieStack;

		/// <summary>
		/// Names of Themenbereiche currently being visited. Only the keys are used, and every value
		/// is null.
		/// </summary>
		private Map visitedTbNameMap;

		/// <summary>
		/// Never null, because build replaces a null config with a default DiffConfig.
		/// </summary>
		private DiffConfig diffConfig;

		[LineNumberTable(new byte[]
		{
			43,
			99,
			135,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.lang.Exception"
		})]
		public static DiffStructure build(Reader reader, DiffConfig config)
		{
			// A new builder per call means no stack, map or result carries over from an earlier
			// build.
			DiffStructureBuilder diffStructureBuilder = new DiffStructureBuilder((config != null) ? config : new DiffConfig());
			return diffStructureBuilder.buildIntern(reader);
		}

		[LineNumberTable(new byte[]
		{
			26,
			99,
			135,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DiffStructure build(MetaPlausibilisierung plausibilisierung, DiffConfig config)
		{
			DiffStructureBuilder diffStructureBuilder = new DiffStructureBuilder((config != null) ? config : new DiffConfig());
			return diffStructureBuilder.buildIntern(plausibilisierung);
		}

		[LineNumberTable(new byte[]
		{
			75,
			232,
			40,
			231,
			70,
			231,
			84,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private DiffStructureBuilder(DiffConfig config)
		{
			// visitedTbNameMap stays unset here. buildIntern creates it before any visit runs.
			this.diffStructure = null;
			this.tbHierarchieStack = null;
			this.diffConfig = config;
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		[LineNumberTable(new byte[]
		{
			161,
			15,
			99,
			171,
			107,
			107,
			107,
			135
		})]
		private DiffStructure buildIntern(MetaPlausibilisierung plausibilisierung)
		{
			if (plausibilisierung == null)
			{
				throw new NullPointerException();
			}

			// All three pieces of state are created fresh, so the traversal always starts with an
			// empty path and no visited names.
			this.tbHierarchieStack = new Stack();
			this.diffStructure = new DiffStructure();
			this.visitedTbNameMap = new HashMap();
			this.visitPlausibilisierung(plausibilisierung);
			return this.diffStructure;
		}

		[LineNumberTable(new byte[]
		{
			161,
			36,
			99,
			203,
			102,
			141
		})]
		[Throws(new string[]
		{
			"java.lang.Exception"
		})]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		private DiffStructure buildIntern(Reader reader)
		{
			if (reader == null)
			{
				throw new NullPointerException();
			}

			// The parser's result is cast to MetaPlausibilisierung. A result of any other type
			// fails this cast before any traversal starts.
			return this.buildIntern((MetaPlausibilisierung)new global::de.melsavan.pleditor.generator.parser.IntermediateLanguageParser().parse(reader));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161,
			53,
			102,
			108,
			101,
			103,
			98,
			104,
			108,
			109,
			108,
			109,
			108,
			109,
			108,
			106,
			108,
			106,
			108,
			101,
			135,
			136,
			104,
			236,
			43,
			235,
			89
		})]
		private string getTbHierarchyString()
		{
			// The stack iterator runs from the first pushed entry to the last, so the key reads
			// from root to leaf. For example, [marker, variable "v", ...] gives
			// "___THEMENBEREICH______PKT___v".
			StringBuffer stringBuffer = new StringBuffer();
			Iterator iterator = tbHierarchieStack.iterator();
			while (iterator.hasNext())
			{
				object obj = iterator.next();
				string s = null;
				// The type checks run in order and the first match supplies the name. Any other
				// non-null entry, such as the Themenbereich marker string, uses toString. A null
				// entry appends "null".
				if (obj is MetaMelsavanObjekt)
				{
					s = ((MetaMelsavanObjekt)obj).getName();
				}
				else if (obj is MetaPLInitwert)
				{
					s = ((MetaPLInitwert)obj).getName();
				}
				else if (obj is MetaPLVariable)
				{
					s = ((MetaPLVariable)obj).getName();
				}
				else if (obj is MetaTBMaterialReferenz)
				{
					s = ((MetaTBMaterialReferenz)obj).getName();
				}
				else if (obj is MetaPLAuspraegung)
				{
					s = ((MetaPLAuspraegung)obj).getName();
				}
				else if (obj is MetaPLParameter)
				{
					s = ((MetaPLParameter)obj).getName();
				}
				else if (obj != null)
				{
					s = global::java.lang.Object.instancehelper_toString(obj);
				}
				stringBuffer.append(s);
				// The separator is added only when another segment follows, so the key has no
				// trailing separator.
				if (iterator.hasNext())
				{
					stringBuffer.append("___PKT___");
				}
			}
			return stringBuffer.toString();
		}

		[LineNumberTable(new byte[]
		{
			160,
			240,
			167,
			145,
			146,
			147,
			108,
			108,
			108,
			108,
			108,
			108,
			140,
			178,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void visitThemenbereich(MetaThemenbereich themenbereich)
		{
			MetaCustomThemenbereich metaCustomThemenbereich = (MetaCustomThemenbereich)themenbereich;
			// The marker is pushed before addMetaElement, so the Themenbereich's own key already
			// ends with the marker. A Themenbereich nested under a TBFeld gets a key such as
			// "___THEMENBEREICH______PKT___<feld>___PKT______THEMENBEREICH___".
			this.tbHierarchieStack.push("___THEMENBEREICH___");
			this.diffStructure.addMetaElement(this.getTbHierarchyString(), metaCustomThemenbereich);
			// The name is recorded for the duration of the child visits. It is removed again
			// further down, so only Themenbereiche on the current path block visitPLMaterial.
			this.visitedTbNameMap.put(metaCustomThemenbereich.getName(), null);
			// Children are visited group by group in this fixed order, which sets the order of the
			// addMetaElement calls.
			base.visitElements(metaCustomThemenbereich.getFelder());
			base.visitElements(metaCustomThemenbereich.getVariablen());
			base.visitElements(metaCustomThemenbereich.getFunktionen());
			base.visitElements(metaCustomThemenbereich.getAblaeufe());
			base.visitElements(metaCustomThemenbereich.getPruefungen());
			base.visitElements(metaCustomThemenbereich.getInitialisierungswerte());
			base.visitElements(metaCustomThemenbereich.getMaterialreferenzen());
			this.visitedTbNameMap.remove(metaCustomThemenbereich.getName());
			// Pop is the last step of every visit method, so the stack returns to the depth it had
			// before the call.
			this.tbHierarchieStack.pop();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			84,
			167,
			141,
			146,
			136,
			172,
			140
		})]
		public override void visitMerkmal(MetaMerkmal merkmal)
		{
			// Unlike visitThemenbereich, the element itself is pushed here. Its KlasseWertebereich
			// is then visited via accept, so that element's visit method runs beneath the Merkmal.
			MetaCustomMerkmal metaCustomMerkmal = (MetaCustomMerkmal)merkmal;
			this.tbHierarchieStack.push(merkmal);
			this.diffStructure.addMetaElement(this.getTbHierarchyString(), metaCustomMerkmal);
			if (metaCustomMerkmal.getKlasseWertebereich() != null)
			{
				metaCustomMerkmal.getKlasseWertebereich().accept(this);
			}
			this.tbHierarchieStack.pop();
		}

		[LineNumberTable(new byte[]
		{
			160,
			154,
			109,
			135,
			146,
			120,
			204,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void visitPLMaterial(MetaPLMaterial material)
		{
			this.tbHierarchieStack.push(material);
			MetaCustomPLMaterial metaCustomPLMaterial = (MetaCustomPLMaterial)material;
			this.diffStructure.addMetaElement(this.getTbHierarchyString(), metaCustomPLMaterial);
			// The material's Themenbereich is entered only if no Themenbereich with the same name
			// is already on the path. This stops a material that points back to an enclosing
			// Themenbereich from recursing without end.
			if (!this.visitedTbNameMap.containsKey(metaCustomPLMaterial.getThemenbereich().getName()))
			{
				this.visitThemenbereich(metaCustomPLMaterial.getThemenbereich());
			}
			this.tbHierarchieStack.pop();
		}

		[LineNumberTable(new byte[]
		{
			160,
			92,
			135,
			140,
			136,
			144,
			110
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void visitPlausibilisierung(MetaPlausibilisierung plausibilisierung)
		{
			MetaCustomPlausibilisierung metaCustomPlausibilisierung = (MetaCustomPlausibilisierung)plausibilisierung;
			this.diffStructure.setMetaPlausibilisierung(metaCustomPlausibilisierung);
			// A plausibilisierung without a root Themenbereich stops the build with a
			// NullPointerException carrying this message. The DiffStructure has already been given
			// the plausibilisierung at this point.
			if (metaCustomPlausibilisierung.rootThemenbereich() == null)
			{
				throw new NullPointerException("In der Plausibilisierung ist kein Hauptthemenbereich festgelegt!");
			}

			// The traversal starts with an empty stack, so the root's path consists only of its
			// marker.
			this.visitThemenbereich(metaCustomPlausibilisierung.rootThemenbereich());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			103,
			141,
			146,
			108,
			130,
			17,
			232,
			70,
			108
		})]
		public override void visitAuspraegungsgruppe(MetaAuspraegungsgruppe gruppe)
		{
			this.tbHierarchieStack.push(gruppe);
			this.diffStructure.addMetaElement(this.getTbHierarchyString(), gruppe);
			// Each Auspraegung's accept dispatches back into this builder while the group is on
			// the stack, so every Auspraegung's key lies under the group's key.
			Iterator auspraegungen = gruppe.getAuspraegungsComps().getAuspraegungen();
			while (auspraegungen.hasNext())
			{
				((MetaAuspraegung)auspraegungen.next()).accept(this);
			}
			this.tbHierarchieStack.pop();
		}

		[LineNumberTable(new byte[]
		{
			123,
			141,
			178,
			132,
			13,
			237,
			70,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void visitPLAuspraegung(MetaPLAuspraegung auspraegung)
		{
			this.tbHierarchieStack.push(auspraegung);
			this.diffStructure.addMetaElement(this.getTbHierarchyString(), auspraegung);
			// Sub-Auspraegungen are visited by index, and each nested level adds one segment to
			// the key.
			for (int i = 0; i < auspraegung.sizeOfAuspraegungen(); i++)
			{
				auspraegung.getFromAuspraegungen(i).accept(this);
			}
			this.tbHierarchieStack.pop();
		}

		[LineNumberTable(new byte[]
		{
			160,
			78,
			141,
			135,
			178,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void visitPLAblauf(MetaPLAblauf ablauf)
		{
			// Ablauf, Initwert, Pruefung, Variable and Parameter are leaves. Each one is pushed,
			// registered and popped, with no child visits.
			this.tbHierarchieStack.push(ablauf);
			MetaCustomAblauf metaCustomAblauf = (MetaCustomAblauf)ablauf;
			this.diffStructure.addMetaElement(this.getTbHierarchyString(), metaCustomAblauf);
			this.tbHierarchieStack.pop();
		}

		[LineNumberTable(new byte[]
		{
			160,
			108,
			141,
			135,
			146,
			172,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void visitPLFunktion(MetaPLFunktion funktion)
		{
			this.tbHierarchieStack.push(funktion);
			MetaCustomFunktion metaCustomFunktion = (MetaCustomFunktion)funktion;
			this.diffStructure.addMetaElement(this.getTbHierarchyString(), metaCustomFunktion);
			// Parameters are visited while the function is on the stack, so each parameter's key
			// extends the function's key.
			base.visitElements(metaCustomFunktion.getParameter());
			this.tbHierarchieStack.pop();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160,
			126,
			141,
			178,
			108
		})]
		public override void visitPLParameter(MetaPLParameter parameter)
		{
			this.tbHierarchieStack.push(parameter);
			this.diffStructure.addMetaElement(this.getTbHierarchyString(), parameter);
			this.tbHierarchieStack.pop();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160,
			139,
			141,
			135,
			178,
			108
		})]
		public override void visitPLInitwert(MetaPLInitwert initwert)
		{
			this.tbHierarchieStack.push(initwert);
			MetaCustomInitwert metaCustomInitwert = (MetaCustomInitwert)initwert;
			this.diffStructure.addMetaElement(this.getTbHierarchyString(), metaCustomInitwert);
			this.tbHierarchieStack.pop();
		}

		[LineNumberTable(new byte[]
		{
			160,
			172,
			109,
			135,
			146,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void visitPLPruefung(MetaPLPruefung pruefung)
		{
			this.tbHierarchieStack.push(pruefung);
			MetaCustomPruefung metaCustomPruefung = (MetaCustomPruefung)pruefung;
			this.diffStructure.addMetaElement(this.getTbHierarchyString(), metaCustomPruefung);
			this.tbHierarchieStack.pop();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160,
			185,
			141,
			135,
			178,
			108
		})]
		public override void visitPLVariable(MetaPLVariable variable)
		{
			this.tbHierarchieStack.push(variable);
			MetaCustomVariable metaCustomVariable = (MetaCustomVariable)variable;
			this.diffStructure.addMetaElement(this.getTbHierarchyString(), metaCustomVariable);
			this.tbHierarchieStack.pop();
		}

		[LineNumberTable(new byte[]
		{
			160,
			199,
			167,
			141,
			242,
			69,
			109,
			113,
			111,
			209,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void visitTBFeld(MetaTBFeld feld)
		{
			MetaCustomTBFeld metaCustomTBFeld = (MetaCustomTBFeld)feld;
			this.tbHierarchieStack.push(metaCustomTBFeld);
			this.diffStructure.addMetaElement(this.getTbHierarchyString(), metaCustomTBFeld);
			// A Themenbereich as Klasse is entered by calling visitThemenbereich directly, without
			// the visitedTbNameMap lookup used in visitPLMaterial. A Merkmal goes to visitMerkmal,
			// and any other Klasse is registered only as the field.
			if (metaCustomTBFeld.getKlasse() is MetaThemenbereich)
			{
				this.visitThemenbereich((MetaThemenbereich)metaCustomTBFeld.getKlasse());
			}
			else if (metaCustomTBFeld.getKlasse() is MetaMerkmal)
			{
				this.visitMerkmal((MetaMerkmal)metaCustomTBFeld.getKlasse());
			}
			this.tbHierarchieStack.pop();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160,
			224,
			141,
			146,
			109,
			204,
			108
		})]
		public override void visitTBMaterialReferenz(MetaTBMaterialReferenz referenz)
		{
			this.tbHierarchieStack.push(referenz);
			this.diffStructure.addMetaElement(this.getTbHierarchyString(), referenz);
			// With the flag off, only the reference itself is recorded and the described material
			// is not traversed.
			if (this.diffConfig.isCheckReferencedPLMaterials())
			{
				this.visitPLMaterial(referenz.getMaterialbeschreibung());
			}
			this.tbHierarchieStack.pop();
		}
	}
}
