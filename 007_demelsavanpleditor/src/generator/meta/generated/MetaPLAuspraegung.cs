/*
 * Extends MetaAuspraegung with kode, hierarchieebene and splvKode, and with an ordered list of
 * child MetaAuspraegung entries. The child type is the base class, so a MetaPLAuspraegung can
 * itself be a child, and the entries can nest into a tree. Visiting goes to visitPLAuspraegung and
 * does not descend into the children itself.
 */
using java.util;

namespace de.melsavan.pleditor.generator.meta.generated
{
	internal class MetaPLAuspraegung : MetaAuspraegung
	{
		private string kode;
		private string hierarchieebene;
		/// <summary>
		/// Created empty in the constructor and never replaced. It keeps insertion order and
		/// accepts duplicates.
		/// </summary>
		private Vector auspraegungen;
		private string splvKode;
		public virtual int sizeOfAuspraegungen()
		{
			return this.auspraegungen.size();
		}

		/// <summary>
		/// The index must lie in 0 to sizeOfAuspraegungen() minus one, or Vector.elementAt throws.
		/// </summary>
		public virtual MetaAuspraegung getFromAuspraegungen(int b)
		{
			return (MetaAuspraegung)this.auspraegungen.elementAt(b);
		}

		public virtual string getKode()
		{
			return kode;
		}

		public virtual Iterator getAuspraegungen()
		{
			return this.auspraegungen.iterator();
		}

		public MetaPLAuspraegung()
		{
			this.kode = null;
			this.hierarchieebene = null;
			this.auspraegungen = new Vector();
			this.splvKode = null;
		}

		public virtual void setKode(string b)
		{
			this.kode = b;
		}

		public virtual string getHierarchieebene()
		{
			return hierarchieebene;
		}

		public virtual void setHierarchieebene(string b)
		{
			this.hierarchieebene = b;
		}

		public virtual void addToAuspraegungen(MetaAuspraegung b)
		{
			this.auspraegungen.add(b);
		}

		/// <summary>
		/// Returns the removed child and shifts every later child down one index.
		/// </summary>
		public virtual MetaAuspraegung removeFromAuspraegungen(int b)
		{
			return (MetaAuspraegung)this.auspraegungen.remove(b);
		}

		public virtual string getSplvKode()
		{
			return splvKode;
		}

		public virtual void setSplvKode(string b)
		{
			this.splvKode = b;
		}

		public override void accept(MetaElementVisitor b)
		{
			b.visitPLAuspraegung(this);
		}
	}
}
