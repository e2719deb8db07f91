using java.util;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;

namespace de.melsavan.pleditor.generator.codegen.doku
{
	/// <summary>
	/// Collects the flows of a specification by id. For each flow the AblaufListBuilder lists the
	/// fields, checks, tests and functions it reaches (called flows included) and the flows it
	/// calls; from these come the sets of checks and fields referenced by any flow.
	/// </summary>
	internal class AblaufStat : AbstractStat
	{
		private Hashtable feldAblauf = new Hashtable();
		private Hashtable pruefAblauf = new Hashtable();
		private Hashtable testAblauf = new Hashtable();
		private Hashtable funcAblauf = new Hashtable();
		private Hashtable feldPruefAblauf = new Hashtable();
		private Hashtable aufgerufeneAblaeufe = new Hashtable();
		private HashSet besuchteAblaeufe = new HashSet();
		private HashSet referencedChecks = new HashSet();
		private HashSet referencedFields = new HashSet();

		/// <summary>
		/// Only the first flow with a given id is recorded. A flow that does not compile is marked
		/// "fehlerhaft" and gets no lists.
		/// </summary>
		public override void add(MetaMelsavanObjekt element)
		{
			MetaCustomAblauf ablauf = (MetaCustomAblauf)element;
			string id = ablauf.getId();
			if (idElementTable.containsKey(id))
			{
				return;
			}
			DokuElement dokuElement = new DokuElement(id, ablauf.getThemenbereich().getName() + "." + ablauf.getName());
			dokuElement.setTbId(ablauf.getThemenbereich().getId());
			dokuElement.setElement(ablauf);
			idElementTable.put(id, dokuElement);
			if (ablauf.getFreigabeStatus() == 0)
			{
				addToLocked(id);
			}
			if (ablauf.getKommentar() != null && ablauf.getKommentar().Trim().Length > 0)
			{
				addToWithAnnotation(id);
			}
			if (!ablauf.istKompilierbar())
			{
				fehlerHafteElemente.add(dokuElement);
				dokuElement.setZusatz("fehlerhaft");
				return;
			}
			generateAblaufLists(id, false);
		}

		/// <summary>
		/// Builds the lists of the flow with the given id. With besucht the flows reached from it
		/// become the visited flows (getBesuchteAblaeufe).
		/// </summary>
		public virtual void generateAblaufLists(string id, bool besucht)
		{
			DokuElement element = getElement(id);
			AblaufListBuilder builder = new AblaufListBuilder();
			builder.generateAblaufLists((MetaCustomAblauf)element.getElement());
			feldAblauf.put(id, builder.getFeldElementList());
			pruefAblauf.put(id, builder.getPruefElementList());
			testAblauf.put(id, builder.getTestElementList());
			funcAblauf.put(id, builder.getFuncElementList());
			feldPruefAblauf.put(id, builder.getFeldPruefElementList());
			Iterator calls = builder.getAufgerufeneAblaeufe().entrySet().iterator();
			while (calls.hasNext())
			{
				Map.Entry entry = (Map.Entry)calls.next();
				aufgerufeneAblaeufe.put(entry.getKey(), entry.getValue());
			}
			addIds(referencedChecks, builder.getPruefElementList());
			addIds(referencedFields, builder.getFeldElementList());
			if (besucht)
			{
				besuchteAblaeufe = builder.getAblaufElements();
			}
		}

		private static void addIds(HashSet ids, List elements)
		{
			Iterator iterator = elements.iterator();
			while (iterator.hasNext())
			{
				ids.add(((DokuElement)iterator.next()).getId());
			}
		}

		private static ArrayList get(Hashtable table, string id)
		{
			ArrayList list = (ArrayList)table.get(id);
			return list == null ? new ArrayList() : list;
		}

		public virtual ArrayList getFeldAblauf(string id) { return get(feldAblauf, id); }
		public virtual ArrayList getPruefAblauf(string id) { return get(pruefAblauf, id); }
		public virtual ArrayList getTestAblauf(string id) { return get(testAblauf, id); }
		public virtual ArrayList getFuncAblauf(string id) { return get(funcAblauf, id); }
		public virtual ArrayList getFeldPruefAblauf(string id) { return get(feldPruefAblauf, id); }
		public virtual ArrayList getAufgerufeneAblaeufe(string id) { return get(aufgerufeneAblaeufe, id); }
		public virtual HashSet getBesuchteAblaeufe() { return besuchteAblaeufe; }
		public virtual HashSet getReferencedChecks() { return referencedChecks; }
		public virtual HashSet getReferencedFields() { return referencedFields; }
	}
}
