/*
 * A plain data node holding a number, name, fachschluessel, langtext and kurztext, each with a
 * getter and setter, which calls visitAuspraegung when visited.
 */
namespace de.melsavan.pleditor.generator.meta.generated
{
	internal class MetaAuspraegung : MetaBaseMelsavanObjekt
	{
		private long nr;
		private string name;
		private string fachschluessel;
		private string langtext;
		private string kurztext;
		public virtual long getNr()
		{
			return nr;
		}

		public virtual string getName()
		{
			return name;
		}

		public virtual string getFachschluessel()
		{
			return fachschluessel;
		}

		public virtual string getLangtext()
		{
			return langtext;
		}

		public virtual string getKurztext()
		{
			return kurztext;
		}

		/// <summary>
		/// Until the setters run, getNr returns 0 and each string getter returns null.
		/// </summary>
		public MetaAuspraegung()
		{
			this.nr = 0L;
			this.name = null;
			this.fachschluessel = null;
			this.langtext = null;
			this.kurztext = null;
		}

		public virtual void setNr(long b)
		{
			this.nr = b;
		}

		public virtual void setName(string b)
		{
			this.name = b;
		}

		public virtual void setFachschluessel(string b)
		{
			this.fachschluessel = b;
		}

		public virtual void setLangtext(string b)
		{
			this.langtext = b;
		}

		public virtual void setKurztext(string b)
		{
			this.kurztext = b;
		}

		/// <summary>
		/// MetaPLAuspraegung overrides this method, so instances of that subclass reach
		/// visitPLAuspraegung instead.
		/// </summary>
		public override void accept(MetaElementVisitor b)
		{
			b.visitAuspraegung(this);
		}
	}
}
