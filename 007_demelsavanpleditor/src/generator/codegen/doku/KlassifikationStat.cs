/*
 * Tracks MetaAuspraegungsgruppe objects as DokuElements and records which stat variables use each
 * group, in both directions. addStatVarAccess registers the group if needed and then links the
 * variable. idAccessedByTable maps a group id to its variable ids, and statVarClassificationTable
 * maps a variable id to its group id.
 */
using java.util;
using System.Collections.Generic;
using de.melsavan.pleditor.generator.meta.generated;


namespace de.melsavan.pleditor.generator.codegen.doku
 
{
    internal class KlassifikationStat : BaseStat 
    {
        /// <summary>
        /// Maps a group id to a HashSet of variable ids; add puts an empty set for each new group,
        /// and addStatVarAccess relies on it.
        /// </summary>
        private Hashtable idAccessedByTable;
        private Hashtable statVarClassificationTable;

        /// <summary>
        /// If V1 and V2 both map to group G1 and V9 is unmapped, the result holds the single G1
        /// element; unknown ids are skipped and the order is unspecified.
        /// </summary>
        public virtual ArrayList resolveStatVarIds(Collection ids)
        {
            HashSet hashSet = new HashSet();
            Iterator iterator = ids.iterator();
            while (iterator.hasNext())
            {
                string id;
                if ((id = (string) this.statVarClassificationTable.get(iterator.next())) != null)
                    hashSet.add(this.idElementTable.get(id));
            }
            return new ArrayList(hashSet);
        }

        public virtual HashSet getFromIdAccessedByTable(string id) => (HashSet) this.idAccessedByTable.get(id);

        public virtual void add(MetaAuspraegungsgruppe ag)
        {
            if (this.idElementTable.containsKey(ag.getId()))
                return;
            DokuElement dokuElement = new DokuElement(ag.getId(), ag.getName());
            dokuElement.setElement(ag);
            this.idElementTable.put(ag.getId(), dokuElement);
            if (this.idAccessedByTable.get(ag.getId()) != null)
                return;
            this.idAccessedByTable.put(ag.getId(), new HashSet());
        }

        public KlassifikationStat()
        {
            this.idAccessedByTable = new Hashtable();
            this.statVarClassificationTable = new Hashtable();
        }

        public virtual void addStatVarAccess(MetaAuspraegungsgruppe ag, string idStatVar)
        {
            if (this.idElementTable.get(ag.getId()) == null)
                this.add(ag);
            this.statVarClassificationTable.put(idStatVar, ag.getId());
            ((HashSet) this.idAccessedByTable.get(ag.getId())).add(idStatVar);
        }

        /// <summary>
        /// Reads idAccessedByTable, so it takes a group id, not a variable id, and returns that
        /// group's variable ids.
        /// </summary>
        public virtual HashSet getFromStatVarClassificationTable(string id) => (HashSet) this.idAccessedByTable.get(id);
    }
}
