namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;

	/// <summary>
	/// Passes when the trimmed value is an e-mail address: one @, a local part of letters, digits
	/// and the signs ! # $ % &amp; ' * + / = ? ^ _ { | } ~ - (dots between), and a domain of
	/// dot-separated labels with a top-level part of at least two letters; an empty value passes.
	/// </summary>
	public class PruefungEmail : AbstractPruefung
	{
		private static readonly java.util.regex.Pattern EMAIL = java.util.regex.Pattern.compile("[A-Za-z0-9!#$%&'*+/=?^_{|}~-]+(\\.[A-Za-z0-9!#$%&'*+/=?^_{|}~-]+)*@([A-Za-z0-9]([A-Za-z0-9-]*[A-Za-z0-9])?\\.)+[A-Za-z]{2,}");

		public PruefungEmail(Feld feld) : base(feld)
		{
		}

		public override bool pruefe()
		{
			if (getFeld() == null || getFeld().getTrimmedValue() == null)
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >E-Mail-Adresse< Wert des Feldes fehlt.");
			}
			string wert = getFeld().getTrimmedValue();
			return wert.Length == 0 || EMAIL.matcher(java.lang.CharSequence.Cast(wert)).matches();
		}
	}
}
