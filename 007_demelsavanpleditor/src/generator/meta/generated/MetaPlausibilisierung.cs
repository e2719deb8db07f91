/*
 * Holds the root MetaPlausibilisierung node of the meta model: descriptive header values, mostly
 * strings plus a long year and a short month, and eight ordered lists of child nodes such as
 * MetaMerkmal, MetaThemenbereich, MetaMapping and MetaPLFunktion objects. Visitors reach it
 * through accept, and any walk over the children goes through the per-list iterator, size, get,
 * add and remove methods. Each list is a java.util.Vector, so order of insertion is kept,
 * duplicates and null are allowed, and index errors come from Vector itself. The setters store
 * values unchanged, with no validation of format or range.
 */
using ikvm.@internal;
using IKVM.Attributes;
using java.util;

namespace de.melsavan.pleditor.generator.meta.generated
{
    [Modifiers(Modifiers.Super, true)]
    internal class MetaPlausibilisierung : MetaMelsavanObjekt
    {
        /// <summary>
        /// Each header field starts null or 0 and is only filled through its setter.
        /// </summary>
        private string eVASNr;
        /// <summary>
        /// Stored as long and month as short; neither setter checks the range, so a month of 0 or
        /// 13 is kept as given.
        /// </summary>
        private long jahr;
        private short monat;
        private string dokArt;
        private string azOrgBereich;
        private string pLName;
        private string berichtszeitraum;
        private string entwicklungsstand;
        private string generierdatum;
        private string benutzer;
        private string amt;
        private string telefon;
        private string eMail;
        private string rechner;
        private string kommentar;
        /// <summary>
        /// Eight child lists follow, each typed only through its add and get methods, since the
        /// Vector itself holds plain objects.
        /// </summary>
        private Vector merkmale;
        private Vector themenbereiche;
        private Vector auspraegungsgruppen;
        private Vector dsbs;
        private Vector mappings;
        private Vector pLMaterialien;
        private Vector rawDataSets;
        private Vector funktionen;

        /// <summary>
        /// Resets every header value to null or 0 and creates all eight lists empty, so every size
        /// method returns 0 and every iterator is empty right after construction.
        /// </summary>
        public MetaPlausibilisierung()
        {
            eVASNr = null;
            jahr = 0L;
            monat = 0;
            dokArt = null;
            azOrgBereich = null;
            pLName = null;
            berichtszeitraum = null;
            entwicklungsstand = null;
            generierdatum = null;
            benutzer = null;
            amt = null;
            telefon = null;
            eMail = null;
            rechner = null;
            kommentar = null;
            merkmale = new Vector();
            themenbereiche = new Vector();
            auspraegungsgruppen = new Vector();
            dsbs = new Vector();
            mappings = new Vector();
            pLMaterialien = new Vector();
            rawDataSets = new Vector();
            funktionen = new Vector();
        }

        /// <summary>
        /// Double dispatch: visitPlausibilisierung gives the visitor this object as its concrete
        /// type; the visitor decides whether and how to walk the child lists.
        /// </summary>
        public override void accept(MetaElementVisitor visitor)
        {
            visitor.visitPlausibilisierung(this);
        }

        public virtual string getEVASNr()
        {
            return eVASNr;
        }

        /// <summary>
        /// Stores the value as given; null and empty strings are accepted like any other.
        /// </summary>
        public virtual void setEVASNr(string value)
        {
            eVASNr = value;
        }

        public virtual long getJahr()
        {
            return jahr;
        }

        /// <summary>
        /// No range check: any long, including 0 or a negative number, is kept.
        /// </summary>
        public virtual void setJahr(long value)
        {
            jahr = value;
        }

        public virtual short getMonat()
        {
            return monat;
        }

        /// <summary>
        /// Any short is accepted, so values outside 1 to 12 are stored unchanged.
        /// </summary>
        public virtual void setMonat(short value)
        {
            monat = value;
        }

        public virtual string getDokArt()
        {
            return dokArt;
        }

        public virtual void setDokArt(string value)
        {
            dokArt = value;
        }

        public virtual string getAzOrgBereich()
        {
            return azOrgBereich;
        }

        public virtual void setAzOrgBereich(string value)
        {
            azOrgBereich = value;
        }

        public virtual string getPLName()
        {
            return pLName;
        }

        public virtual void setPLName(string value)
        {
            pLName = value;
        }

