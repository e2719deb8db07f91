namespace de.draremex.obtalix.kernpruefung.deuev.basis.parser
{
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using Datensatz = de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using SimpleDatensatz = de.draremex.obtalix.kernpruefung.deuev.basis.model.SimpleDatensatz;

	/// <summary>
	/// Splits a record into its blocks. The subclass fills the switch list (Schalterleiste) with
	/// one entry per block in record order, block and whether it is present; the blocks present
	/// follow each other without gaps, each read by the block parser of the same name
	/// (parser.baustein.BausteinParser + block name). A block that is switched on but missing
	/// reports the block parser's error; a record whose blocks do not add up to its length
	/// reports the length error.
	/// </summary>
	public abstract class AbstractDatensatzParser : java.lang.Object, DatensatzParser
	{
		private const string BAUSTEIN_PARSER = "de.draremex.obtalix.kernpruefung.deuev.parser.baustein.BausteinParser";

		private const int KENNUNG_LAENGE = 4;

		protected internal static readonly java.util.logging.Logger LOG = java.util.logging.Logger.getLogger(ikvm.@internal.ClassLiteral<AbstractDatensatzParser>.Value.getName());

		// The same logger under the name some subclasses use.

		private readonly Fehler laengenFehler;

		private readonly BausteinReihenfolge datensatzBaustein;

		private java.util.List schalterleiste = new java.util.ArrayList();

		private string datensatzWert;

		protected internal AbstractDatensatzParser(Fehler laengenFehler, BausteinReihenfolge datensatzBaustein)
		{
			this.laengenFehler = laengenFehler;
			this.datensatzBaustein = datensatzBaustein;
		}

		/// <summary>
		/// Adds one entry per block of the record to getSchalterleiste().
		/// </summary>
		protected internal abstract void parseSchalterleiste();

		protected internal virtual java.util.List getSchalterleiste()
		{
			return schalterleiste;
		}

		protected internal virtual string getDatensatzWert()
		{
			return datensatzWert;
		}

		public virtual Datensatz parse(string datensatz)
		{
			datensatzWert = datensatz;
			schalterleiste = new java.util.ArrayList();
			parseSchalterleiste();
			java.util.List bausteine = new java.util.ArrayList();
			int offset = 0;
			java.util.Iterator iterator = schalterleiste.iterator();
			while (iterator.hasNext())
			{
				java.util.Map.Entry eintrag = (java.util.Map.Entry)iterator.next();
				if (!((java.lang.Boolean)eintrag.getValue()).booleanValue())
				{
					continue;
				}
				string name = ((BausteinReihenfolge)eintrag.getKey()).getName();
				BausteinParser parser = (BausteinParser)java.lang.Class.forName(BAUSTEIN_PARSER + name).newInstance();
				string rest = offset < datensatz.Length ? datensatz.Substring(offset) : "";
				if (rest.Length < KENNUNG_LAENGE || rest.Substring(0, KENNUNG_LAENGE) != name)
				{
					throw new DatensatzAufbauException("Baustein " + name + " fehlt oder steht an falscher Stelle (Position " + offset + ").", parser.getFehlerBausteinNichtVorhanden());
				}
				int laenge = parser.getLaenge(rest);
				if (laenge > rest.Length)
				{
					throw new DatensatzAufbauException("Baustein " + name + " ist zu kurz (Position " + offset + ").", laengenFehler);
				}
				Baustein baustein = parser.parse(rest.Substring(0, laenge));
				bausteine.add(baustein);
				offset += laenge;
			}
			if (laengenFehler != null && offset != datensatz.Length)
			{
				throw new DatensatzAufbauException("Die Laenge des Datensatzes " + datensatzBaustein.getName() + " ist falsch: " + datensatz.Length + " statt " + offset + ".", laengenFehler);
			}
			return new SimpleDatensatz(bausteine);
		}
	}
}
