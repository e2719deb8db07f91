/*
 * Describes a kind of record: name, key, an optional MetaEinzelfeld, status, satzlaenge, praefix,
 * kopfPraefix, typen and an ordered list of MetaDsbFeld fields. The constructor starts every
 * reference at null, every number at 0 and the field list empty. The list is read by index or
 * through an iterator, and is changed only through addToFelder and removeFromFelder.
 */
using java.util;

namespace de.melsavan.pleditor.generator.meta.generated
{
	internal class MetaSatzart : MetaBaseMelsavanObjekt
	{
		private string name;
		private string key;
		private MetaEinzelfeld ef;
		/// <summary>
		/// Field order is insertion order. Index-based access sees positions that shift after each
		/// removal.
		/// </summary>
		private Vector felder;
		/// <summary>
		/// Stored and returned unchanged; nothing here checks its range.
		/// </summary>
		private short status;
		private long satzlaenge;
		private string praefix;
		private string kopfPraefix;
		private short typen;
		public virtual string getName()
		{
			return name;
		}

		/// <summary>
		/// The iterator runs over the live Vector. Changing the list through this object while
		/// iterating makes the iterator throw ConcurrentModificationException.
		/// </summary>
		public virtual Iterator getFelder()
		{
			return felder.iterator();
		}

		public virtual MetaEinzelfeld getEf()
		{
			return ef;
		}

		public virtual string getPraefix()
		{
			return praefix;
		}

		public virtual string getKey()
		{
			return key;
		}

		public virtual short getTypen()
		{
			return typen;
		}

		public MetaSatzart()
		{
			this.name = null;
			this.key = null;
			this.ef = null;
			this.felder = new Vector();
			this.status = 0;
			this.satzlaenge = 0L;
			this.praefix = null;
			this.kopfPraefix = null;
			this.typen = 0;
		}

		public virtual void setName(string b)
		{
			this.name = b;
		}

		public virtual void setKey(string b)
		{
			this.key = b;
		}

		public virtual void setEf(MetaEinzelfeld b)
		{
			this.ef = b;
		}

		public virtual int sizeOfFelder()
		{
			return this.felder.size();
		}

		/// <summary>
		/// Throws ArrayIndexOutOfBoundsException unless 0 ≤ b &lt; sizeOfFelder().
		/// </summary>
		public virtual MetaDsbFeld getFromFelder(int b)
		{
			return (MetaDsbFeld)this.felder.elementAt(b);
		}

		/// <summary>
		/// Appends at the end; null and the same field added twice are both kept.
		/// </summary>
		public virtual void addToFelder(MetaDsbFeld b)
		{
			this.felder.add(b);
		}

		/// <summary>
		/// With fields A, B and C, removing index 1 returns B and leaves A at 0 and C at 1.
		/// </summary>
		public virtual MetaDsbFeld removeFromFelder(int b)
		{
			return (MetaDsbFeld)this.felder.remove(b);
		}

		public virtual short getStatus()
		{
			return status;
		}

		public virtual void setStatus(short b)
		{
			this.status = b;
		}

		public virtual long getSatzlaenge()
		{
			return satzlaenge;
		}

		public virtual void setSatzlaenge(long b)
		{
			this.satzlaenge = b;
		}

		public virtual void setPraefix(string b)
		{
			this.praefix = b;
		}

		public virtual string getKopfPraefix()
		{
			return kopfPraefix;
		}

		public virtual void setKopfPraefix(string b)
		{
			this.kopfPraefix = b;
		}

		public virtual void setTypen(short b)
		{
			this.typen = b;
		}

		public override void accept(MetaElementVisitor b)
		{
			b.visitSatzart(this);
		}
	}
}
