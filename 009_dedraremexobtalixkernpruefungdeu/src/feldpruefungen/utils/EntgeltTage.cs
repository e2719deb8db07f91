using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using java.io;
using java.lang;
using java.util;
using java.util.logging;

using String = System.String;
using Calendar = java.util.Calendar;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils
{
	/// <summary>
	/// Ermittelt die Arbeitstage fuer die Ermittlung des Entgelts bei Ausfalltagen oder Entgeltfortzahlung fuer
	/// Arbeitgeber. Da an einige Stellen die Datenbasis fehlt, muessen hier 30-Tage-Monate zugrunde gelegt werden.
	/// </summary>
	public class EntgeltTage
	{
		/// <summary>
		/// Diese Liste enthaelt die Personengruppenschluessel, die nicht beschaeftigt sind
		/// </summary>
		private static List NICHT_BESCH;

		/// <summary>
		/// Diese Liste enthaelt die Personengruppenschluessel, die unstaendig beschaeftigt sind
		/// </summary>
		private static List UNST_BESCH;

		/// <summary>
		/// Every complete month counts as 30 days whatever its real length, so a full February and
		/// a full January both give 30.
		/// </summary>
		private const int TAGE_VOLLER_MONAT = 30;
		
		/// <summary>
		/// Prueft, ob die uebergebenen Datumsangaben im selben Monat sind.
		/// </summary>
		/// <param name="datum1"> ein Datum </param>
		/// <param name="datum2"> ein anderes Datum </param>
		/// <returns> true, wenn datum1.getMonth() == datum2.getMonth() </returns>
		[LineNumberTable(274)]
		private bool isGleicherMonat(Calendar datum1, Calendar datum2)
		{
			// Calendar.MONTH is zero-based, with January as 0.
			if (datum1.get(java.util.Calendar.MONTH) == datum2.get(java.util.Calendar.MONTH))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Berechnet die Arbeitstage bei einer Zeitangabe innerhalb eines Monats.
		/// </summary>
		/// <param name="datum1"> das erste Datum in der Datumsangabe </param>
		/// <param name="datum2"> das zweite Datum in der Datumsangabe </param>
		/// <returns> die Anzahl der Tage </returns>
		[LineNumberTable(new byte[]
			{
				34, 130, 114, 133, 104, 104, 166
			})]
		private int berechneTageSelberMonat(Calendar datum1, Calendar datum2)
		{
			int tage;
			// Only a period covering the whole month gets the flat 30, and otherwise the days are
			// counted inclusively. Example: 3 to 17 March gives 17 - 3 + 1 = 15, 1 to 28 February
			// 2021 gives 30, and 1 to 27 February gives 27.
			if (isErsterDesMonats(datum1) && isLetzterDesMonats(datum2))
			{
				tage = TAGE_VOLLER_MONAT;
			}
			else
			{
				int tag1 = datum2.get(java.util.Calendar.DAY_OF_MONTH);
				int tag2 = datum1.get(java.util.Calendar.DAY_OF_MONTH);
				tage = tag1 - tag2 + 1;
			}
			return tage;
		}

		/// <summary>
		/// Berechnet die Arbeitstage bei ueberschrittenen Monatsgrenzen.
		/// </summary>
		/// <param name="datum1"> das erste Datum in der Datumsangabe </param>
		/// <param name="datum2"> das zweite Datum in der Datumsangabe </param>
		/// <returns> die Anzahl der Tage </returns>
		[LineNumberTable(new byte[]
			{
				7, 98, 202, 106, 107, 106, 141, 229, 55, 238, 77
			})]
		private int berechneTageMonatsuebergreifend(Calendar datum1, Calendar datum2)
		{
			int tage = 0;
			// Walks from the start month to the end month. The first month gives its remaining
			// days, the last its elapsed days, and each month in between a flat 30. Example: 15
			// January to 10 March 2021 gives 17 + 30 + 10 = 57.
			for (int i = datum1.get(java.util.Calendar.MONTH); i <= datum2.get(java.util.Calendar.MONTH); ++i)
			{
				if (i == datum1.get(java.util.Calendar.MONTH))
				{
					tage = getTageZrbgMonatsuebergreifend(datum1, datum2);
				}
				else if (i == datum2.get(java.util.Calendar.MONTH))
				{
					tage += getTageZrenMonatsuebergreifend(datum1, datum2);
				}
				else
				{
					tage += TAGE_VOLLER_MONAT;
				}
			}
			return tage;
		}

		[LineNumberTable(new byte[]
			{
				160, 95, 162, 105, 133, 178
			})]
		private int getTageZrbgMonatsuebergreifend(Calendar datum1, Calendar datum2)
		{
			int tage;
			if (isErsterDesMonats(datum1))
			{
				tage = TAGE_VOLLER_MONAT;
			}
			else
			{
				// The start day itself counts, so starting on 20 January gives 31 - 20 + 1 = 12.
				tage = datum1.getActualMaximum(java.util.Calendar.DAY_OF_MONTH) - datum1.get(java.util.Calendar.DAY_OF_MONTH) + 1;
			}
			return tage;
		}

		[LineNumberTable(new byte[]
			{
				160, 117, 162, 105, 133, 136
			})]
		private int getTageZrenMonatsuebergreifend(Calendar datum1, Calendar datum2)
		{
			int tage;
			if (isLetzterDesMonats(datum2))
			{
				tage = TAGE_VOLLER_MONAT;
			}
			else
			{
				// The end day counts, so ending on 27 February gives 27. Ending on 28 February
				// 2021, the last day, gives 30.
				tage = datum2.get(java.util.Calendar.DAY_OF_MONTH);
			}
			return tage;
		}

		/// <summary>
		/// Prueft, ob das uebergebene Datum der erste Tag des Monats ist. </summary>
		/// <param name="datum"> ein Datum </param>
		/// <returns> true, wenn datum.getDayOfMonth() == datum.getActualMinimum(Calendar.DAY_OF_MONTH) </returns>
		[LineNumberTable(261)]
		private bool isErsterDesMonats(Calendar datum)
		{
			if (datum.get(java.util.Calendar.DAY_OF_MONTH) == datum.getActualMinimum(java.util.Calendar.DAY_OF_MONTH))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Prueft, ob das uebergebene Datum der letzte Tag des Monats ist. </summary>
		/// <param name="datum"> ein Datum </param>
		/// <returns> true, wenn datum.getDayOfMonth() == datum.getActualMaximum(Calendar.DAY_OF_MONTH) </returns>
		[LineNumberTable(285)]
		private bool isLetzterDesMonats(Calendar datum)
		{
			if (datum.get(java.util.Calendar.DAY_OF_MONTH) == datum.getActualMaximum(java.util.Calendar.DAY_OF_MONTH))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Berechnet die Anzahl der Kalendertage fuer die uebergebenen Datumsangaben.
		/// </summary>
		/// <param name="feldZrbg"> steht fuer den Beginn des Zeitraums. </param>
		/// <param name="feldZren"> steht fuer das Ende des Zeitraums. </param>
		/// <returns> die Anzahl der Kalendertage </returns>
		[LineNumberTable(109)]
		public virtual int getAnzahlTage(Feld feldZrbg, Feld feldZren)
		{
			return getAnzahlTage(null, feldZrbg, feldZren);
		}

		/// <summary>
		/// Berechnet die Anzahl der Kalendertage fuer die uebergebenen Datumsangaben einschliesslich
		/// des Zuschlags fuer den Februar.
		/// </summary>
		/// <param name="feldZrbg"> steht fuer den Beginn des Zeitraums. </param>
		/// <param name="feldZren"> steht fuer das Ende des Zeitraums. </param>
		/// <returns> die Anzahl der Kalendertage </returns>
		[LineNumberTable(124)]
		public virtual int getAnzahlTageDbez(Feld feldZrbg, Feld feldZren)
		{
			// Same count as without a person group, but with the February supplement added.
			return getAnzahlTage(null, feldZrbg, feldZren, true);
		}

		/// <summary>
		/// Berechnet die Anzahl der Kalendertage fuer die uebergebenen Datumsangaben unter Beruecksichtigung
		/// der Personengruppe.
		/// </summary>
		/// <param name="feldPersgr"> der Personengruppenschluessel, darf null sein. </param>
		/// <param name="feldZrbg"> steht fuer den Beginn des Zeitraums. </param>
		/// <param name="feldZren"> steht fuer das Ende des Zeitraums. </param>
		/// <returns> die Anzahl der Kalendertage </returns>
		[LineNumberTable(142)]
		public virtual int getAnzahlTage(Feld feldPersgr, Feld feldZrbg, Feld feldZren)
		{
			return getAnzahlTage(feldPersgr, feldZrbg, feldZren, false);
		}

		/// <summary>
		/// Berechnet die Anzahl der Kalendertage fuer die uebergebenen Datumsangaben unter Beruecksichtigung
		/// der Personengruppe.
		/// </summary>
		/// <param name="feldPersgr"> der Personengruppenschluessel, darf null sein. </param>
		/// <param name="feldZrbg"> steht fuer den Beginn des Zeitraums. </param>
		/// <param name="feldZren"> steht fuer das Ende des Zeitraums. </param>
		/// <param name="dbez"> true, wenn der Zuschlag fuer den Februar addiert werden soll. </param>
		/// <returns> die Anzahl der Kalendertage </returns>
		[LineNumberTable(new byte[]
			{
				159, 101, 67, 103, 135, 103, 136, 103, 104, 136, 103, 104, 137, 99, 136, 106, 167, 106, 199, 140,
				99, 175
			})]
		public virtual int getAnzahlTage(Feld feldPersgr, Feld feldZrbg, Feld feldZren, bool dbez)
		{
			int addierenDbez = dbez?1:0;
			var strZrbg = feldZrbg.getTrimmedValue();
			var strZren = feldZren.getTrimmedValue();

			var zrbg = DateUtils.parseDate(strZrbg);
			var zren = DateUtils.parseDate(strZren);

			var zrbgCal = Calendar.getInstance();
			// Non-lenient, so setting an out-of-range field later makes the next read throw
			// IllegalArgumentException instead of rolling into another month.
			zrbgCal.setLenient(false);
			zrbgCal.setTime(zrbg);
			
			var zrenCal = Calendar.getInstance();
			zrenCal.setLenient(false);
			zrenCal.setTime(zren);
			
			// Without a person-group field, both dates are used exactly as parsed.
			if (feldPersgr != null)
			{
				// A key counts as employed whenever it is not in NICHT_BESCH. So 118 and 205 get
				// both adjustments: the start moves to the year start and the end moves to the
				// month end.
				String persgr = feldPersgr.getTrimmedValue();
				
				//Beschaeftigte: der Beginn wird auf den Jahresanfang gesetzt.
				if (isBeschaeftigte(persgr))
				{
					DateUtils.setJahresAnfang(zrbgCal);
				}
				
				
				//Personen die unstaendig beschaeftigt sind:
				//Die Dauer der Entgeltfortzahlung vom Monat des Beginns an [der Arbeitsunfähigkeit]
				//wird immer in vollen Kalendermonaten angegeben.
				if (isUnstBeschaeftigte(persgr))
				{
					DateUtils.setMonatsEnde(zrenCal);
				}
				
			}
			
			// Runs after the group adjustments, so the count uses the moved dates.
			int tage = berechneTage(zrbgCal, zrenCal);
			
			if (addierenDbez ==1)
			{
				// Also sees the possibly moved start date, not the parsed one.
				int februarZuschlag = getZuschlagFebruar(zrbgCal, zrenCal);
				if (februarZuschlag != 0)
				{
					tage = tage + februarZuschlag;
				}
			}
			

			return tage;
		}

		[LineNumberTable(new byte[]
		{
			159, 160, 73, 127, 25, 120, 255, 1, 59 
		})]
		static EntgeltTage()
		{
			// Matching uses equals on the trimmed field value, so a key must match character for
			// character.
			NICHT_BESCH = Arrays.asList(new string[]
			{
				"109",
				"201",
				"207",
				"208",
				"209",
				"210",
				"301",
				"302",
				"303"
			});
			UNST_BESCH = Arrays.asList(new string[]
			{
				"118",
				"205"
			});
		}

		// **********************************************************************************************
		// Konstruktoren
		// **********************************************************************************************

		[LineNumberTable(new byte[]
			{
				159, 165, 104
			})]
		internal EntgeltTage()
		{
		}

		/// <summary>
		/// Berechnet die Anzahl der Tage.
		/// </summary>
		/// <param name="zrbg"> steht fuer den Beginn des Zeitraums. </param>
		/// <param name="zren"> steht fuer das Ende des Zeitraums. </param>
		/// <returns> die Anzahl der Kalendertage </returns>
		[LineNumberTable(new byte[]
		{
			159, 178, 130, 106, 139, 169
		})]
		private int berechneTage(Calendar zrbg, Calendar zren)
		{
			int tage;
			if (isGleicherMonat(zrbg, zren))
			{
				tage = berechneTageSelberMonat(zrbg, zren);
			}
			else
			{
				tage = berechneTageMonatsuebergreifend(zrbg, zren);
			}
			return tage;
		}

		/// <summary>
		/// Berechnet den Zuschlag, der einen im Februar nach dem 1. beginnenden Zeitraum auf 30 Tage auffuellt,
		/// wenn das Ende nach dem vorletzten Februartag liegt.
		/// </summary>
		/// <param name="zrbg"> steht fuer den Beginn des Zeitraums. </param>
		/// <param name="zren"> steht fuer das Ende des Zeitraums. </param>
		/// <returns> die Anzahl der Zuschlagstage </returns>
		[LineNumberTable(new byte[]
			{
				160, 195, 130, 116, 136, 108, 138, 105, 197
			})]
		private int getZuschlagFebruar(Calendar zrbg, Calendar zren)
		{
			// Cloned because the day is overwritten below, which keeps the caller's start date
			// unchanged.
			var zrbgClone = (Calendar) zrbg.clone();

			int februarZuschlag = 0;
			// Month 1 is February, and a start on the 1st gets no supplement.
			if (zrbgClone.get(2) == 1 && zrbgClone.get(5) > 1)
			{
				int anzTage = zrbgClone.getActualMaximum(5);
				zrbgClone.set(5, anzTage - 1);
				// after compares full timestamps, and the clone keeps the start's time of day.
				// With both dates at midnight, the end must fall on the last day of February or
				// later.
				if (zren.after(zrbgClone))
				{
					// Tops February up to 30: 2 days in 2021 (28 days) and 1 day in 2024 (29
					// days). Example: 10 February to 31 March 2021 gives 19 + 30 + 2 = 51.
					februarZuschlag = TAGE_VOLLER_MONAT - anzTage;
				}
			}
			return februarZuschlag;
		}
		
		/// <summary>
		/// Prueft, ob der uebergebene Personengruppenschluessel ein beschaeftigter ist.
		/// </summary>
		/// <param name="persgr"> ein Personengruppenschluessel </param>
		/// <returns> true, wenn er nicht in der Liste der Ausnahmen enthalten ist </returns>
		[LineNumberTable(250)]
		private bool isBeschaeftigte(string persgr)
		{
			int res;
			if (NICHT_BESCH.contains(persgr))
			{
				res = 0;
			}
			else
			{
				res = 1;
			}
			return res != 0;
		}

		/// <summary>
		/// Prueft, ob der uebergebene Personengruppenschluessel ein unstaendig beschaeftigter ist.
		/// </summary>
		/// <param name="persgr"> ein Personengruppenschluessel </param>
		/// <returns> true, wenn er in der Liste der Ausnahmen enthalten ist </returns>
		[LineNumberTable(296)]
		private bool isUnstBeschaeftigte(string persgr)
		{
			return UNST_BESCH.contains(persgr);
		}
	}
}
