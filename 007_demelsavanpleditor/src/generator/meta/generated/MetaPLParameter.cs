/*
 * Stores the description of one parameter: name, text, type code, length, a list flag and a
 * dimension string. Each has a getter and setter, and accept forwards to a MetaElementVisitor's
 * visitPLParameter.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace de.melsavan.pleditor.generator.meta.generated
{
	[Modifiers(Modifiers.Super, true)]
	internal class MetaPLParameter : MetaBaseMelsavanObjekt
	{
		private string name;

		private string beschreibung;

		private short typ;

		private long laenge;

		private bool liste;

		private string dimension;

		public virtual string getName()
		{
			return name;
		}

		public virtual short getTyp()
		{
			return typ;
		}

		public virtual string getDimension()
		{
			return dimension;
		}

		public virtual long getLaenge()
		{
			return laenge;
		}

		public virtual bool getListe()
		{
			return liste;
		}

		public virtual string getBeschreibung()
		{
			return beschreibung;
		}

		/// <summary>
		/// Starts with null strings, a type and length of 0, and the list flag false.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			8, 136, 103, 103, 103, 104, 103, 103
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public MetaPLParameter()
		{
			MetaPLParameter b = this;
			name = null;
			beschreibung = null;
			typ = 0;
			laenge = 0L;
			liste = false;
			dimension = null;
		}

		public virtual void setName(string b)
		{
			name = b;
		}

		public virtual void setBeschreibung(string b)
		{
			beschreibung = b;
		}

		/// <summary>
		/// The round trip through int keeps any short unchanged.
		/// </summary>
		public virtual void setTyp(short b)
		{
			int c = b;
			typ = (short)c;
		}

		public virtual void setLaenge(long b)
		{
			laenge = b;
		}

		/// <summary>
		/// Converting to 1 or 0 and back leaves the flag as passed, so true stays true and false
		/// stays false.
		/// </summary>
		public virtual void setListe(bool b)
		{
			int c = b ? 1 : 0;
			liste = (uint)c != 0U;
		}

		public virtual void setDimension(string b)
		{
			dimension = b;
		}

		[LineNumberTable(new byte[]
		{
			119, 105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void accept(MetaElementVisitor b)
		{
			b.visitPLParameter(this);
		}
	}
}
