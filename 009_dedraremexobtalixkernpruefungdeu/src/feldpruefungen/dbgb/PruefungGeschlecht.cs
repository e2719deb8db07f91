/*
 * Checks a single-letter field against the allowed values M, W and X. When the related VSNR starts
 * with a two-character area found in the interim-VSNR value list, it also cross-checks that letter
 * against the two digits at VSNR indices 9–10, and against ABGABEGRUND plus a birth-date field.
 * The constructor collects the VSNR, ABGABEGRUND and birth-date fields once.
 * initialisierePruefungen registers the letter check.
 * initialisiereBausteinUebergreifendePruefungen adds each cross-field check only when the current
 * values already meet its condition.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbgb
{
	public class PruefungGeschlecht : de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{
		/// <summary>
		/// SNR_START and SNR_ENDE bound the slice at indices 9 and 10 of the trimmed VSNR, so the
		/// slice length is SNR_ENDE - SNR_START = 2.
		/// </summary>
		private const int SNR_ENDE = 11;
		private const int SNR_START = 9;
		private const int MIN_M = 0;
		private const int MAX_M = 49;
		private const int MIN_W = 50;
		private const int MAX_W = 99;
		private const int MINLENGTH = 11;
		private static java.util.List ERLAUBTE_ZEICHEN_GB120 = java.util.Arrays.asList(new System.String[] { "M", "W", "X" });
		private static java.util.List MELD126_GD = java.util.Arrays.asList(new System.String[] { "99" });
		/// <summary>
		/// C# Substring takes a start and a length, so these values select the first two characters
		/// of the VSNR, which are looked up in itvsnrListe.
		/// </summary>
		private const int START_VSNR_BB = 0;
		private const int ENDE_VSNR_BB = 2;
		[System.NonSerialized]
		private java.util.List itvsnrListe;
		[System.NonSerialized]
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld vsnr;
		[System.NonSerialized]
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldGd;
		[System.NonSerialized]
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldGbdt;
		/// <summary>
		/// If bausteinDSME is null, vsnr and feldGd stay null and isItvsnr returns false, so no
		/// cross-field check is registered.
		/// </summary>
		public PruefungGeschlecht(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDSME, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldGBDatum) : base(feld)
		{
			this.itvsnrListe = de.draremex.obtalix.kernpruefung.deuev.wertelisten.WertelistenVerwaltungDeuev.getInstance().getWerteliste(de.draremex.obtalix.kernpruefung.deuev.wertelisten.ListenTypDeuev.BEREICHE_INTERIMS_VSNR);
			feldGbdt = feldGBDatum;
			if (bausteinDSME != null)
			{
				vsnr = bausteinDSME.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.VSNR);
				feldGd = bausteinDSME.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.ABGABEGRUND);
			}
		}
		
		public override void initialisierePruefungen()
		{
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList pruefungInList = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(ERLAUBTE_ZEICHEN_GB120, getFeld(), true);
			addPruefungBausteinUebergreifend(pruefungInList, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBGB.DBGB120));
		}
		
		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			if (isPruefbar(java.util.Arrays.asList(new de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBGB[] { de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBGB.DBGB122, de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBGB.DBGB124, de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBGB.DBGB126 }), new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[] { vsnr, feldGd }) && isItvsnr(vsnr))
			{
				// A non-numeric slice yields -1, which lies outside both ranges below.
				int snr = extrahiereSnr();
				// ToUpper lets lowercase letters match; any other letter adds no range check here.
				System.String gB120 = getFeld().getTrimmedValue().ToUpper();
				if (gB120.Equals("M"))
				{
					// Example: slice "49" gives 49, inside 0–49, so nothing is added for M; for W
					// the same 49 is below MIN_W and adds the DBGB124 check.
					if (snr < 0 || snr > MAX_M)
					{
						de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInterval intervalM = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInterval(0, MAX_M, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld(gB120));
						addPruefungBausteinUebergreifend(intervalM, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBGB.DBGB122));
					}
				}
				else if (gB120.Equals("W") || gB120.Equals("X"))
				{
					if (snr < MIN_W || snr > MAX_W)
					{
						de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInterval intervallWX = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInterval(MIN_W, MAX_W, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld(gB120));
						addPruefungBausteinUebergreifend(intervallWX, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBGB.DBGB124));
					}
				}
				try
				{
					java.text.SimpleDateFormat sdf = new java.text.SimpleDateFormat("yyyyMMdd", java.util.Locale.GERMANY);
					// Non-lenient parsing rejects impossible dates such as day 32 instead of
					// rolling them over, and sends them to the catch block.
					sdf.setLenient(false);
					java.util.Date neueRegelungRVbis = sdf.parse("20131101");
					java.util.Date geburtsdatum = sdf.parse(feldGbdt.getTrimmedValue());
					// A check that the letter is not X (DBGB126) is added only when ABGABEGRUND is
					// listed in MELD126_GD and the birth date lies before the cutoff.
					if (MELD126_GD.contains(feldGd.getTrimmedValue()) && geburtsdatum.before(neueRegelungRVbis))
					{
						de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtGleicherString pruefungGD126 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtGleicherString(getFeld(), "X");
						addPruefungBausteinUebergreifend(pruefungGD126, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBGB.DBGB126));
					}
				}
				catch (java.text.ParseException e)
				{
					// An unparsable birth date skips only the DBGB126 check; any range check above
					// is already registered.
					if (LOG.isLoggable(java.util.logging.Level.FINE))
					{
						LOG.log(java.util.logging.Level.FINE, e.ToString());
					}
				}
			}
		}
		
		/// <summary>
		/// Returns true only when vsnr is non-blank, its untrimmed value has at least MINLENGTH
		/// characters, and its first two trimmed characters appear in itvsnrListe.
		/// </summary>
		private bool isItvsnr(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld d)
		{
			bool ItVSNR = false;
			if (vsnr != null)
			{
				System.String s = vsnr.getTrimmedValue();
				if (de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isNotBlank(s))
				{
					if (vsnr.getValue().Length >= MINLENGTH)
					{
						System.String bereich = vsnr.getTrimmedValue().Substring(START_VSNR_BB, ENDE_VSNR_BB);
						if (itvsnrListe.contains(bereich))
						{
							ItVSNR = true;
						}
					}
				}
			}
			return ItVSNR;
		}
		
		/// <summary>
		/// Parses the two digits at indices 9–10 of the trimmed VSNR; returns -1 when vsnr is null,
		/// blank or too short, or when the slice is not a number.
		/// </summary>
		private int extrahiereSnr()
		{
			System.String sSNR = "-1";
			if (vsnr != null)
			{
				if (de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isNotBlank(vsnr.getTrimmedValue()))
				{
					if (vsnr.getTrimmedValue().Length >= MINLENGTH)
					{
						sSNR = vsnr.getTrimmedValue().Substring(SNR_START, SNR_ENDE - SNR_START);
					}
				}
			}
			int snr = -1;
			try
			{
				snr = java.lang.Integer.parseInt(sSNR);
			}
			catch (java.lang.NumberFormatException nfe)
			{
				LOG.log(java.util.logging.Level.FINE, "Fehler in der Pruefung >Geschlecht<. Der Wert des Feldes VSNR [{0}] hat ein nicht lesbares Format - {1}", new System.Object[] { nfe.getLocalizedMessage(), vsnr });
			}
			return snr;
		}
	}
}
