/*
 * Looks up the yearly limit that applies to a set of fields, using three value lists loaded into
 * static maps keyed by calendar year. Constructing an instance fills the maps once. Each lookup
 * then takes the year from a date field, picks the DM or Euro map from the currency field, and
 * chooses a West or Ost, AvArv or KNV value from the flag, state and BBNrVU fields. A year missing
 * from the chosen map is logged and raised as a WertelistenException.
 */
using System;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils
{
	using Feld = basis.model.Feld;
	using WertelistenException = basis.wertelisten.WertelistenException;
	using ListenTyp = wertelisten.ListenTypDeuev;
	using WertelistenVerwaltung = wertelisten.WertelistenVerwaltungDeuev;

	public class JahresBeitragsbemessungsgrenze : java.lang.Object
	{

		private static java.util.logging.Logger LOGGER = java.util.logging.Logger.getLogger(typeof(de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.JahresBeitragsbemessungsgrenze).FullName);

		private const int INDEX_KJ = 0;

		private const string DMARK = "D";

		private static java.util.List AVARV = java.util.Arrays.asList("0A", "0B", "AB", "BA", "BB", "");

		private static java.util.List ALTE_BL = java.util.Arrays.asList("9", "W");

		private static java.util.List BBNRVU_KS = java.util.Arrays.asList("098", "980");

		private const int INDEX_AVARV_WEST = 1;

		private const int INDEX_KV_WERT = 1;

		private const int INDEX_AVARV_OST = 2;

		private const int INDEX_KNV_WEST = 3;

		private const int INDEX_KNV_OST = 4;

		/// <summary>
		/// The three maps are static, so all instances share them. Keys are Integer years; values
		/// are Beitragsbemessungsgrenze beans, or BeitragsbemessungsgrenzeKv beans in bbgKvEuroMap.
		/// </summary>
		private static java.util.Map bbgDmMap = new java.util.HashMap();

		private static java.util.Map bbgEuroMap = new java.util.HashMap();

		private static java.util.Map bbgKvEuroMap = new java.util.HashMap();

		/// <summary>
		/// Loads only while all three maps are empty, so the first instance fills them and later
		/// instances reuse the result.
		/// </summary>
		private void initBeitrBemGrMaps()
		{
			if (bbgDmMap.isEmpty() && bbgEuroMap.isEmpty() && bbgKvEuroMap.isEmpty())
			{
				WertelistenVerwaltung werteListenVW = WertelistenVerwaltung.getInstance();
				java.util.List bbgListeDM = werteListenVW.getWerteliste(ListenTyp.BeitragsBemGr_NW);
				java.util.List bbgListeEuro = werteListenVW.getWerteliste(ListenTyp.BeitragsBemGr_NB);
				java.util.List bbgListeKvEuro = werteListenVW.getWerteliste(ListenTyp.BeitragsBemGr_KV);
				java.util.Iterator ite = bbgListeDM.iterator();
				while (ite.hasNext())
				{
					string line = (string) ite.next();
					// Lines starting with // are skipped. A later line with the same year replaces
					// the earlier entry.
					if (!java.lang.String.instancehelper_startsWith(line, "//"))
					{
						Beitragsbemessungsgrenze data = this.parseBeitrBemGrBean(line);
						bbgDmMap.put(data.getKalenderjahr(), data);
					}
				}
				ite = bbgListeEuro.iterator();
				while (ite.hasNext())
				{
					string line = (string) ite.next();
					if (!java.lang.String.instancehelper_startsWith(line, "//"))
					{
						Beitragsbemessungsgrenze data = this.parseBeitrBemGrBean(line);
						bbgEuroMap.put(data.getKalenderjahr(), data);
					}
				}
				ite = bbgListeKvEuro.iterator();
				while (ite.hasNext())
				{
					string line = (string) ite.next();
					if (!java.lang.String.instancehelper_startsWith(line, "//"))
					{
						// KV lines carry only a year and a value, so they use the two-field
						// parser.
						BeitragsbemessungsgrenzeKv data = this.parseBeitrBemGrKvBean(line);
						bbgKvEuroMap.put(data.getKalenderjahr(), data);
					}
				}
			}
		}

		/// <summary>
		/// Reduces the date field to its calendar year; for example, any date in 2001 gives 2001.
		/// The Calendar uses the default time zone and locale.
		/// </summary>
		internal virtual int getJahr(Feld jahrFeld)
		{
			java.util.Date utilDate = DateUtils.parseDate(jahrFeld);
			java.util.Calendar calJahr = java.util.Calendar.getInstance();
			calJahr.setTime(utilDate);
			return calJahr.get(java.util.Calendar.YEAR);
		}

		internal virtual Beitragsbemessungsgrenze getJahresBbgBean(int jahr, Feld waehrungsFeld)
		{
			Beitragsbemessungsgrenze bbgJahr;
			// Only a trimmed value of exactly D selects the DM table. Every other value, blank
			// included, falls through to Euro.
			if (java.lang.String.instancehelper_equals("D", waehrungsFeld.getTrimmedValue()))
			{
				bbgJahr = this.getBeitrBemGrDmBean(java.lang.Integer.valueOf(jahr));
			}
			else
			{
				bbgJahr = this.getBeitrBemGrEuroBean(java.lang.Integer.valueOf(jahr));
			}
			return bbgJahr;
		}

		private bool isAlteBL(Feld blFeld)
		{
			// True when the trimmed state value is 9 or W; these values select the West columns.
			return ALTE_BL.contains(blFeld.getTrimmedValue());
		}

		private Beitragsbemessungsgrenze getBeitrBemGrDmBean(java.lang.Integer kjJahr)
		{
			// Logs at SEVERE and throws instead of returning null, so callers never receive a
			// missing bean.
			if (!bbgDmMap.containsKey(kjJahr))
			{
				LOGGER.severe(java.lang.String.format("Beitragsbemessungsgrenze in der Waehrung \'DM\' " + "fuer das Jahr %s in der zugehoerigen Werteliste nicht vorhanden!", kjJahr));
				string text = java.lang.String.format("Beitragsbemessungsgrenze in der Waehrung \'DM\' " + "fuer das Jahr %s in der zugehoerigen Werteliste nicht vorhanden!", kjJahr);
				throw new WertelistenException(text);
			}
			return (Beitragsbemessungsgrenze) bbgDmMap.get(kjJahr);
		}

		private Beitragsbemessungsgrenze getBeitrBemGrEuroBean(java.lang.Integer kjJahr)
		{
			if (!bbgEuroMap.containsKey(kjJahr))
			{
				LOGGER.severe(java.lang.String.format("Beitragsbemessungsgrenze in der Waehrung \'Euro\' " + "fuer das Jahr %s in der zugehoerigen Werteliste nicht vorhanden!", kjJahr));
				string text = java.lang.String.format("Beitragsbemessungsgrenze in der Waehrung \'Euro\' " + "fuer das Jahr %s in der zugehoerigen Werteliste nicht vorhanden!", kjJahr);
				throw new WertelistenException(text);
			}
			return (Beitragsbemessungsgrenze) bbgEuroMap.get(kjJahr);
		}

		private BeitragsbemessungsgrenzeKv getBeitrBemGrKvEuroBean(java.lang.Integer kjJahr)
		{
			if (!bbgKvEuroMap.containsKey(kjJahr))
			{
				LOGGER.severe(java.lang.String.format("Beitragsbemessungsgrenze fuer KV in der Waehrung \'Euro\' " + "fuer das Jahr %s in der zugehoerigen Werteliste nicht vorhanden!", kjJahr));
				string text = java.lang.String.format("Beitragsbemessungsgrenze fuer KV in der Waehrung \'Euro\' " + "fuer das Jahr %s in der zugehoerigen Werteliste nicht vorhanden!", kjJahr);
				throw new WertelistenException(text);
			}
			return (BeitragsbemessungsgrenzeKv) bbgKvEuroMap.get(kjJahr);
		}

		private Beitragsbemessungsgrenze parseBeitrBemGrBean(string line)
		{
			// Fields are separated by semicolons. Java split drops trailing empty fields, so a
			// line with too few columns fails with an index exception when the fields are read.
			string[] data = java.lang.String.instancehelper_split(line, ";");
			return this.createBean(java.util.Arrays.asList(data));
		}

		private BeitragsbemessungsgrenzeKv parseBeitrBemGrKvBean(string line)
		{
			string[] data = java.lang.String.instancehelper_split(line, ";");
			return this.createKvBean(java.util.Arrays.asList(data));
		}

		private Beitragsbemessungsgrenze createBean(java.util.List dataBean)
		{
			// Columns are read by position 0 to 4. A non-numeric field makes valueOf throw
			// NumberFormatException, which aborts loading.
			java.lang.Integer kjJahr = java.lang.Integer.valueOf((string) dataBean.get(0));
			java.lang.Double bbgAvArvWest = java.lang.Double.valueOf((string) dataBean.get(1));
			java.lang.Double bbgAvArvOst = java.lang.Double.valueOf((string) dataBean.get(2));
			java.lang.Double bbgKnvWest = java.lang.Double.valueOf((string) dataBean.get(3));
			java.lang.Double bbgKnvOst = java.lang.Double.valueOf((string) dataBean.get(4));
			return new Beitragsbemessungsgrenze(kjJahr, bbgAvArvWest, bbgAvArvOst, bbgKnvWest, bbgKnvOst);
		}

		private BeitragsbemessungsgrenzeKv createKvBean(java.util.List dataBean)
		{
			// Column 0 is the year and column 1 the KV value; any further columns are ignored.
			java.lang.Integer kjJahr = java.lang.Integer.valueOf((string) dataBean.get(0));
			java.lang.Double bbgKvWert = java.lang.Double.valueOf((string) dataBean.get(1));
			return new BeitragsbemessungsgrenzeKv(kjJahr, bbgKvWert);
		}

		internal JahresBeitragsbemessungsgrenze() : base()
		{
			this.initBeitrBemGrMaps();
		}

		internal virtual java.lang.Double getJahresBeitrBemGr(Feld feldDatum, Feld feldWaehrung, Feld feldBL, Feld feldBBNrVu, Feld feldAVArVKz)
		{
			int kjJahr = this.getJahr(feldDatum);
			Beitragsbemessungsgrenze bbgJahr = this.getJahresBbgBean(kjJahr, feldWaehrung);
			// The prefix stays empty when feldBBNrVu is null or its trimmed value is shorter than
			// three characters, so it then matches no BBNRVU_KS entry.
			string bbnrvuVorsatz = "";
			if (feldBBNrVu != null && java.lang.String.instancehelper_length(feldBBNrVu.getTrimmedValue()) >= 3)
			{
				bbnrvuVorsatz = java.lang.String.instancehelper_substring(feldBBNrVu.getTrimmedValue(), 0, 3);
			}
			java.lang.Double jahresBBG;
			// With the flag in AVARV, state 9 or W gives KnvWest for prefix 098 or 980, else
			// AvArvWest; any other state gives KnvOst or AvArvOst by the same rule. For example,
			// flag 0A, state W and a BBNrVU starting 980 give KnvWest.
			if (AVARV.contains(feldAVArVKz.getTrimmedValue()))
			{
				if (this.isAlteBL(feldBL))
				{
					if (BBNRVU_KS.contains(bbnrvuVorsatz))
					{
						jahresBBG = bbgJahr.getKnvWest();
					}
					else
					{
						jahresBBG = bbgJahr.getAvArvWest();
					}
				}
				else if (BBNRVU_KS.contains(bbnrvuVorsatz))
				{
					jahresBBG = bbgJahr.getKnvOst();
				}
				else
				{
					jahresBBG = bbgJahr.getAvArvOst();
				}
			}
			else if (feldBBNrVu == null || this.isAlteBL(feldBL))
			{
				jahresBBG = bbgJahr.getKnvWest();
			}
			else
			{
				jahresBBG = bbgJahr.getKnvOst();
			}
			return jahresBBG;
		}

		/// <summary>
		/// Same selection as getJahresBeitrBemGr, except that the AVARV branch ignores the BBNrVU
		/// prefix and always returns an AvArv value. Here feldBBNrVu matters only for its null
		/// check.
		/// </summary>
		internal virtual java.lang.Double getJahresBeitrBemGrDbez(Feld feldDatum, Feld feldWaehrung, Feld feldBL, Feld feldBBNrVu, Feld feldAVArVKz)
		{
			int kjJahr = this.getJahr(feldDatum);
			Beitragsbemessungsgrenze bbgJahr = this.getJahresBbgBean(kjJahr, feldWaehrung);
			java.lang.Double jahresBBG;
			if (AVARV.contains(feldAVArVKz.getTrimmedValue()))
			{
				if (this.isAlteBL(feldBL))
				{
					jahresBBG = bbgJahr.getAvArvWest();
				}
				else
				{
					jahresBBG = bbgJahr.getAvArvOst();
				}
			}
			else if (feldBBNrVu == null || this.isAlteBL(feldBL))
			{
				jahresBBG = bbgJahr.getKnvWest();
			}
			else
			{
				jahresBBG = bbgJahr.getKnvOst();
			}
			return jahresBBG;
		}

		/// <summary>
		/// Uses only the KV list, with no currency choice, and unboxes the value to a primitive
		/// double. A missing year throws WertelistenException from getBeitrBemGrKvEuroBean.
		/// </summary>
		internal virtual double getJahresBbgKvBean(Feld datumFeld)
		{
			int jahr = this.getJahr(datumFeld);
			BeitragsbemessungsgrenzeKv bbgKvJahr = this.getBeitrBemGrKvEuroBean(java.lang.Integer.valueOf(jahr));
			double jahresBBG = bbgKvJahr.getKvWert().doubleValue();
			return jahresBBG;
		}
	}

}
