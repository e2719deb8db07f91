/*
 * Describes one mapping with these parts: a MetaThemenbereich and a MetaDsbObjekt reference, an
 * ordered Vector of MetaMappingElement entries, a status code, an XML string and four code strings
 * for the source and target side before and after. The constructor creates the empty list and
 * leaves every reference and string null. Fields change only through the setters and the list
 * methods, and accept hands the object to a MetaElementVisitor's visitMapping.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace de.melsavan.pleditor.generator.meta.generated
{
	[Modifiers(Modifiers.Super, true)]
	internal class MetaMapping : MetaMelsavanObjekt
	{
		private MetaThemenbereich themenbereich;

		private MetaDsbObjekt dSB;

		/// <summary>
		/// Created in the constructor and never replaced, so the size, get, add and remove methods
		/// never meet a null list.
		/// </summary>
		private java.util.Vector mappingliste;

		private short status;

		/// <summary>
		/// Kept apart from mappingliste: setting this string does not touch the list, and adding
		/// elements does not update it, so nothing here keeps the two in step.
		/// </summary>
		private string mappinglisteXml;

		private string sourcePrecode;

		private string targetPrecode;

		private string sourcePostcode;

		private string targetPostcode;

		/// <summary>
		/// The iterator comes straight from the Vector. Changing the list through add or remove
		/// while iterating makes the next call to next throw ConcurrentModificationException.
		/// </summary>
		[LineNumberTable(143), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.Iterator getMappingliste()
		{
			return mappingliste.iterator();
		}

		public virtual MetaThemenbereich getThemenbereich()
		{
			return themenbereich;
		}

		public virtual MetaDsbObjekt getDSB()
		{
			return dSB;
		}

		[LineNumberTable(new byte[]
		{
			160, 167, 105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void accept(MetaElementVisitor b)
		{
			b.visitMapping(this);
		}

		[LineNumberTable(new byte[]
		{
			41, 136, 103, 103, 107, 103, 103, 103, 103, 103,
			103
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public MetaMapping()
		{
			MetaMapping b = this;
			themenbereich = null;
			dSB = null;
			mappingliste = new java.util.Vector();
			status = 0;
			mappinglisteXml = null;
			sourcePrecode = null;
			targetPrecode = null;
			sourcePostcode = null;
			targetPostcode = null;
		}

		public virtual void setThemenbereich(MetaThemenbereich b)
		{
			themenbereich = b;
		}

		public virtual void setDSB(MetaDsbObjekt b)
		{
			dSB = b;
		}

		[LineNumberTable(152), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfMappingliste()
		{
			return mappingliste.size();
		}

		/// <summary>
		/// Valid indexes run from 0 to sizeOfMappingliste minus 1; any other index makes elementAt
		/// throw ArrayIndexOutOfBoundsException.
		/// </summary>
		[LineNumberTable(160), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaMappingElement getFromMappingliste(int b)
		{
			return (MetaMappingElement)mappingliste.elementAt(b);
		}

		[LineNumberTable(new byte[]
		{
			118, 109
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addToMappingliste(MetaMappingElement b)
		{
			mappingliste.add(b);
		}

		/// <summary>
		/// Shifts later elements down: with three elements, removing index 0 returns the first one,
		/// and the old index 1 becomes index 0.
		/// </summary>
		[LineNumberTable(177), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaMappingElement removeFromMappingliste(int b)
		{
			return (MetaMappingElement)mappingliste.remove(b);
		}

		public virtual short getStatus()
		{
			return status;
		}

		public virtual void setStatus(short b)
		{
			int c = b;
			status = (short)c;
		}

		public virtual string getMappinglisteXml()
		{
			return mappinglisteXml;
		}

		public virtual void setMappinglisteXml(string b)
		{
			mappinglisteXml = b;
		}

		public virtual string getSourcePrecode()
		{
			return sourcePrecode;
		}

		public virtual void setSourcePrecode(string b)
		{
			sourcePrecode = b;
		}

		public virtual string getTargetPrecode()
		{
			return targetPrecode;
		}

		public virtual void setTargetPrecode(string b)
		{
			targetPrecode = b;
		}

		public virtual string getSourcePostcode()
		{
			return sourcePostcode;
		}

		public virtual void setSourcePostcode(string b)
		{
			sourcePostcode = b;
		}

		public virtual string getTargetPostcode()
		{
			return targetPostcode;
		}

		public virtual void setTargetPostcode(string b)
		{
			targetPostcode = b;
		}
	}
}
