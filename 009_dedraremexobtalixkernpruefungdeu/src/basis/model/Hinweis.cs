/*
 * Creates a Fehler whose kind is switched from FEHLER to HINWEIS.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.basis.model
{

	public class Hinweis : Fehler
	{

		public Hinweis(FehlerNummer fehlerNummer) : base(fehlerNummer)

		{
			this.setFehlerArt(FehlerArt.HINWEIS);
		}

	}

}
