/*
 * Holds the record shared by all the subclasses shown: a name, a freigabe status code, two
 * standort ids, creation, change and freigabe users and dates kept as strings, a freigabe log, a
 * description, a comment and three flags. Dates are plain text with no parsing or format check, so
 * any string, including null, is accepted. The subclasses shown here add their own fields and
 * override accept, so visitMelsavanObjekt is reached only by instances whose class keeps this
 * dispatch.
 */
namespace de.melsavan.pleditor.generator.meta.generated
{
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class MetaMelsavanObjekt : MetaBaseMelsavanObjekt
	{
		/// <summary>
		/// Separate from the name fields of MetaRawDataSet and MetaTBMaterialReferenz, which do not
		/// extend this class.
		/// </summary>
		private string name;
		/// <summary>
		/// Stored as a short code with no range check; it is 0 after construction.
		/// </summary>
		private short freigabeStatus;
		private short standortId;
		private short creationStandortID;
		private string createUser;
		/// <summary>
		/// Kept as text, so any comparing or ordering of dates depends on the format that callers
		/// write.
		/// </summary>
		private string createDate;
		private string changeUser;
		private string changeDate;
		private string freigabeUser;
		private string freigabeDate;
		private string freigabeLog;
		private string beschreibung;
		private string kommentar;
		private bool passwortschutz;
		private bool verbundobjekt;
		private bool dokumentiert;
		
		public virtual string getName()
		{
			return name;
		}
		
		/// <summary>
		/// Double dispatch: the visitor sees this object only through visitMelsavanObjekt, and
		/// subclasses replace that call with their own.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 26, 105 })]
		public override void  accept(MetaElementVisitor b)
		{
			b.visitMelsavanObjekt(this);
		}
		
		public virtual string getBeschreibung()
		{
			return beschreibung;
		}
		
		public virtual string getKommentar()
		{
			return kommentar;
		}
		
		public virtual short getFreigabeStatus()
		{
			return freigabeStatus;
		}
		
		/// <summary>
		/// Resets every field declared here after the MetaBaseMelsavanObjekt constructor has run;
		/// subclass constructors then reset their own fields afterwards.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 65, 136, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103 })]
		public MetaMelsavanObjekt() : base()
		{
			name = null;
			freigabeStatus = 0;
			standortId = 0;
			creationStandortID = 0;
			createUser = null;
			createDate = null;
			changeUser = null;
			changeDate = null;
			freigabeUser = null;
			freigabeDate = null;
			freigabeLog = null;
			beschreibung = null;
			kommentar = null;
			passwortschutz = false;
			verbundobjekt = false;
			dokumentiert = false;
		}
		
		public virtual void  setName(string b)
		{
			name = b;
		}
		
		public virtual void  setFreigabeStatus(short b)
		{
			// Passes the short through an int without changing it, so any value from -32768 to
			// 32767 is stored exactly.
			int n = b;
			freigabeStatus = (short) n;
		}
		
		public virtual short getStandortId()
		{
			return standortId;
		}
		
		public virtual void  setStandortId(short b)
		{
			int n = b;
			standortId = (short) n;
		}
		
		public virtual short getCreationStandortID()
		{
			return creationStandortID;
		}
		
		public virtual void  setCreationStandortID(short b)
		{
			int n = b;
			creationStandortID = (short) n;
		}
		
		public virtual string getCreateUser()
		{
			return createUser;
		}
		
		public virtual void  setCreateUser(string b)
		{
			createUser = b;
		}
		
		public virtual string getCreateDate()
		{
			return createDate;
		}
		
		public virtual void  setCreateDate(string b)
		{
			createDate = b;
		}
		
		public virtual string getChangeUser()
		{
			return changeUser;
		}
		
		public virtual void  setChangeUser(string b)
		{
			changeUser = b;
		}
		
		public virtual string getChangeDate()
		{
			return changeDate;
		}
		
		public virtual void  setChangeDate(string b)
		{
			changeDate = b;
		}
		
		public virtual string getFreigabeUser()
		{
			return freigabeUser;
		}
		
		public virtual void  setFreigabeUser(string b)
		{
			freigabeUser = b;
		}
		
		public virtual string getFreigabeDate()
		{
			return freigabeDate;
		}
		
		public virtual void  setFreigabeDate(string b)
		{
			freigabeDate = b;
		}
		
		public virtual string getFreigabeLog()
		{
			return freigabeLog;
		}
		
		public virtual void  setFreigabeLog(string b)
		{
			freigabeLog = b;
		}
		
		public virtual void  setBeschreibung(string b)
		{
			beschreibung = b;
		}
		
		public virtual void  setKommentar(string b)
		{
			kommentar = b;
		}
		
		public virtual bool getPasswortschutz()
		{
			return passwortschutz;
		}
		
		public virtual void  setPasswortschutz(bool b)
		{
			// Only stores the flag; nothing in this class reads it except getPasswortschutz, which
			// returns it as set.
			int isJavaTrue = (b)?1:0;
			passwortschutz = isJavaTrue != 0;
		}
		
		public virtual bool getVerbundobjekt()
		{
			return verbundobjekt;
		}
		
		public virtual void  setVerbundobjekt(bool b)
		{
			int isJavaTrue = (b)?1:0;
			verbundobjekt = isJavaTrue != 0;
		}
		
		public virtual bool getDokumentiert()
		{
			return dokumentiert;
		}
		
		public virtual void  setDokumentiert(bool b)
		{
			int isJavaTrue = (b)?1:0;
			dokumentiert = isJavaTrue != 0;
		}
	}
}
