/*
 * Describes a DSB as a MelsavanObjekt extended by descriptive strings, several short codes, a long
 * satzlaenge, a table flag and one MetaDsbComps link. Each field is plain storage: setters assign
 * without checks and getters return the stored value. Until a caller fills the fields, a fresh
 * object has null strings, zero codes and no comps. accept dispatches to visitDsbObjekt rather
 * than the inherited hook, and nothing here visits comps, so the components are reached only
 * through getComps.
 */
namespace de.melsavan.pleditor.generator.meta.generated
{
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class MetaDsbObjekt : MetaMelsavanObjekt
	{
		private string aspName;
		private string bearbeiter;
		private string dsName;
		private string ersteller;
		private string land;
		private string praefix;
		private string zeitraum;
		private string index;
		private string datum;
		private string stand;
		private short efNameLen;
		private short aspBit;
		private short freigegeben;
		private short satzformat;
		private short satztyp;
		/// <summary>
		/// This is the only long-valued field; its setter assigns directly instead of passing
		/// through an int as the short setters do.
		/// </summary>
		private long satzlaenge;
		private short datentyp;
		private string aufgabe;
		private string bemerkung;
		private string sort;
		/// <summary>
		/// Stays null until setComps is called, and getComps returns whatever was last stored, so
		/// readers must allow for null.
		/// </summary>
		private MetaDsbComps comps;
		private short dsbStatus;
		private short dsbTypen;
		private bool tabelleDsb;
		private string evasNummer;
		private string statistikId;
		
		public virtual MetaDsbComps getComps()
		{
			return comps;
		}
		
		public virtual short getSatzformat()
		{
			return satzformat;
		}
		
		public virtual long getSatzlaenge()
		{
			return satzlaenge;
		}
		
		/// <summary>
		/// Because this override exists, a visitor that overrides only visitMelsavanObjekt does not
		/// receive DSB objects, even though this class extends MetaMelsavanObjekt.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 238, 105 })]
		public override void  accept(MetaElementVisitor b)
		{
			b.visitDsbObjekt(this);
		}
		
		/// <summary>
		/// Runs after the MetaMelsavanObjekt constructor has reset the inherited fields. It then
		/// sets every field declared here to null, 0 or false, which equal the language defaults,
		/// so the object starts empty either way.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 107, 136, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 104, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103 })]
		public MetaDsbObjekt() : base()
		{
			aspName = null;
			bearbeiter = null;
			dsName = null;
			ersteller = null;
			land = null;
			praefix = null;
			zeitraum = null;
			index = null;
			datum = null;
			stand = null;
			efNameLen = 0;
			aspBit = 0;
			freigegeben = 0;
			satzformat = 0;
			satztyp = 0;
			satzlaenge = 0;
			datentyp = 0;
			aufgabe = null;
			bemerkung = null;
			sort = null;
			comps = null;
			dsbStatus = 0;
			dsbTypen = 0;
			tabelleDsb = false;
			evasNummer = null;
			statistikId = null;
		}
		
		public virtual string getAspName()
		{
			return aspName;
		}
		
		public virtual void  setAspName(string b)
		{
			aspName = b;
		}
		
		public virtual string getBearbeiter()
		{
			return bearbeiter;
		}
		
		public virtual void  setBearbeiter(string b)
		{
			bearbeiter = b;
		}
		
		public virtual string getDsName()
		{
			return dsName;
		}
		
		public virtual void  setDsName(string b)
		{
			dsName = b;
		}
		
		public virtual string getErsteller()
		{
			return ersteller;
		}
		
		public virtual void  setErsteller(string b)
		{
			ersteller = b;
		}
		
		public virtual string getLand()
		{
			return land;
		}
		
		public virtual void  setLand(string b)
		{
			land = b;
		}
		
		public virtual string getPraefix()
		{
			return praefix;
		}
		
		public virtual void  setPraefix(string b)
		{
			praefix = b;
		}
		
		public virtual string getZeitraum()
		{
			return zeitraum;
		}
		
		public virtual void  setZeitraum(string b)
		{
			zeitraum = b;
		}
		
		public virtual string getIndex()
		{
			return index;
		}
		
		public virtual void  setIndex(string b)
		{
			index = b;
		}
		
		public virtual string getDatum()
		{
			return datum;
		}
		
		public virtual void  setDatum(string b)
		{
			datum = b;
		}
		
		public virtual string getStand()
		{
			return stand;
		}
		
		public virtual void  setStand(string b)
		{
			stand = b;
		}
		
		public virtual short getEfNameLen()
		{
			return efNameLen;
		}
		
		public virtual void  setEfNameLen(short b)
		{
			// Widening to int and narrowing back to short returns the same value for every short
			// input, for example -5 stays -5 and 32767 stays 32767. No range check or overflow
			// occurs here, and the other short setters follow the same pattern.
			int n = b;
			efNameLen = (short) n;
		}
		
		public virtual short getAspBit()
		{
			return aspBit;
		}
		
		public virtual void  setAspBit(short b)
		{
			int n = b;
			aspBit = (short) n;
		}
		
		public virtual short getFreigegeben()
		{
			return freigegeben;
		}
		
		public virtual void  setFreigegeben(short b)
		{
			int n = b;
			freigegeben = (short) n;
		}
		
		public virtual void  setSatzformat(short b)
		{
			int n = b;
			satzformat = (short) n;
		}
		
		public virtual short getSatztyp()
		{
			return satztyp;
		}
		
		public virtual void  setSatztyp(short b)
		{
			int n = b;
			satztyp = (short) n;
		}
		
		/// <summary>
		/// Accepts any long; no lower bound is enforced, so a negative length is stored as given.
		/// </summary>
		public virtual void  setSatzlaenge(long b)
		{
			satzlaenge = b;
		}
		
		public virtual short getDatentyp()
		{
			return datentyp;
		}
		
		public virtual void  setDatentyp(short b)
		{
			int n = b;
			datentyp = (short) n;
		}
		
		public virtual string getAufgabe()
		{
			return aufgabe;
		}
		
		public virtual void  setAufgabe(string b)
		{
			aufgabe = b;
		}
		
		public virtual string getBemerkung()
		{
			return bemerkung;
		}
		
		public virtual void  setBemerkung(string b)
		{
			bemerkung = b;
		}
		
		public virtual string getSort()
		{
			return sort;
		}
		
		public virtual void  setSort(string b)
		{
			sort = b;
		}
		
		/// <summary>
		/// Replaces the previous link; passing null clears it.
		/// </summary>
		public virtual void  setComps(MetaDsbComps b)
		{
			comps = b;
		}
		
		public virtual short getDsbStatus()
		{
			return dsbStatus;
		}
		
		public virtual void  setDsbStatus(short b)
		{
			int n = b;
			dsbStatus = (short) n;
		}
		
		public virtual short getDsbTypen()
		{
			return dsbTypen;
		}
		
		public virtual void  setDsbTypen(short b)
		{
			int n = b;
			dsbTypen = (short) n;
		}
		
		public virtual bool getTabelleDsb()
		{
			return tabelleDsb;
		}
		
		public virtual void  setTabelleDsb(bool b)
		{
			// The 1/0 round trip leaves the flag exactly as passed.
			int isJavaTrue = (b)?1:0;
			tabelleDsb = isJavaTrue != 0;
		}
		
		public virtual string getEvasNummer()
		{
			return evasNummer;
		}
		
		public virtual void  setEvasNummer(string b)
		{
			evasNummer = b;
		}
		
		public virtual string getStatistikId()
		{
			return statistikId;
		}
		
		public virtual void  setStatistikId(string b)
		{
			statistikId = b;
		}
	}
}