        public virtual string getBerichtszeitraum()
        {
            return berichtszeitraum;
        }

        public virtual void setBerichtszeitraum(string value)
        {
            berichtszeitraum = value;
        }

        public virtual string getEntwicklungsstand()
        {
            return entwicklungsstand;
        }

        public virtual void setEntwicklungsstand(string value)
        {
            entwicklungsstand = value;
        }

        public virtual string getGenerierdatum()
        {
            return generierdatum;
        }

        public virtual void setGenerierdatum(string value)
        {
            generierdatum = value;
        }

        public virtual string getBenutzer()
        {
            return benutzer;
        }

        public virtual void setBenutzer(string value)
        {
            benutzer = value;
        }

        public virtual string getAmt()
        {
            return amt;
        }

        public virtual void setAmt(string value)
        {
            amt = value;
        }

        public virtual string getTelefon()
        {
            return telefon;
        }

        public virtual void setTelefon(string value)
        {
            telefon = value;
        }

        public virtual string getEMail()
        {
            return eMail;
        }

        public virtual void setEMail(string value)
        {
            eMail = value;
        }

        public virtual string getRechner()
        {
            return rechner;
        }

        public virtual void setRechner(string value)
        {
            rechner = value;
        }

        /// <summary>
        /// Overrides the base accessor and reads the comment from this class's own field, so the
        /// value set here is what this override returns.
        /// </summary>
        public override string getKommentar()
        {
            return kommentar;
        }

        /// <summary>
        /// Writes only this class's kommentar field; the constructor sets it to null.
        /// </summary>
        public override void setKommentar(string value)
        {
            kommentar = value;
        }

        /// <summary>
        /// Iterates the live Vector; adding or removing Merkmale through this object while the
        /// iterator is in use makes it throw ConcurrentModificationException.
        /// </summary>
        public virtual Iterator getMerkmale()
        {
            return merkmale.iterator();
        }

        public virtual int sizeOfMerkmale()
        {
            return merkmale.size();
        }

        /// <summary>
        /// The index must be from 0 to sizeOfMerkmale minus one, or elementAt throws; the cast
        /// holds because addToMerkmale accepts only MetaMerkmal.
        /// </summary>
        public virtual MetaMerkmal getFromMerkmale(int index)
        {
            return (MetaMerkmal)merkmale.elementAt(index);
        }

        public virtual void addToMerkmale(MetaMerkmal merkmal)
        {
            merkmale.@add(merkmal);
        }

        /// <summary>
        /// Shifts later entries down: with [m1, m2, m3], removing index 0 returns m1 and leaves m2
        /// at index 0.
        /// </summary>
        public virtual MetaMerkmal removeFromMerkmale(int index)
        {
            return (MetaMerkmal)merkmale.@remove(index);
        }

        public virtual Iterator getThemenbereiche()
        {
            return themenbereiche.iterator();
        }

        public virtual int sizeOfThemenbereiche()
        {
            return themenbereiche.size();
        }

        /// <summary>
        /// Bounds follow Vector: an index equal to sizeOfThemenbereiche throws instead of returning
        /// null.
        /// </summary>
        public virtual MetaThemenbereich getFromThemenbereiche(int index)
        {
            return (MetaThemenbereich)themenbereiche.elementAt(index);
        }

        public virtual void addToThemenbereiche(MetaThemenbereich themenbereich)
        {
            themenbereiche.@add(themenbereich);
        }

        public virtual MetaThemenbereich removeFromThemenbereiche(int index)
        {
            return (MetaThemenbereich)themenbereiche.@remove(index);
        }

        public virtual Iterator getAuspraegungsgruppen()
        {
            return auspraegungsgruppen.iterator();
        }

        public virtual int sizeOfAuspraegungsgruppen()
        {
            return auspraegungsgruppen.size();
        }

        public virtual MetaAuspraegungsgruppe getFromAuspraegungsgruppen(int index)
        {
            return (MetaAuspraegungsgruppe)auspraegungsgruppen.elementAt(index);
        }

        /// <summary>
        /// Appends without a duplicate check, so the same group added twice is returned twice by
        /// the iterator and counted twice.
        /// </summary>
        public virtual void addToAuspraegungsgruppen(MetaAuspraegungsgruppe gruppe)
        {
            auspraegungsgruppen.@add(gruppe);
        }

