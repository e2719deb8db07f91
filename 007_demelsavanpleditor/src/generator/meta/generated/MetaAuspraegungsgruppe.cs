/*
 * Holds the editable properties of one group as plain fields and exposes each through a getter and
 * setter pair. A MetaElementVisitor processes the group through accept. The only nested object is
 * a MetaAuspraegungsgruppeComps reached by getAuspraegungsComps. It is not created here, so it
 * stays null until setAuspraegungsComps runs.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace de.melsavan.pleditor.generator.meta.generated
{
	[Modifiers(Modifiers.Super, true)]
	internal class MetaAuspraegungsgruppe : MetaMelsavanObjekt
	{
		private string text;

		private string genesis;

		private long posAnzahl;

		private short typ;

		private short status;

		/// <summary>
		/// Null after construction, so callers of getAuspraegungsComps must check for null or call
		/// setAuspraegungsComps first.
		/// </summary>
		private MetaAuspraegungsgruppeComps auspraegungsComps;

		private string gridWidth;

		private string tiefe;

		public virtual MetaAuspraegungsgruppeComps getAuspraegungsComps()
		{
			return auspraegungsComps;
		}

		/// <summary>
		/// Double dispatch: the visitor's visitAuspraegungsgruppe receives this object with its
		/// concrete type, so each visitor decides what to do with a group. A null visitor throws
		/// NullReferenceException.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 103, 105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void accept(MetaElementVisitor b)
		{
			b.visitAuspraegungsgruppe(this);
		}

		/// <summary>
		/// Sets every field to the value the runtime gives by default, so a new group has null
		/// strings, zero numbers and no components object.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			22, 136, 103, 103, 104, 103, 103, 103, 103, 103
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public MetaAuspraegungsgruppe()
		{
			MetaAuspraegungsgruppe b = this;
			text = null;
			genesis = null;
			posAnzahl = 0L;
			typ = 0;
			status = 0;
			auspraegungsComps = null;
			gridWidth = null;
			tiefe = null;
		}

		public virtual string getText()
		{
			return text;
		}

		public virtual void setText(string b)
		{
			text = b;
		}

		public virtual string getGenesis()
		{
			return genesis;
		}

		public virtual void setGenesis(string b)
		{
			genesis = b;
		}

		public virtual long getPosAnzahl()
		{
			return posAnzahl;
		}

		public virtual void setPosAnzahl(long b)
		{
			posAnzahl = b;
		}

		public virtual short getTyp()
		{
			return typ;
		}

		/// <summary>
		/// Widening to int and narrowing back leaves the value unchanged, so any short is stored as
		/// given.
		/// </summary>
		public virtual void setTyp(short b)
		{
			int c = b;
			typ = (short)c;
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

		public virtual void setAuspraegungsComps(MetaAuspraegungsgruppeComps b)
		{
			auspraegungsComps = b;
		}

		public virtual string getGridWidth()
		{
			return gridWidth;
		}

		public virtual void setGridWidth(string b)
		{
			gridWidth = b;
		}

		public virtual string getTiefe()
		{
			return tiefe;
		}

		public virtual void setTiefe(string b)
		{
			tiefe = b;
		}
	}
}
