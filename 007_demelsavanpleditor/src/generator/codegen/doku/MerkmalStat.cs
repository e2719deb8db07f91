/*
 * Gathers documentation statistics about Merkmal elements. Each added MetaCustomMerkmal is
 * registered by id and sorted into id sets by what it lacks: form texts, error texts, or a value
 * range. Field-to-Merkmal references are also recorded, so fields, topics and checks can be traced
 * back to a Merkmal. initializeLists turns the id sets into cached lists through the inherited
 * resolveIds, and sortLists sorts those caches. add must run for a Merkmal before addReference
 * touches it, and fields must be registered through addReference before
 * resolveAndAddReferencedByChecksFields can resolve check references to Merkmal ids.
 */
using System.Diagnostics;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.codegen.doku
{
    /// <summary>
    /// Extends the shared statistics base with Merkmal-specific id sets and field maps;
    /// idElementTable, noChecks and the list helpers come from AbstractStat.
    /// </summary>
    internal class MerkmalStat : AbstractStat
    {
        
        /// <summary>
        /// Ids of Merkmale whose Frage or Bezeichnung is null or blank.
        /// </summary>
        private HashSet keinFormulartext;
        
        /// <summary>
        /// Ids of Merkmale whose FehlertextKurz or Korrekturhinweis is null or blank.
        /// </summary>
        private HashSet keineFehlertexte;
        
        private HashSet inDSB;
        
        /// <summary>
        /// Merkmal ids resolved from field contexts that checks refer to; a context with no mapping
        /// contributes null.
        /// </summary>
        private HashSet referencedByChecks;
        
        /// <summary>
        /// Merkmal id to the set of Themenbereich ids whose fields use that Merkmal; an empty set
        /// is created in add.
        /// </summary>
        private Hashtable topicReferences;
        
        /// <summary>
        /// The list fields are caches that stay null until initializeLists builds them, so a null
        /// value means "not built yet".
        /// </summary>
        private ArrayList inDSBList;
        
        private ArrayList notInDSBList;
        
        private ArrayList keinFormulartextList;
        
        private ArrayList keineFehlertexteList;
        
        private ArrayList neverCheckedList;
        
        /// <summary>
        /// Maps the key "ThemenbereichId.Feldname" to a Merkmal id; for example, field "alter" in
        /// topic "T1" is stored under "T1.alter".
        /// </summary>
        private Hashtable feldMerkmalHash;
        
        /// <summary>
        /// Merkmal id to the set of field ids referencing it; like topicReferences, an empty set is
        /// created in add.
        /// </summary>
        private Hashtable merkmalFeldReferenzen;

        /// <summary>
        /// The assertion only fires in debug builds; in release builds an unknown id is still added
        /// to the set. Returns false if the id was already present.
        /// </summary>
        public virtual bool addToKeinFormulartext(string id)
        {
            Debug.Assert(this.idElementTable.containsKey(id), "Das Merkmal mit der ID" + id + " ist nicht noch nicht erfasst worden.");
            return this.keinFormulartext.add(id);
        }

        public virtual bool addToKeineFehlertexte(string id)
        {
            Debug.Assert(this.idElementTable.containsKey(id), "Das Merkmal mit der ID" + id + " ist nicht noch nicht erfasst worden.");
            return this.keineFehlertexte.add(id);
        }

        /// <summary>
        /// Translates each field context into its Merkmal id, keeping the input order; unmapped
        /// contexts produce null entries.
        /// </summary>
        public virtual Collection resolveFields(Collection fldIds)
        {
            Iterator iterator = fldIds.iterator();
            ArrayList arrayList = new ArrayList();
            while (iterator.hasNext())
            {
                string next = (string) iterator.next();
                arrayList.add(this.getIdFromFieldContext(next));
            }
            return arrayList;
        }

        /// <summary>
        /// Returns every registered Merkmal id not found in referencedByChecks, as a new set.
        /// </summary>
        public virtual HashSet getNotVerifiedByChecks()
        {
            HashSet hashSet = new HashSet();
            Iterator iterator = this.idElementTable.keySet().iterator();
            while (iterator.hasNext())
            {
                string text = (string) iterator.next();
                if (!this.referencedByChecks.contains(text))
                {
                    hashSet.add(text);
                }
            }
            return hashSet;
        }

        /// <summary>
        /// Intersection of Merkmale not referenced by any check and those without a value range;
        /// for example, {A,B} ∩ {B,C} gives {B}.
        /// </summary>
        public virtual HashSet getNeverChecked()
        {
            HashSet hashSet = new HashSet();
            hashSet.addAll(this.getNotVerifiedByChecks());
            hashSet.retainAll(this.getNoChecks());
            return hashSet;
        }

        /// <summary>
        /// Complement of inDSB over all registered ids, built fresh on each call.
        /// </summary>
        public virtual HashSet getNotInDSB()
        {
            HashSet hashSet = new HashSet();
            Iterator iterator = this.idElementTable.keySet().iterator();
            while (iterator.hasNext())
            {
                string text = (string) iterator.next();
                if (!this.inDSB.contains(text))
                {
                    hashSet.add(text);
                }
            }
            return hashSet;
        }

        /// <summary>
        /// force alone decides the rebuild, because "force &amp;&amp; true" equals force. Without
        /// force, only lists that are still null are built, so later changes to the sets are not
        /// reflected until a forced call.
        /// </summary>
        public override void initializeLists(bool force)
        {
            bool flag = force && true;
            base.initializeLists(flag);
            if (this.keineFehlertexteList == null || flag)
            {
                this.keineFehlertexteList = new ArrayList();
                this.keineFehlertexteList.addAll(this.resolveIds(this.keineFehlertexte));
            }
            if (this.keinFormulartextList == null || flag)
            {
                this.keinFormulartextList = new ArrayList();
                this.keinFormulartextList.addAll(this.resolveIds(this.keinFormulartext));
            }
            if (this.inDSBList == null || flag)
            {
                this.inDSBList = new ArrayList();
                this.inDSBList.addAll(this.resolveIds(this.inDSB));
            }
            if (this.notInDSBList == null || flag)
            {
                this.notInDSBList = new ArrayList();
                this.notInDSBList.addAll(this.resolveIds(this.getNotInDSB()));
            }
            if (this.neverCheckedList == null || flag)
            {
                // Built from the noChecks field directly rather than through getNeverChecked, but
                // it yields the same intersection.
                HashSet hashSet = new HashSet();
                hashSet.addAll(this.noChecks);
                hashSet.retainAll(this.getNotVerifiedByChecks());
                this.neverCheckedList = new ArrayList();
                this.neverCheckedList.addAll(this.resolveIds(hashSet));
            }
        }

        public override void initializeLists()
        {
            this.initializeLists(false);
        }

        /// <summary>
        /// Returns null when the context was never registered through addReference.
        /// </summary>
        public virtual string getIdFromFieldContext(string feldContext)
        {
            return (string) this.feldMerkmalHash.get(feldContext);
        }

        /// <summary>
        /// Sets and maps start empty and every cached list starts null, so the first
        /// initializeLists builds them all.
        /// </summary>
        public MerkmalStat()
        {
            this.keinFormulartext = new HashSet();
            this.keineFehlertexte = new HashSet();
            this.inDSB = new HashSet();
            this.referencedByChecks = new HashSet();
            this.topicReferences = new Hashtable();
            this.inDSBList = null;
            this.notInDSBList = null;
            this.keinFormulartextList = null;
            this.keineFehlertexteList = null;
            this.neverCheckedList = null;
            this.feldMerkmalHash = new Hashtable();
            this.merkmalFeldReferenzen = new Hashtable();
        }

        /// <summary>
        /// A duplicate id trips the assertion in debug builds; in release builds it is silently
        /// ignored, and the first element is kept.
        /// </summary>
        public override void add(MetaMelsavanObjekt element)
        {
            MetaCustomMerkmal element2 = (MetaCustomMerkmal) element;
            Debug.Assert(!this.idElementTable.containsKey(element2.getId()), "Das Merkmal mit der ID" + element2.getId() + " ist doppelt vorhanden.");
            if (!this.idElementTable.containsKey(element2.getId()))
            {
                DokuElement dokuElement = new DokuElement(element2.getId(), element2.getName());
                dokuElement.setElement(element2);
                this.idElementTable.put(element2.getId(), dokuElement);
                // A comment consisting only of whitespace does not count as an annotation.
                if (element2.getKommentar() != null && element2.getKommentar().Trim().Length > 0)
                {
                    this.addToWithAnnotation(element2.getId());
                }
                // A Merkmal counts as unchecked only when it has no Wertebereich text, no
                // KlasseWertebereich, and getLeer is false; if any of these holds, it is not added
                // to noChecks.
                if (element2.getWertebereich() == null || element2.getWertebereich().Trim().Length == 0)
                {
                    if (element2.getKlasseWertebereich() == null && !element2.getLeer())
                    {
                        this.addToNoChecks(element2.getId());
                    }
                }
                if (element2.getFrage() == null || element2.getFrage().Trim().Length == 0 || element2.getBezeichnung() == null || element2.getBezeichnung().Trim().Length == 0)
                {
                    this.addToKeinFormulartext(element2.getId());
                }
                if (element2.getFehlertextKurz() == null || element2.getFehlertextKurz().Trim().Length == 0 || element2.getKorrekturhinweis() == null || element2.getKorrekturhinweis().Trim().Length == 0)
                {
                    this.addToKeineFehlertexte(element2.getId());
                }
                // A FreigabeStatus of exactly 0 marks the Merkmal as locked; any other value
                // leaves it unlocked.
                if (element2.getFreigabeStatus() == 0)
                {
                    this.addToLocked(element2.getId());
                }
                // These empty sets must exist before addReference runs for this id, because
                // addReference adds to them without a null check.
                this.topicReferences.put(element2.getId(), new HashSet());
                this.merkmalFeldReferenzen.put(element2.getId(), new HashSet());
                // Uncompilable Merkmale are still registered normally, and are additionally listed
                // as faulty with the "fehlerhaft" marker.
                if (!element2.istKompilierbar())
                {
                    this.fehlerHafteElemente.add(dokuElement);
                    dokuElement.setZusatz("fehlerhaft");
                }
            }
        }

        public virtual void resolveAndAddReferencedByChecksFields(HashSet fldIds)
        {
            this.referencedByChecks.addAll(this.resolveFields(fldIds));
        }

        public virtual bool addToInDSB(string id)
        {
            Debug.Assert(this.idElementTable.containsKey(id), "Das Merkmal mit der ID" + id + " ist nicht noch nicht erfasst worden.");
            return this.inDSB.add(id);
        }

        public virtual int getKeinFehlertextCount()
        {
            return this.keineFehlertexte.size();
        }

        public virtual int getKeinFormulartextCount()
        {
            return this.keinFormulartext.size();
        }

        public virtual int getInDSBCount()
        {
            return this.inDSB.size();
        }

        /// <summary>
        /// Computed by subtraction, which matches getNotInDSB().size() only while inDSB holds
        /// nothing but registered ids.
        /// </summary>
        public virtual int getNotInDSBCount()
        {
            return this.idElementTable.size() - this.inDSB.size();
        }

        /// <summary>
        /// Returns the live set, so changes made by the caller alter this statistic.
        /// </summary>
        public virtual HashSet getInDSB()
        {
            return this.inDSB;
        }

        public virtual int getNeverCheckedCount()
        {
            return this.getNeverChecked().size();
        }

        /// <summary>
        /// When the cache is missing, this returns a freshly resolved, unsorted list and does not
        /// store it.
        /// </summary>
        public virtual ArrayList getNeverCheckedList()
        {
            if (this.neverCheckedList == null)
            {
                return this.resolveIds(this.getNeverChecked());
            }
            return this.neverCheckedList;
        }

        /// <summary>
        /// Without a cache, elements are fetched one by one in HashSet iteration order, so the
        /// result is unsorted.
        /// </summary>
        public virtual List getKeinFehlertextList()
        {
            if (this.keineFehlertexteList == null)
            {
                Iterator iterator = this.keineFehlertexte.iterator();
                ArrayList arrayList = new ArrayList();
                while (iterator.hasNext())
                {
                    arrayList.add(this.getElement((string) iterator.next()));
                }
                return arrayList;
            }
            return this.keineFehlertexteList;
        }

        public virtual HashSet getKeinFehlertext()
        {
            return this.keineFehlertexte;
        }

        public virtual HashSet getKeinFormulartext()
        {
            return this.keinFormulartext;
        }

        public virtual List getKeinFormulartextList()
        {
            if (this.keinFormulartextList == null)
            {
                Iterator iterator = this.keinFormulartext.iterator();
                ArrayList arrayList = new ArrayList();
                while (iterator.hasNext())
                {
                    arrayList.add(this.getElement((string) iterator.next()));
                }
                return arrayList;
            }
            return this.keinFormulartextList;
        }

        public virtual List getInDSBList()
        {
            if (this.inDSBList == null)
            {
                return this.resolveIds(this.inDSB);
            }
            return this.inDSBList;
        }

        public virtual List getNotInDSBList()
        {
            if (this.notInDSBList == null)
            {
                return this.resolveIds(this.getNotInDSB());
            }
            return this.notInDSBList;
        }

        /// <summary>
        /// initializeLists runs first so that every cached list is non-null before Collections.sort
        /// touches it.
        /// </summary>
        public override void sortLists()
        {
            this.initializeLists();
            Collections.sort(this.keineFehlertexteList);
            Collections.sort(this.keinFormulartextList);
            Collections.sort(this.notInDSBList);
            Collections.sort(this.inDSBList);
            Collections.sort(this.neverCheckedList);
            base.sortListsOnly();
        }

        public virtual DokuElement getElementFromFieldContext(string fieldContext)
        {
            return (DokuElement) this.idElementTable.get(this.getIdFromFieldContext(fieldContext));
        }

        /// <summary>
        /// Returns the live set of field ids, or null for an id never passed to add.
        /// </summary>
        public virtual HashSet getFeldReferenzen(string merkmalId)
        {
            return (HashSet) this.merkmalFeldReferenzen.get(merkmalId);
        }

        /// <summary>
        /// Builds the same "ThemenbereichId.Feldname" key that addReference stores, and returns
        /// null when no Merkmal is mapped to it.
        /// </summary>
        public virtual DokuElement getElementFromField(MetaCustomTBFeld feld)
        {
            string text = new StringBuffer().append(feld.getThemenbereich().getId()).append(".").append(feld.getName()).toString();
            string text2 = (string) this.feldMerkmalHash.get(text);
            if (text2 != null)
            {
                return this.getElement(text2);
            }
            return null;
        }

        public virtual void addReference(MetaCustomTBFeld feld)
        {
            // Only fields whose class is a MetaMerkmal are recorded; all other fields are ignored.
            if (feld.getKlasse() is MetaMerkmal)
            {
                string text = new StringBuffer().append(feld.getThemenbereich().getId()).append(".").append(feld.getName()).toString();
                this.feldMerkmalHash.put(text, feld.getKlasse().getId());
                HashSet hashSet = (HashSet) this.topicReferences.get(feld.getKlasse().getId());
                hashSet.add(feld.getThemenbereich().getId());
                HashSet hashSet2 = (HashSet) this.merkmalFeldReferenzen.get(feld.getKlasse().getId());
                hashSet2.add(feld.getId());
            }
        }

        /// <summary>
        /// Only keinFormulartextList is reset here, so the other cached lists survive until
        /// initializeLists(true) rebuilds them.
        /// </summary>
        public override void deleteLists()
        {
            this.keinFormulartextList = null;
            base.deleteLists();
        }

        /// <summary>
        /// Copies the topic ids into a new list so that callers cannot change the stored set; the
        /// order follows HashSet iteration.
        /// </summary>
        public virtual ArrayList getTopicReferences(string merkmalId)
        {
            return new ArrayList((HashSet) this.topicReferences.get(merkmalId));
        }
    }
}
