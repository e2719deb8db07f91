using java.util;
using de.melsavan.pleditor.generator.meta.generated;

namespace de.melsavan.pleditor.generator.codegen.doku
{
	/// <summary>
	/// Base of the statistics that collect meta elements by id (add). Besides BaseStat's element
	/// table it keeps the id sets of locked elements, elements with an annotation, elements without
	/// checks and referenced elements, and the element lists built from them.
	/// </summary>
	internal abstract class AbstractStat : BaseStat
	{
		protected internal HashSet locked = new HashSet();
		protected internal HashSet withAnnotation = new HashSet();
		protected internal HashSet noChecks = new HashSet();
		protected internal HashSet referenced = new HashSet();

		protected internal ArrayList lockedList;
		protected internal ArrayList withAnnotationList;
		protected internal ArrayList noChecksList;
		protected internal ArrayList referencedList;

		public abstract void add(MetaMelsavanObjekt element);

		public virtual bool addToLocked(string id)
		{
			return locked.add(id);
		}

		public virtual bool addToWithAnnotation(string id)
		{
			return withAnnotation.add(id);
		}

		public virtual bool addToNoChecks(string id)
		{
			return noChecks.add(id);
		}

		public virtual HashSet getNoChecks()
		{
			return noChecks;
		}

		/// <summary>The ids of the referenced elements (referencedList holds their elements).</summary>
		public virtual void setReferenced(HashSet ids)
		{
			referenced = ids;
			referencedList = null;
		}

		public virtual int getLockedCount() { return locked.size(); }
		public virtual int getWithAnnotationCount() { return withAnnotation.size(); }
		public virtual int getNoChecksCount() { return noChecks.size(); }
		public virtual int getChecksCount() { return getCount() - noChecks.size(); }
		public virtual int getNotReferencedCount() { return getNotReferenced().size(); }

		public virtual List getLockedList()
		{
			initializeLists();
			return lockedList;
		}

		public virtual List getWithAnnotationList()
		{
			initializeLists();
			return withAnnotationList;
		}

		public virtual List getNoChecksList()
		{
			initializeLists();
			return noChecksList;
		}

		public virtual List getNotReferencedList()
		{
			ArrayList list = resolveIds(getNotReferenced());
			Collections.sort(list);
			return list;
		}

		/// <summary>The ids of all elements that are not in the referenced set.</summary>
		public virtual HashSet getNotReferenced()
		{
			HashSet result = new HashSet();
			Iterator iterator = idElementTable.keySet().iterator();
			while (iterator.hasNext())
			{
				string id = (string)iterator.next();
				if (!referenced.contains(id))
				{
					result.add(id);
				}
			}
			return result;
		}

		/// <summary>
		/// The ids of the elements whose object package (dots decoded) is not the given level, the
		/// package of the rule set.
		/// </summary>
		public virtual HashSet getNotInBasePackage(string ebene)
		{
			HashSet result = new HashSet();
			Iterator iterator = idElementTable.values().iterator();
			while (iterator.hasNext())
			{
				DokuElement element = (DokuElement)iterator.next();
				meta.MetaObjectContext context = element.getElement() == null ? null : element.getElement().getMetaObjectContext();
				string paket = context == null ? null : parser.Tags.dekodierePunkten(context.getObjectPakage());
				if (paket == null || !paket.Equals(ebene))
				{
					result.add(element.getId());
				}
			}
			return result;
		}

		public virtual int getNotInBasePackageCount(string ebene)
		{
			return getNotInBasePackage(ebene).size();
		}

		public virtual List getNotInBasePackageList(string ebene)
		{
			ArrayList list = resolveIds(getNotInBasePackage(ebene));
			Collections.sort(list);
			return list;
		}

		public override void initializeLists(bool force)
		{
			if (lockedList == null || force)
			{
				lockedList = resolveIds(locked);
			}
			if (withAnnotationList == null || force)
			{
				withAnnotationList = resolveIds(withAnnotation);
			}
			if (noChecksList == null || force)
			{
				noChecksList = resolveIds(noChecks);
			}
			if (referencedList == null || force)
			{
				referencedList = resolveIds(referenced);
			}
			base.initializeLists(force);
		}

		public override void initializeLists()
		{
			initializeLists(false);
		}

		public override void sortListsOnly()
		{
			Collections.sort(lockedList);
			Collections.sort(withAnnotationList);
			Collections.sort(noChecksList);
			Collections.sort(referencedList);
			base.sortListsOnly();
		}

		public override void deleteLists()
		{
			lockedList = null;
			withAnnotationList = null;
			noChecksList = null;
			referencedList = null;
			base.deleteLists();
		}
	}
}
