/*
 * Builds a sequence of pattern items from a list of date-mask expressions, and each item prints
 * itself into a buffer. Each instance keeps a fixed set of date tokens and separators. When an
 * item prints, a value in that set is written as it is, any other value is wrapped in single
 * quotes, and the item then hands over to its successor.
 */
namespace de.melsavan.pleditor.generator.masken
{
	class DatumAusdruckList : AbstractAusdruckList
	{
		private java.util.HashSet pattern;
		internal class DatumRegularExpression : AbstractPatternItem
		{
			internal DatumAusdruckList outerDatumAusdruckList;
			public DatumRegularExpression(DatumAusdruckList outerDatumAusdruckList, AbstractPatternItem vorgaenger, string abhaengigkeitKonstante) : base(vorgaenger, abhaengigkeitKonstante, true)
			{
				this.outerDatumAusdruckList = outerDatumAusdruckList;
			}

			protected internal override void printKann(java.lang.StringBuffer regEx)
			{
			}

			protected internal override void printMuss(java.lang.StringBuffer regEx)
			{
				// Example: "dd" is written unchanged, "Uhr" becomes 'Uhr' and "o'clock" becomes
				// 'o''clock', since each embedded quote is doubled.
				if (DatumAusdruckList.gibPatternMenge(outerDatumAusdruckList).contains(value))
				{
					regEx.append(value);
				}
				else
				{
					regEx.append('\'');
					regEx.append(value.Replace("'", "''"));
					regEx.append('\'');
				}

				if (next != null)
				{
					next.print(regEx);
				}
			}
		}

		public DatumAusdruckList()
		{
			pattern = new java.util.HashSet();
			pattern.add("yy");
			pattern.add("yyyy");
			pattern.add("MM");
			pattern.add("dd");
			pattern.add("HH");
			pattern.add("ss");
			pattern.add("mm");
			pattern.add(".");
			pattern.add(":");
			pattern.add(" ");
			pattern.add("/");
		}
		static internal java.util.HashSet gibPatternMenge(DatumAusdruckList instance)
		{
			return instance.pattern;
		}

		protected internal override AbstractPatternItem erzeugePatternItem(int anzahlNullAus, int anzahlZifferAus)
		{
			DatumRegularExpression regExp = null, regEx = null;
			// Each item gets the one created before it as its predecessor, and only the first is
			// returned. An empty expression list yields null.
			for (int i = 0; i < ausdruecke.size(); i++)
			{
				regEx = new DatumRegularExpression(this, regEx, ((string)ausdruecke.get(i)));
				if (i == 0)
				{
					regExp = regEx;
				}
			}

			return regExp;
		}
	}
}
