/*
 * A mutable holder of settings read and written through plain getters and setters, plus two
 * ordered lists of MetaPLAblauf entries, one for PL and one for IDEV. Each list is created once in
 * the constructor and never replaced. Callers append with addTo…, read or remove by index, and
 * walk the list with an iterator and size. The fields do not depend on each other, so setters may
 * be called in any order.
 */
using de.melsavan.pleditor.generator.meta.generated;
using java.util;

namespace de.melsavan.pleditor.generator.meta
{
	internal class MetaCustomPLMaterial : MetaPLMaterial
	{
		private bool isErhebung;
		private string periodizitaet;
		private string identifikation;
		private MetaRawDataSet rawDataSet;
		private MetaMapping usedRawMapping;
		private MetaPLAblauf coreAblauf;
		private int coreFehlergewicht;
		/// <summary>
		/// A Vector keeps insertion order and accepts duplicates and null. Index-based get and
		/// remove calls see positions that shift after every removal.
		/// </summary>
		private Vector ablaeufePL;
		private Vector ablaeufeIDEV;
		private MetaThemenbereich themenbereichCORE;
		private MetaThemenbereich themenbereichIDEV;
		private MetaMapping usedRawMappingCORE;
		private MetaMapping usedRawMappingIDEV;
		private MetaDsbObjekt dsbDaten;
		public virtual MetaMapping getUsedRawMapping()
		{
			return usedRawMapping;
		}

		public virtual MetaRawDataSet getRawDataSet()
		{
			return rawDataSet;
		}

		public virtual bool istErhebung()
		{
			return isErhebung;
		}

		/// <summary>
		/// Fields not assigned here keep their defaults: periodizitaet, identifikation, coreAblauf,
		/// themenbereiche and dsbDaten stay null, and coreFehlergewicht stays 0.
		/// </summary>
		public MetaCustomPLMaterial()
		{
			this.isErhebung = false;
			this.rawDataSet = null;
			this.usedRawMapping = null;
			this.ablaeufePL = new Vector();
			this.ablaeufeIDEV = new Vector();
			this.usedRawMappingCORE = null;
			this.usedRawMappingIDEV = null;
		}

		public virtual void setErhebung(bool b)
		{
			// The round trip through an int maps true to 1 and back to true, and false to 0 and
			// back to false, so the stored flag always equals the argument.
			int erhebung = b ? 1 : 0;
			this.isErhebung = (erhebung != 0);
		}

		public virtual string getIdentifikation()
		{
			return identifikation;
		}

		public virtual string getPeriodizitaet()
		{
			return periodizitaet;
		}

		public virtual void setIdentifikation(string b)
		{
			this.identifikation = b;
		}

		public virtual void setPeriodizitaet(string b)
		{
			this.periodizitaet = b;
		}

		public virtual void setRawDataSet(MetaRawDataSet b)
		{
			this.rawDataSet = b;
		}

		public virtual void setUsedRawMapping(MetaMapping b)
		{
			this.usedRawMapping = b;
		}

		public virtual MetaPLAblauf getCoreAblauf()
		{
			return coreAblauf;
		}

		public virtual void setCoreAblauf(MetaPLAblauf b)
		{
			this.coreAblauf = b;
		}

		public virtual int getCoreFehlergewicht()
		{
			return coreFehlergewicht;
		}

		public virtual void setCoreFehlergewicht(int b)
		{
			this.coreFehlergewicht = b;
		}

		public virtual MetaThemenbereich getThemenbereichCORE()
		{
			return themenbereichCORE;
		}

		public virtual void setThemenbereichCORE(MetaThemenbereich b)
		{
			this.themenbereichCORE = b;
		}

		public virtual MetaThemenbereich getThemenbereichIDEV()
		{
			return themenbereichIDEV;
		}

		public virtual void setThemenbereichIDEV(MetaThemenbereich b)
		{
			this.themenbereichIDEV = b;
		}

		public virtual MetaMapping getUsedRawMappingCORE()
		{
			return usedRawMappingCORE;
		}

		public virtual void setUsedRawMappingCORE(MetaMapping b)
		{
			this.usedRawMappingCORE = b;
		}

		public virtual MetaMapping getUsedRawMappingIDEV()
		{
			return usedRawMappingIDEV;
		}

		public virtual void setUsedRawMappingIDEV(MetaMapping b)
		{
			this.usedRawMappingIDEV = b;
		}

		/// <summary>
		/// Appends at the end, so the new entry's index is the previous sizeOfAblaeufeIDEV().
		/// </summary>
		public virtual void addToAblaeufeIDEV(MetaPLAblauf b)
		{
			this.ablaeufeIDEV.add(b);
		}

		public virtual void addToAblaeufePL(MetaPLAblauf b)
		{
			this.ablaeufePL.add(b);
		}

		/// <summary>
		/// Vector.elementAt throws ArrayIndexOutOfBoundsException for an index outside 0 to size
		/// minus one.
		/// </summary>
		public virtual MetaPLAblauf getFromAblaeufeIDEV(int b)
		{
			return (MetaPLAblauf)this.ablaeufeIDEV.elementAt(b);
		}

		public virtual MetaPLAblauf getFromAblaeufePL(int b)
		{
			return (MetaPLAblauf)this.ablaeufePL.elementAt(b);
		}

		/// <summary>
		/// The removed entry is returned and later entries move down one place. With three entries,
		/// removing index 0 makes the former index 1 the new index 0.
		/// </summary>
		public virtual MetaPLAblauf removeFromAblaeufeIDEV(int b)
		{
			return (MetaPLAblauf)this.ablaeufeIDEV.remove(b);
		}

		public virtual MetaPLAblauf removeFromAblaeufePL(int b)
		{
			return (MetaPLAblauf)this.ablaeufePL.remove(b);
		}

		public virtual MetaDsbObjekt getDsbDaten()
		{
			return dsbDaten;
		}

		public virtual void setDsbDaten(MetaDsbObjekt b)
		{
			this.dsbDaten = b;
		}

		/// <summary>
		/// The iterator runs over the live list. Adding or removing through this object during
		/// iteration makes the Vector iterator fail with ConcurrentModificationException.
		/// </summary>
		public virtual Iterator getAblaeufePL()
		{
			return this.ablaeufePL.iterator();
		}

		public virtual int sizeOfAblaeufePL()
		{
			return this.ablaeufePL.size();
		}

		public virtual Iterator getAblaeufeIDEV()
		{
			return this.ablaeufeIDEV.iterator();
		}

		public virtual int sizeOfAblaeufeIDEV()
		{
			return this.ablaeufeIDEV.size();
		}
	}
}
