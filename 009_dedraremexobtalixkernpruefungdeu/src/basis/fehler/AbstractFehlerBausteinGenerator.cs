using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.fehler
{
	/// <summary> Baut die Fehler in einen mittels Trennzeichen begrenzte Zeichenfolge
	/// 
	/// Die Fehlerbausteine haben eine feste Länge
	/// (siehe Datensatzbeschreibung).
	/// </summary>
	public abstract class AbstractFehlerBausteinGenerator : System.Object
	{
		/// <summary> Gibt die Fehlerliste zurück.
		/// 
		/// </summary>
		/// <returns> fehlerliste
		/// </returns>
		
		/// <summary> Die gefundenen Fehler.
		/// 
		/// </summary>
		
		[System.NonSerialized]
		private java.util.List fehlerListe;
		
		[System.NonSerialized]
		private de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.FehlertexteManager fehlertexteManager;
		
		/// <summary> Max. erlaubte Länge des Fehlerbausteins.
		/// 
		/// </summary>
		
		[System.NonSerialized]
		private int maxLaenge;
		
		/// <summary> Der Index des Fehlerkennzeichens bei den Bausteinen - muss für jeden Baustein passend
		/// festgelegt werden.
		/// </summary>
		public const int INDEX_FEHLER_KENNZ = 61;
		
		/// <summary> Der Index der Anzahl der Fehler - muss bei Bausteinen abgelegt werden.
		/// </summary>
		public const int INDEX_ANZAHL_FEHLER = 62;
		
		/// <summary> OBTALIX Konstruktor.
		/// 
		/// </summary>
		/// <param name="fehlerListe">        Die Fehlerliste, welche in generiereFehlerbausteine
		/// zu Fehlerbausteinen generiert werden soll.
		/// </param>
		/// <param name="fehlertexteDateiname">Der Dateiname, woher die Fehlertexte gelesen werden müssen.
		/// </param>
		/// <param name="maxLaenge">          Die max. erlaubte Länge des Bausteins. Wenn die erlaubte Länge
		/// überschritten wird, wird der Baustein unterhalb gekürzt.
		/// </param>
		public AbstractFehlerBausteinGenerator(java.util.List fehlerListe, System.String fehlertexteDateiname, int maxLaenge)
			: base()
		{
			// The list is kept as passed in, so later changes by the caller show up in
			// getFehlerListe.
			this.fehlerListe = fehlerListe;
			this.maxLaenge = maxLaenge;
			// The text manager is fetched once per generator, using the given file name.
			fehlertexteManager = de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.FehlertexteManager.getInstance(fehlertexteDateiname);
		}
		
		/// <summary> Generiert die Fehlerbausteine
		/// 
		/// </summary>
		/// <param name="dn">Der Datensatzname.
		/// </param>
		/// <returns> Der Fehlerbaustein als String oder ein Leerstring falls keine Fehler
		/// vorhanden sind.
		/// </returns>
		public abstract System.String generiereFehlerbausteine(de.draremex.obtalix.kernpruefung.deuev.basis.model.DatensatzName dn);
		
		/// <summary> Holt den Fehlertext durch den Fehler-Manager und formatiert
		/// anschließend den Baustein. Baustein muss nach dem L-Datensatz definiert
		/// sein.
		/// </summary>
		/// <param name="fehler">Fehler, welche an den FehlertexteManager gesendet wird
		/// um einen Fehlerbaustein zu generieren.
		/// </param>
		/// <returns> Baustein, welcher dann in den Datensatz geschrieben wird.
		/// </returns>
		/// <throws>  FehlerTextNichtVorhandenException wenn auf einen Fehler nicht zugegriffen werden kann. </throws>
		/// <throws>  WertelistenException bei einem generellem Ex. </throws>
		protected internal virtual System.String zuFehlerbaustein(de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler fehler)
		{
			// A block is the name of BausteinName.DBFE followed by the error text. Whether cut or
			// padded, it always comes back exactly maxLaenge characters long.
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append(de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.DBFE.name());


			System.String num = fehler.getFehlerNummer().getNummer();
			System.String fehlerText = fehlertexteManager.getFehlertext(num);

			// A missing text stops generation with an exception instead of writing an empty block.
			// The message names the error number.
			if (fehlerText == null)
			{
				System.String error = new System.Text.StringBuilder().Append("Fehlertext für die Fehlernummer ").Append(num).Append(" fehlt.").ToString();

				throw new FehlerTextNichtVorhandenException(error);
			}
			else
			{
				sb.Append(fehlerText);
			}

			// A block that is too long loses its end. For example, with maxLaenge 50 a
			// 58-character block loses its last 8 characters.
			if (sb.Length > maxLaenge)
			{
				sb = new System.Text.StringBuilder(sb.ToString().Substring(0, (System.Math.Min(maxLaenge, sb.ToString().Length)) - (0)));
				return sb.ToString();
			}

			// A block that is too short is padded with trailing blanks up to maxLaenge.
			while (sb.Length < maxLaenge)
			{
				sb.Append(" ");
			}

			return sb.ToString();
		}

		public virtual java.util.List getFehlerListe()
		{
			return fehlerListe;
		}
	}
}
