using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;
using ikvm.@internal;
using java.io;
using java.lang;
using java.util;
using java.util.logging;

using Double = java.lang.Double;
using String = java.lang.String;
using Calendar = java.util.Calendar;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils
{
	/// <summary>
	/// Ermittelt die Bezugsgroesse (AV/ArV West bzw. Ost) fuer ein Kalenderjahr und eine Waehrung
	/// aus den Bezugsgroessen-Wertelisten.
	/// </summary>
	public class JahresBezugsgroesse
	{
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static java.util.logging.Logger LOGGER = java.util.logging.Logger.getLogger(ClassLiteral<JahresBeitragsbemessungsgrenze>.Value.getName());

		/// <summary>
		/// Der Index, unter dem das Kalenderjahr in der Bezugsgroessen-Wertelistendatei abgelegt ist.
		/// </summary>
		private const int INDEX_KJ = 0;

		/// <summary>
		/// Die Waehrung "DM"
		/// </summary>
		private const string DMARK = "D";

		/// <summary>
		/// Der Index, unter dem der Bezugsgroesse AV/ArV-West-Betrag in der Bezugsgroessen-Wertelistendatei
		/// abgelegt ist.
		/// </summary>
		private const int INDEX_AVARV_WEST = 1;

		/// <summary>
		/// Der Index, unter dem der Bezugsgroesse AV/ArV-Ost-Betrag in der Bezugsgroessen-Wertelistendatei
		/// abgelegt ist.
		/// </summary>
		private const int INDEX_AVARV_OST = 2;

		/// <summary>
		/// Bundeslaender die als alt zaehlen.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static List ALTE_BL;

		/// <summary>
		/// Map mit den Bezugsgroessen im Wert <code>Bezugsgroesse</code> in Deutscher Mark der Sozialversicherung, geladen aus der
		/// Wertelistendatei. </summary>
		/// <seealso cref= Bezugsgroesse </seealso>
		[Modifiers(Modifiers.Private | Modifiers.Static)]
		[Signature("Ljava/util/Map<Ljava/lang/Integer;Lde/draremex/obtalix/kernpruefung/deuev/feldpruefungen/utils/Bezugsgroesse;>;")]
		private static Map bzgDmMap;

		/// <summary>
		/// Map mit den Bezugsgroessen im Wert <code>Bezugsgroesse</code> in Euro der Sozialversicherung, geladen aus der
		/// Wertelistendatei. </summary>
		/// <seealso cref= Bezugsgroesse </seealso>
		[Modifiers(Modifiers.Private | Modifiers.Static)]
		[Signature("Ljava/util/Map<Ljava/lang/Integer;Lde/draremex/obtalix/kernpruefung/deuev/feldpruefungen/utils/Bezugsgroesse;>;")]
		private static Map bzgEuroMap;

		[LineNumberTable(new byte[]
		{
			159, 165, 249, 72, 159, 1, 106, 234, 51
		})]
		static JahresBezugsgroesse()
		{
			// Only these two trimmed codes count as old states, matched case-sensitively.
			ALTE_BL = Arrays.asList(new string[]
			{
				"9",
				"W"
			});
			// Static and shared by all instances. They are filled by the first constructor call,
			// not here.
			bzgDmMap = new HashMap();
			bzgEuroMap = new HashMap();
		}

		// **********************************************************************************************
		// Konstruktoren
		// **********************************************************************************************

		/// <summary>
		/// Konstruktor, der beim ersten Aufruf die Wertelisten in die HashMaps laedt.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 182, 104, 104
		})]
		public JahresBezugsgroesse()
		{
			// Every construction calls this, but loading happens only while both maps are still
			// empty.
			initBzgMaps();
		}

		[LineNumberTable(new byte[]
		{
			122, 126, 102, 108, 172, 118, 110, 106, 244, 61,
			232, 71, 118, 110, 106, 244, 61, 232, 71
		})]
		private void initBzgMaps()
		{
			// If either list produced entries, neither map is loaded again, even if the other one
			// stayed empty.
			if (bzgDmMap.isEmpty() && bzgEuroMap.isEmpty())
			{
				var wertelisten = WertelistenVerwaltungDeuev.getInstance();

				var dmWerte = wertelisten.getWerteliste(ListenTypDeuev.BEZUGSGROESSEN_DM);
				var euroWerte = wertelisten.getWerteliste(ListenTypDeuev.BEZUGSGROESSEN_EURO);

				var i = dmWerte.iterator();
				while (i.hasNext())
				{
					var key = (string)i.next();

					// Lines starting with "//" are comment lines in the list and are skipped.
					if (String.instancehelper_startsWith(key, "//"))
					{
						continue;
					}

					var kappe = parseBzgBean(key);

					// Keyed by year, so when a year appears twice the later line replaces the
					// earlier one.
					bzgDmMap.put(kappe.getKalenderjahr(), kappe);
				}

				i = euroWerte.iterator();
				while (i.hasNext())
				{
					var key = (string)i.next();

					if (String.instancehelper_startsWith(key, "//"))
					{
						continue;
					}

					var kappe = parseBzgBean(key);

					bzgEuroMap.put(kappe.getKalenderjahr(), kappe);
				}
			}
		}

		// **********************************************************************************************
		// public-Methoden
		// **********************************************************************************************

		/// <summary>
		/// Gibt den Bezugsgroessenbetrag fuer das Datum, die Waehrung und das Bundesland als <code>Double</code> zurueck. </summary>
		/// <param name="feldRvBeginn"> gueltig ab </param>
		/// <param name="feldWewae">    Waehrung </param>
		/// <param name="feldBl">       Bundeslandkennzeichen </param>
		/// <returns> Bezugsgroesse als Double </returns>
		/// <exception cref="WertelistenException"> wenn die zugehoerige Werteliste zum Ermittlung des BzgEintrag nicht vorliegt,
		///                                    oder das genutzte Jahr nicht im Wertelisteneintrag enthalten ist </exception>
		[LineNumberTable(new byte[]
		{
			9, 130, 103, 102, 103, 136, 137, 105, 138,
			168
		})]
		[Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException"
		})]
		internal virtual Double getJahresBzg(Feld feldRvBeginn, Feld feldWewae, Feld feldBl)
		{
			var date = DateUtils.parseDate(feldRvBeginn);
			var c = Calendar.getInstance();
			c.setTime(date);
			// Only the year of the start date is used, read in the default time zone.
			var jahr = c.get(Calendar.YEAR);

			var bzgBean = getJahresBzgBean(jahr, feldWewae);

			Double wert;
			// Any code outside ALTE_BL takes the Ost amount, including unknown or unexpected
			// codes, not just known new states.
			if (isAlteBL(feldBl))
			{
				wert = bzgBean.getAvArvWest();
			}
			else
			{
				wert = bzgBean.getAvArvOst();
			}
			return wert;
		}

		/// <summary>
		/// Gibt den Bezugsgroessenbetrag als eines <code>Bezugsgroesse</code>-Bean-Instanz fuer die angegebenen Parameter zurueck. </summary>
		/// <param name="jahr">  Kalenderjahr </param>
		/// <param name="feldWewae"> Waehrung </param>
		/// <returns> Bezugsgroesse als Bean-Objekt </returns>
		/// <exception cref="WertelistenException"> wenn die zugehoerige Werteliste zum Ermittlung des BzgEintrag nicht vorliegt,
		///                                    oder das genutzte Jahr nicht im Wertelisteneintrag enthalten ist </exception>
		[LineNumberTable(new byte[]
		{
			103, 130, 146, 175, 173
		})]
		[Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException"
		})]
		private Bezugsgroesse getJahresBzgBean(int jahr, Feld feldWewae)
		{
			Bezugsgroesse wert;
			// Compares the trimmed value with the literal "D", case-sensitively. Every other
			// currency code reads the Euro list.
			if (String.instancehelper_equals("D", feldWewae.getTrimmedValue()))
			{
				// Boxed so the lookup matches the Integer keys built in createBean by value.
				wert = getBzgDmBean(Integer.valueOf(jahr));
			}
			else
			{
				wert = getBzgEuroBean(Integer.valueOf(jahr));
			}
			return wert;
		}

		/// <summary>
		/// Prueft, ob das Bundeslandkennzeichen das eines alten Bundeslandes ist. </summary>
		/// <param name="feldBl"> ein Bundeslandkennzeichen </param>
		/// <returns> true, wenn die uebergebene Bundeslandkennzeichnung die Kennung eines alten Bundeslandes enthaelt,<br/>
		/// sonst false </returns>
		[LineNumberTable(202)]
		private bool isAlteBL(Feld feldBl)
		{
			return ALTE_BL.contains(feldBl.getTrimmedValue());
		}

		/// <summary>
		/// Gibt den Bezugsgroessenbetrag in Deutscher Mark als Bean-Objekt fuer das angegebene Jahr zurueck.
		/// </summary>
		/// <param name="jahr"> als Integer </param>
		/// <returns> Bezugsgroessenbetrag als Bean-Objekt </returns>
		/// <exception cref="WertelistenException"> wenn die zugehoerige Werteliste zum Ermittlung des BzgEintrag nicht vorliegt,
		///                                    oder das genutzte Jahr nicht im Wertelisteneintrag enthalten ist </exception>
		[LineNumberTable(new byte[]
		{
			56, 109, 101, 109, 34, 37, 229, 69, 109, 2,
			37, 235, 69
		})]
		[Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException"
		})]
		private Bezugsgroesse getBzgDmBean(Integer jahr)
		{
			// A missing year is logged at SEVERE and then thrown as WertelistenException. No
			// default amount is ever returned.
			if (!bzgDmMap.containsKey(jahr))
			{
				LOGGER.severe(String.format("Bezugsgroesse in der Waehrung 'DM' fuer das Jahr %s in der zugehoerigen Werteliste nicht vorhanden!",
					new object[]{jahr}));

				var testtmp = String.format("Bezugsgroesse in der Waehrung 'DM' fuer das Jahr %s in der zugehoerigen Werteliste nicht vorhanden!",
					new object[]{jahr});
				throw new WertelistenException(testtmp);
			}
			return (Bezugsgroesse)bzgDmMap.get(jahr);
		}

		/// <summary>
		/// Gibt den Bezugsgroessenbetrag in Euro als Bean-Objekt fuer das angegebene Jahr zurueck.
		/// </summary>
		/// <param name="jahr"> als Integer </param>
		/// <returns> Bezugsgroessenbetrag als Bean-Objekt </returns>
		/// <exception cref="WertelistenException"> wenn die zugehoerige Werteliste zum Ermittlung des BzgEintrag nicht vorliegt,
		///                                    oder das genutzte Jahr nicht im Wertelisteneintrag enthalten ist </exception>
		[LineNumberTable(new byte[]
		{
			78, 109, 101, 109, 34, 37, 229, 69, 109, 2,
			37, 235, 69
		})]
		[Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException"
		})]
		private Bezugsgroesse getBzgEuroBean(Integer jahr)
		{
			// Same rule as for DM: a missing year is logged and thrown, never defaulted.
			if (!bzgEuroMap.containsKey(jahr))
			{
				LOGGER.severe(String.format("Bezugsgroesse in der Waehrung 'Euro' fuer das Jahr %s in der zugehoerigen Werteliste nicht vorhanden!",
					new object[]{jahr}));
				var testTmp = String.format("Bezugsgroesse in der Waehrung 'Euro' fuer das Jahr %s in der zugehoerigen Werteliste nicht vorhanden!",
					new object[]{jahr});
				throw new WertelistenException(testTmp);
			}
			return (Bezugsgroesse)bzgEuroMap.get(jahr);
		}

		/// <summary>
		/// Extrahiert die Bezugsgroesse als Bean aus einem Wertelisteneintrag</summary>
		/// <param name="zeile"> ein Wertelisteneintrag </param>
		/// <returns> die Bezugsgroesse als Bean </returns>
		[LineNumberTable(new byte[]
		{
			160, 99, 140
		})]
		private Bezugsgroesse parseBzgBean(string zeile)
		{
			// Java split drops trailing empty fields, so "1999;100.5;" yields only two fields and
			// createBean fails on the third.
			var split = String.instancehelper_split(zeile, ";");

			return createBean(Arrays.asList(split));
		}

		/// <summary>
		/// Baut eine Bezugsgroesse Bean aus einer Liste mit String-Werten.</summary>
		/// <param name="wertelistenFelder"> eine Liste von Strings </param>
		/// <returns> eine Bezugsgroesse Bean </returns>
		[LineNumberTable(new byte[]
		{
			39, 114, 114, 146
		})]
		[Signature("(Ljava/util/List<Ljava/lang/String;>;)Lde/draremex/obtalix/kernpruefung/deuev/feldpruefungen/utils/Bezugsgroesse;")]
		private Bezugsgroesse createBean(List wertelistenFelder)
		{
			// Expects year;west;ost, so "1999;100.5;80.25" gives year 1999, west 100.5 and ost
			// 80.25. Extra fields are ignored. A missing field throws IndexOutOfBoundsException
			// and a non-numeric one NumberFormatException. Fields are not trimmed, so a space
			// around the year makes Integer.valueOf fail.
			var jahr = Integer.valueOf((string)wertelistenFelder.get(0));
			// The decimal separator must be a dot, since Double.valueOf does not accept a comma.
			var westBetrag = Double.valueOf((string)wertelistenFelder.get(1));
			var ostBetrag = Double.valueOf((string)wertelistenFelder.get(2));
			
			return new Bezugsgroesse(jahr, westBetrag, ostBetrag);
		}
	}
}
