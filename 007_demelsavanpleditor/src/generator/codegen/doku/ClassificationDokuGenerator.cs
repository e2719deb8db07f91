/*
 * Writes the documentation XML for classifications. generate resolves the requested
 * statistic-variable ids to classification entries and sorts them. For each entry it writes the
 * description, annotation, object package, the sorted statistic variables that access it, and then
 * its classification elements. visitPLAuspraegung writes one classification element and recurses
 * through visitElements into that element's own children. The index field numbers these elements
 * and is reset for each classification.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.parser;
using java.lang;
using java.util;
namespace de.melsavan.pleditor.generator.codegen.doku
{
	[Modifiers(Modifiers.Synchronized, true)]
	internal class ClassificationDokuGenerator : XMLCodeGenerator
	{
		private KlassifikationStat klassifikationStat;

		private MerkmalStat merkmalStat;

		/// <summary>
		/// Running element number within the current classification, shared by all nesting levels.
		/// </summary>
		private int index;

		[LineNumberTable(new byte[] {36, 232, 50, 103, 231, 80, 103, 103}), MethodImpl(MethodImplOptions.NoInlining)]
		public ClassificationDokuGenerator(KlassifikationStat klassifikationStat, MerkmalStat merkmalStat)
		{
			this.klassifikationStat = null;
			this.merkmalStat = null;
			this.klassifikationStat = klassifikationStat;
			this.merkmalStat = merkmalStat;
		}

		[LineNumberTable(new byte[] {51, 139, 109, 102, 103, 133, 139, 135, 108, 108,
			115, 111, 135, 97, 102, 102, 101, 230,
			60, 229, 70, 113, 113, 134, 43, 37, 197, 102,
			39, 165, 107, 113, 139, 230, 33, 235,
			98, 139, 109}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void generate(List statVarIds)
		{
			beginBlock("doc:classifications");
			// Classifications are emitted in the sort order of their DokuElements, not in the
			// order of statVarIds.
			ArrayList arrayList = klassifikationStat.resolveStatVarIds(statVarIds);
			Collections.sort(arrayList);
			Iterator iterator = arrayList.iterator();
			while (iterator.hasNext())
			{
				@out.flush();
				// Restarts numbering so the first element of every classification gets index 1.
				index = 0;
				DokuElement dokuElement = (DokuElement)iterator.next();
				MetaAuspraegungsgruppe metaAuspraegungsgruppe = (MetaAuspraegungsgruppe)dokuElement.getElement();
				// Reverse lookup: the ids recorded as accessing this classification are resolved
				// through merkmalStat and sorted before being listed as accessingVariables.
				HashSet fromIdAccessedByTable = klassifikationStat.getFromIdAccessedByTable(dokuElement.getId());
				ArrayList arrayList2 = merkmalStat.resolveIds(fromIdAccessedByTable);
				Collections.sort(arrayList2);
				beginElementBlock(dokuElement.getName(), dokuElement.getId(), "classification", dokuElement.getZusatz());
				appendBlock("doc:description", metaAuspraegungsgruppe.getBeschreibung());
				appendBlock("doc:annotation", metaAuspraegungsgruppe.getKommentar());
				appendBlock("doc:objectPackage", Tags.dekodierePunkten(metaAuspraegungsgruppe.getMetaObjectContext().getObjectPakage()));
				appendList("doc:accessingVariables", "statisticVariable", arrayList2);
				beginBlock("doc:classificationElements");
				visitElements(metaAuspraegungsgruppe.getAuspraegungsComps().getAuspraegungen());
				endBlock("doc:classificationElements");
				endElementBlock();
			}
			endBlock("doc:classifications");
			@out.flush();
		}

		[LineNumberTable(new byte[] {105, 139, 103, 113, 127, 0, 113, 113,
			145, 140, 104}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void visitPLAuspraegung(MetaPLAuspraegung auspraegung)
		{
			@out.flush();
			de.melsavan.pleditor.generator.meta.MetaCustomAuspraegung metaCustomAuspraegung = (de.melsavan.pleditor.generator.meta.MetaCustomAuspraegung)auspraegung;
			beginElementBlock(metaCustomAuspraegung.getName(), "classificationElement");
			// The index is incremented before the children are visited, so numbering is
			// depth-first across levels: for A with children A1 and A2, followed by B, the indexes
			// are A=1, A1=2, A2=3, B=4.
			appendBlock("doc:index", ++index);
			appendBlock("doc:code", metaCustomAuspraegung.getKode());
			appendBlock("doc:classificationTextShort", metaCustomAuspraegung.getKurztext());
			appendBlock("doc:classificationText", metaCustomAuspraegung.getLangtext());
			visitElements(metaCustomAuspraegung.getAuspraegungen());
			endElementBlock();
		}
	}
}
