/*
 * Records each topic area once as a DokuElement keyed by id and notes those without checks, beside
 * the locked and annotated sets of the base class. The no-check ids are kept in a set and turned
 * into a list lazily by initializeLists, which getWithoutChecksList and sortLists call first.
 */
using java.util;
using de.melsavan.pleditor.generator.meta.generated;

namespace de.melsavan.pleditor.generator.codegen.doku
{
	/// <summary>
	/// Collects the topic areas of a specification by id and lists those that hold no check.
	/// </summary>
	internal class TbStat : AbstractStat
	{
		/// <summary>
		/// Holds ids only; an id enters at most once because add returns early for a known id.
		/// </summary>
		private HashSet withoutChecks = new HashSet();
		private ArrayList withoutChecksList;

		/// <summary>Only the first topic area with a given id is recorded.</summary>
		public override void add(MetaMelsavanObjekt element)
		{
			MetaThemenbereich themenbereich = (MetaThemenbereich)element;
			string id = themenbereich.getId();
			if (idElementTable.containsKey(id))
			{
				return;
			}
			DokuElement dokuElement = new DokuElement(id, themenbereich.getName());
			dokuElement.setTbId(id);
			dokuElement.setElement(themenbereich);
			idElementTable.put(id, dokuElement);
			// Only tests whether the check iterator yields a first element.
			if (!themenbereich.getPruefungen().hasNext())
			{
				withoutChecks.add(id);
			}
			if (themenbereich.getFreigabeStatus() == 0)
			{
				addToLocked(id);
			}
			if (themenbereich.getKommentar() != null && themenbereich.getKommentar().Trim().Length > 0)
			{
				addToWithAnnotation(id);
			}
		}

		public virtual int getWithoutChecksCount()
		{
			return withoutChecks.size();
		}

		public virtual List getWithoutChecksList()
		{
			initializeLists();
			return withoutChecksList;
		}

		public override void initializeLists(bool force)
		{
			// Without force the list is built once, so topic areas added later appear only after
			// initializeLists(true).
			if (withoutChecksList == null || force)
			{
				withoutChecksList = resolveIds(withoutChecks);
			}
			base.initializeLists(force);
		}

		public override void initializeLists()
		{
			initializeLists(false);
		}

		public override void sortLists()
		{
			initializeLists();
			Collections.sort(withoutChecksList);
			// The base lists were already built by initializeLists above, so only the base sort
			// step is called.
			base.sortListsOnly();
		}
	}
}
