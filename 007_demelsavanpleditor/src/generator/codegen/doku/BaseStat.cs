/*
 * Keeps DokuElement objects keyed by id and offers lookups, id sets and sorted lists over them for
 * subclasses that fill idElementTable. elementList is a cached snapshot of the table's values: it
 * stays null until initializeLists builds it, and deleteLists drops it again. Elements added after
 * the snapshot only appear once initializeLists(true) rebuilds it. Sorting uses the natural
 * ordering of DokuElement through Collections.sort.
 */
using System;
using java.util;
using System.Collections.Generic;


namespace de.melsavan.pleditor.generator.codegen.doku
{
	using java = global::java;
    internal abstract class BaseStat : java.lang.Object 
    {
        /// <summary>
        /// Snapshot of the table values; null means it is not built, and getElementList then
        /// returns a fresh unsorted copy instead.
        /// </summary>
        protected internal ArrayList elementList;
        protected internal Hashtable idElementTable;
        protected internal HashSet fehlerHafteElemente;

        public virtual DokuElement getElement(string id)
        {
            return (DokuElement) this.idElementTable.get(id);
        }

        /// <summary>
        /// With all false an existing snapshot is kept even if the table has grown since; with all
        /// true it is rebuilt from the current values.
        /// </summary>
        public virtual void initializeLists(bool all)
        {
            if (this.elementList != null && !all)
                return;
            this.elementList = new ArrayList();
            this.elementList.addAll(this.idElementTable.values());
        }

        public virtual void initializeLists() => this.initializeLists(false);

        /// <summary>
        /// Sorts the cached snapshot in place, so initializeLists must have run first; sortLists
        /// does both steps.
        /// </summary>
        public virtual void sortListsOnly()
        {
            Collections.sort(elementList);
        }

        public BaseStat()
        {
            this.elementList = null;
            this.idElementTable = null;
            this.fehlerHafteElemente = null;
            this.idElementTable = new Hashtable();
            this.fehlerHafteElemente = new HashSet();
        }

        public virtual void deleteLists() => this.elementList = null;

        public virtual int getCount() => this.idElementTable.size();

        /// <summary>
        /// Unlike resolveIds, an unknown id throws IllegalArgumentException, and the result is
        /// sorted; every id must be a string.
        /// </summary>
        public virtual List getElements(Collection ids)
        {
            ArrayList objList = new ArrayList(ids.size());
            Iterator iterator = ids.iterator();
            while (iterator.hasNext())
            {
                string str = (string) iterator.next();
                DokuElement element;
                if ((element = this.getElement(str)) == null)
                {
                    throw new java.lang.IllegalArgumentException(new java.lang.StringBuffer("Element mit der ID ").append(str).append(" wurde nicht gefunden.").toString());
                }
                objList.add(element);
            }
            Collections.sort(objList);
            return objList;
        }

        public virtual ArrayList getElementList()
        {
            if (this.elementList != null)
                return this.elementList;
            return new ArrayList(this.idElementTable.values());
        }

        public virtual HashSet getIDs() => new HashSet(this.idElementTable.keySet());

        /// <summary>
        /// Unknown ids become null entries, and the order follows the input collection without
        /// sorting.
        /// </summary>
        public virtual ArrayList resolveIds(Collection ids)
        {
            ArrayList arrayList = new ArrayList();
            Iterator iterator = ids.iterator();
            while (iterator.hasNext())
            {
                arrayList.add(this.getElement((string)iterator.next()));
            }
            return arrayList;
        }

        public virtual void sortLists()
        {
            this.initializeLists();
            this.sortListsOnly();
        }

        /// <summary>
        /// Works on a copy, so sorting it leaves the set itself unchanged.
        /// </summary>
        public virtual List getFehlerhafteElementeAsList(bool isSorted)
        {
            ArrayList objList = new ArrayList(fehlerHafteElemente);
            if (isSorted)
                Collections.sort(objList);
            return objList;
        }

        public virtual int getFehlerhafteElementeCount() => this.fehlerHafteElemente.size();
    }
}