        public virtual MetaAuspraegungsgruppe removeFromAuspraegungsgruppen(int index)
        {
            return (MetaAuspraegungsgruppe)auspraegungsgruppen.@remove(index);
        }

        public virtual Iterator getDsbs()
        {
            return dsbs.iterator();
        }

        public virtual int sizeOfDsbs()
        {
            return dsbs.size();
        }

        /// <summary>
        /// The cast to MetaDsbObjekt matches what addToDsbs accepts; an out-of-range index throws
        /// from elementAt.
        /// </summary>
        public virtual MetaDsbObjekt getFromDsbs(int index)
        {
            return (MetaDsbObjekt)dsbs.elementAt(index);
        }

        public virtual void addToDsbs(MetaDsbObjekt dsb)
        {
            dsbs.@add(dsb);
        }

        /// <summary>
        /// Returns the removed DSB object and closes the gap, so indices held for later entries
        /// drop by one.
        /// </summary>
        public virtual MetaDsbObjekt removeFromDsbs(int index)
        {
            return (MetaDsbObjekt)dsbs.@remove(index);
        }

        public virtual Iterator getMappings()
        {
            return mappings.iterator();
        }

        public virtual int sizeOfMappings()
        {
            return mappings.size();
        }

        public virtual MetaMapping getFromMappings(int index)
        {
            return (MetaMapping)mappings.elementAt(index);
        }

        /// <summary>
        /// Mappings keep the order in which they were added; nothing here sorts them or rejects
        /// duplicates.
        /// </summary>
        public virtual void addToMappings(MetaMapping mapping)
        {
            mappings.@add(mapping);
        }

        public virtual MetaMapping removeFromMappings(int index)
        {
            return (MetaMapping)mappings.@remove(index);
        }

        public virtual Iterator getPLMaterialien()
        {
            return pLMaterialien.iterator();
        }

        public virtual int sizeOfPLMaterialien()
        {
            return pLMaterialien.size();
        }

        /// <summary>
        /// An index from 0 to sizeOfPLMaterialien minus one is valid; any other index throws from
        /// elementAt.
        /// </summary>
        public virtual MetaPLMaterial getFromPLMaterialien(int index)
        {
            return (MetaPLMaterial)pLMaterialien.elementAt(index);
        }

        public virtual void addToPLMaterialien(MetaPLMaterial material)
        {
            pLMaterialien.@add(material);
        }

        /// <summary>
        /// Removing index 2 from a list of three returns the last material and leaves two; index 3
        /// would throw.
        /// </summary>
        public virtual MetaPLMaterial removeFromPLMaterialien(int index)
        {
            return (MetaPLMaterial)pLMaterialien.@remove(index);
        }

        public virtual Iterator getRawDataSets()
        {
            return rawDataSets.iterator();
        }

        public virtual int sizeOfRawDataSets()
        {
            return rawDataSets.size();
        }

        public virtual MetaRawDataSet getFromRawDataSets(int index)
        {
            return (MetaRawDataSet)rawDataSets.elementAt(index);
        }

        /// <summary>
        /// Appends at the end; a null data set is stored and later returned by the get and iterator
        /// methods.
        /// </summary>
        public virtual void addToRawDataSets(MetaRawDataSet rawDataSet)
        {
            rawDataSets.@add(rawDataSet);
        }

        public virtual MetaRawDataSet removeFromRawDataSets(int index)
        {
            return (MetaRawDataSet)rawDataSets.@remove(index);
        }

        /// <summary>
        /// Iterates the functions in insertion order over the live Vector, so the list must not be
        /// changed through this object during iteration.
        /// </summary>
        public virtual Iterator getFunktionen()
        {
            return funktionen.iterator();
        }

        public virtual int sizeOfFunktionen()
        {
            return funktionen.size();
        }

        public virtual MetaPLFunktion getFromFunktionen(int index)
        {
            return (MetaPLFunktion)funktionen.elementAt(index);
        }

        public virtual void addToFunktionen(MetaPLFunktion funktion)
        {
            funktionen.@add(funktion);
        }

        /// <summary>
        /// Returns the removed function; the list shrinks by one and later functions move down one
        /// index.
        /// </summary>
        public virtual MetaPLFunktion removeFromFunktionen(int index)
        {
            return (MetaPLFunktion)funktionen.@remove(index);
        }
    }
}
