namespace de.draremex.obtalix.kernpruefung.deuev.fehler
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using DatensatzName = de.draremex.obtalix.kernpruefung.deuev.basis.model.DatensatzName;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using FehlerArt = de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerArt;
	using FehlerNummer = de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer;
	using FehlerTextNichtVorhandenException = de.draremex.obtalix.kernpruefung.deuev.basis.fehler.FehlerTextNichtVorhandenException;
	using AbstractFehlerBausteinGenerator = de.draremex.obtalix.kernpruefung.deuev.basis.fehler.AbstractFehlerBausteinGenerator;
	using FehlerNummerDSAE = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSAE;
	using FehlerNummerDSBD = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSBD;
	using FehlerNummerDSKO = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO;
	using FehlerNummerDSME = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME;
	using FehlerNummerDSVV = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSVV;
	using ReturnCodesDeuev = de.draremex.obtalix.kernpruefung.deuev.model.ReturnCodesDeuev;
	using WertelistenException = de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException;
	using StringBuilder = java.lang.StringBuilder;
	using Integer = java.lang.Integer;
	using ArrayList = java.util.ArrayList;
	using Iterator = java.util.Iterator;
	using List = java.util.List;

	/// <summary>
	/// Dieser Generator erstellt Fehler-Datensaetze fuer DEÜV-DE: Systemfehler (DSAE), Fehlerbausteine (DSAN) sowie Speicherung mit Kennzeichen Fehler (DSKO).
	/// </summary>
	public class FehlerBausteinGenerator : AbstractFehlerBausteinGenerator
	{
		// Zeichenposition im Bereich 1 fuer das Setzen der Kennziffer, ob DEUeV fehlerfrei/mit Fehler/mit Hinweis ist
		public const string FEHLER_KENNZ_FEHLERFREI = "0";

		/// <summary>
		/// Name der Properties-Datei im WEB-INF, aus welcher die Fehlertexte geladen werden (Pfad ab Top-Verzeichnis des Jar / der Source-Datei).
		/// </summary>
		private const string FEHLERTEXTE_DATEINAME = "/de/draremex/obtalix/kernpruefung/deuev/wertelisten/fehlertexte.properties";
		/// <summary>
		/// Maximum line length handed to the base generator for the message blocks.
		/// </summary>
		private const int MAX_LAENGE = 76;

		/// <summary>
		/// Fehler mit Fehlerart <seealso cref="FehlerArt#FEHLER"/> .
		/// </summary>
		[NonSerialized]
		private List fehlerListe;
		/// <summary>
		/// Fehler mit Fehlerart <seealso cref="FehlerArt#HINWEIS"/> .
		/// </summary>
		[NonSerialized]
		private List hinweisListe;
		[NonSerialized]
		private string datensatzWert;

		/// <summary>
		/// Cap on message slots per record. The eighth and lower slots hold real messages and the
		/// ninth is always the overflow notice, so the count written never exceeds this.
		/// </summary>
		private const int ANZ_FEHLER = 9; // maximale Anzahl Fehler im Datensatz

		/// <summary>
		/// Erstellt den generischen Fehler-Generator. </summary>
		/// <param name="datensatzWert"> {@code not null} </param>
		/// <param name="fehlerListe"> {@code not null} </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FehlerBausteinGenerator(string datensatzWert, List fehlerListe) : base(fehlerListe, "/de/draremex/obtalix/kernpruefung/deuev/wertelisten/fehlertexte.properties", MAX_LAENGE)
		{
			// Must run before generating output, because every later step reads only the two split
			// lists and never the list passed in.
			splitFehlerliste(fehlerListe);
			this.datensatzWert = datensatzWert;
		}

		/// <summary>
		/// Generiert den Fehler-Datensatz mit Systemfehlern, DB-Nummer, Kennzeichen und Fehlerbausteine etc.
		/// </summary>
		/// <param name="datensatzName"> Datensatzname des zu pruefenden Datensatzes </param>
		/// <returns> den Fehler-Datensatz (inkl. Datenbaustein und Baustein mit Fehlern/Hinweisen) </returns>
		/// <exception cref="FehlerTextNichtVorhandenException"> wenn zu einem Fehler kein Text gefunden wurde. </exception>
		/// <exception cref="WertelistenException"> falls keine Fehlerliste uebergeben wird und keine Defaults vorhanden sind. </exception>
		// CheckStyle: MethodLength OFF
		// CheckStyle: CyclomaticComplexity OFF
		// CheckStyle: MagicNumber OFF
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string generiereFehlerbausteine(DatensatzName datensatzName)
		{
			// The output starts as a copy of the checked record. Flags are written into it at
			// fixed positions and message blocks are appended after it.
			StringBuilder fehlerDatensatz = new StringBuilder(datensatzWert);

			// Fehlerliste angehängt?
			List alleMeldungen = null;
			// Stays 1 only when there are errors and no hints. It selects which overflow notice an
			// DSME record gets.
			int nurFehler = 0;
			if (fehlerListe.size() > 0)
			{
				alleMeldungen = fehlerListe;
				// Index 61 is the 62nd character. It becomes 1 when errors exist, and the hint
				// branch below may overwrite it with 3.
				fehlerDatensatz.replace(61, 62, "1"); // Kennzahl auf '1', da auch ein Fehler vorhanden ist
				nurFehler = 1;
			}

			// Hinweisliste angehängt?
			if (hinweisListe.size() > 0)
			{
				if (alleMeldungen != null)
				{
					// This appends the hints into the error list field itself, so after this call
					// the error list also holds the hints.
					alleMeldungen.addAll(hinweisListe);
				}
				else
				{
					alleMeldungen = hinweisListe;
				}
				// Any hint sets the flag to 3, even when errors are present, and also clears
				// nurFehler.
				fehlerDatensatz.replace(61, 62, "3"); // Kennzahl auf '3'
				nurFehler = 0;
			}

			// Meldungen (Fehler und/oder Hinweise) sind vorhanden
			if (alleMeldungen != null)
			{
				// Example: 12 messages give a count of 9 at index 62, which is one character
				// because ANZ_FEHLER is a single digit.
				int anzMeldungen = alleMeldungen.size();
				// Anzahl der Fehler im Datensatz auf maximale Größe prüfen
				if (anzMeldungen > ANZ_FEHLER)
				{
					anzMeldungen = ANZ_FEHLER;
				}
				// Kennzahl an Stelle 63 auf gespeicherte Anzahl setzen
				fehlerDatensatz.replace(62, 63, Integer.toString(anzMeldungen));

				int schleifenZaehler = 0;
				Iterator iterator = alleMeldungen.iterator();
				while (iterator.hasNext())
				{
					Fehler meldung = (Fehler) iterator.next();
					// Only the first eight messages are appended as blocks. From the ninth message
					// onward, nothing more is appended except the overflow notice.
					if (schleifenZaehler < 8)
					{
						fehlerDatensatz.append(zuFehlerbaustein(meldung));
					}
					// When the counter reaches nine, an overflow notice is appended and the loop
					// stops. This happens with exactly nine messages as well, in which case the
					// ninth block is the notice rather than the ninth message.
					schleifenZaehler++;

					// Nachhängen des Fehler-/Hinweis-Systemfehler
					if (schleifenZaehler == ANZ_FEHLER)
					{
						// Each record type has its own overflow notice. A record type not listed
						// here gets no notice, but the loop still stops.
						if (datensatzName == DatensatzName.DSKO)
						{
							fehlerDatensatz.append(zuFehlerbaustein(new Fehler(FehlerNummerDSKO.DSKO920)));
						}
						else if (datensatzName == DatensatzName.DSBD)
						{
							fehlerDatensatz.append(zuFehlerbaustein(new Fehler(FehlerNummerDSBD.DSBD920)));
						}
						else if (datensatzName == DatensatzName.DSME)
						{
							// For DSME records, an error-only list and a list that contains hints
							// get different notices.
							if (nurFehler != 0)
							{
								fehlerDatensatz.append(zuFehlerbaustein(new Fehler(FehlerNummerDSME.DSME920)));
							}
							else
							{
								fehlerDatensatz.append(zuFehlerbaustein(new Fehler(FehlerNummerDSME.DSME922)));
							}
						}
						else if (datensatzName == DatensatzName.DSAE)
						{
							fehlerDatensatz.append(zuFehlerbaustein(new Fehler(FehlerNummerDSAE.DSAE920)));
						}
						else if (datensatzName == DatensatzName.DSVV)
						{
							fehlerDatensatz.append(zuFehlerbaustein(new Fehler(FehlerNummerDSVV.DSVV920)));
						}
						break;
					}
				}
			}
			return fehlerDatensatz.toString();
		}
		// CheckStyle: MethodLength ON
		// CheckStyle: CyclomaticComplexity ON
		// CheckStyle: MagicNumber ON

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ReturnCodesDeuev getReturnCode()
		{
			ReturnCodesDeuev r;
			// Errors and hints present together give their own code, which is checked first so it
			// takes priority over the single cases.
			if (fehlerListe.size() > 0 && hinweisListe.size() > 0) // FEHLER(1) + Hinweis(3)
			{
				r = ReturnCodesDeuev.FEHLER_HINWEISE_DATENSATZ;
			}
			else if (fehlerListe.size() > 0) // FEHLER
			{
				r = ReturnCodesDeuev.ERFOLG_MITFEHLER;
			}
			else if (hinweisListe.size() > 0) // HINWEIS
			{
				r = ReturnCodesDeuev.HINWEIS;
			} // OK / Keine Meldung
			else
			{
				r = ReturnCodesDeuev.ERFOLG_OHNEFEHLER;
			}
			return r;
		}

		/// <summary>
		/// Trennt die Gesamt-Fehlerliste in FEHLER-Liste und HINWEIS-Liste auf.
		/// </summary>
		/// <param name="fehlerListe"> die zu trennende Fehlerliste. </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void splitFehlerliste(List fehlerListe)
		{
			// Fresh lists are created, so the caller's list is never changed by the split.
			hinweisListe = new ArrayList();
			this.fehlerListe = new ArrayList();
			Iterator iterator = fehlerListe.iterator();
			while (iterator.hasNext())
			{
				Fehler meldung = (Fehler) iterator.next();
				// Messages whose type is neither FEHLER nor HINWEIS are dropped and appear in no output.
				if (meldung.getFehlerArt() == FehlerArt.FEHLER) // FEHLER
				{
					this.fehlerListe.add(meldung);
				}
				else if (meldung.getFehlerArt() == FehlerArt.HINWEIS) // HINWEIS
				{
					hinweisListe.add(meldung);
				}
			}
		}
	}

}
