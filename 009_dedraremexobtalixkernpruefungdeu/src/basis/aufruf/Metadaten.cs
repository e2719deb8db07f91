/*
 * Holds runtime build metadata (version, build number, build date, go-live date, procedure) and
 * turns it into one fixed-width record. Values arrive through the setters or, for the build date
 * only, through readVersionProperties from a property map. getAsDatensatz then writes the fields
 * in a fixed order, each with its own width. Parse failures and missing values never throw: they
 * are logged as warnings, and the affected field keeps its previous value or becomes blanks in the
 * record.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.aufruf
{
	/// <summary> In diese Klasse werden alle Metadaten geschrieben, die zur Laufzeit
	/// vorhanden sein sollten.
	/// 
	/// </summary>
	public class Metadaten : System.Object
	{
		/// <summary>
		/// Widths of the record fields in the order getAsDatensatz writes them. They sum to
		/// 10+6+14+8+5+117 = 160, the length the record description requires, so changing one width
		/// means adjusting LAENGE_RESERVE by the same amount.
		/// </summary>
		private const int LAENGE_VERSION = 10;
		private const int LAENGE_BUILDNR = 6;
		private const int LAENGE_BUILDDATUM = 14;
		private const int LAENGE_EINSATZTERMIN = 8;
		private const int LAENGE_FACHVERFAHREN = 5;
		private const int LAENGE_RESERVE = 117;
		
		/// <summary>
		/// Shared by all instances and used only for warnings; no method of this class reports a
		/// problem by throwing.
		/// </summary>
		private static java.util.logging.Logger LOGGER;

		/// <summary> Build-Nummer
		/// 
		/// </summary>
		/// <returns> Rückgabe der Build-Nummer
		/// </returns>
		
		[System.NonSerialized]
		private System.String buildNummer;
		
		/// <summary> Build-Datum
		/// 
		/// </summary>
		/// <returns> Rückgabe des Build-Datums
		/// </returns>
		
		[System.NonSerialized]
		private java.util.Date buildDatum;
		
		/// <summary> Version
		/// 
		/// </summary>
		/// <returns> Rückgabe der Version
		/// </returns>
		
		[System.NonSerialized]
		private System.String version;
		
		/// <summary> Datum des Einsatztermins
		/// 
		/// </summary>
		/// <returns> Rückgabe des Datums
		/// </returns>
		
		[System.NonSerialized]
		private java.util.Date einsatzTermin;
		
		/// <summary> Fachverfahren
		/// 
		/// </summary>
		/// <returns> Rückgabe des Fachverfahrens
		/// </returns>
		
		[System.NonSerialized]
		private System.String fachverfahren;

		static Metadaten()
		{
			{
				LOGGER = java.util.logging.Logger.getLogger(typeof(Metadaten).FullName);
			}
		}

		public Metadaten()
			: base()
		{
		}

		public virtual System.String getBuildNummer()
		{
			return this.buildNummer;
		}

		/// <summary> Build-Nummer setzen
		/// 
		/// </summary>
		/// <param name="buildNummer">Build-Nummer
		/// </param>
		public virtual void  setBuildNummer(System.String buildNummer)
		{
			this.buildNummer = buildNummer;
		}

		public virtual java.util.Date getBuildDatum()
		{
			return this.buildDatum;
		}

		/// <summary> Build-Datum setzen
		/// 
		/// </summary>
		/// <param name="buildDatum">Build-Datum
		/// </param>
		public virtual void  setBuildDatum(java.util.Date buildDatum)
		{
			this.buildDatum = buildDatum;
		}

		public virtual System.String getVersion()
		{
			return this.version;
		}

		/// <summary> Version setzen
		/// 
		/// Die Version wird mit dem Maven-Plugin automatisch in der version.properties
		/// gefüllt.
		/// 
		/// </summary>
		/// <param name="version">Version
		/// </param>
		public virtual void  setVersion(System.String version)
		{
			this.version = version;
		}

		public virtual java.util.Date getEinsatzTermin()
		{
			return this.einsatzTermin;
		}

		/// <summary> Einsatztermin setzen
		/// 
		/// </summary>
		/// <param name="einsatzTermin">Einsatztermin
		/// </param>
		public virtual void  setEinsatzTermin(java.util.Date einsatzTermin)
		{
			this.einsatzTermin = einsatzTermin;
		}

		/// <summary> Einsatztermin setzen
		/// 
		/// </summary>
		/// <param name="einsatzTermin">Einsatztermin
		/// </param>
		public virtual void setEinsatzTermin(System.String einsatzTermin)
		{
			// A new formatter on each call means no SimpleDateFormat state is shared between
			// callers.
			java.text.SimpleDateFormat formatEinsatzTermin = new java.text.SimpleDateFormat("yyyyMMdd");

			// Strict mode rejects impossible parts such as month 13 or day 32 instead of rolling
			// them over into a later date.
			formatEinsatzTermin.setLenient(false);

			try
			{
				// If parsing fails, einsatzTermin keeps whatever value it had before; the caller
				// gets no exception, only the log entry.
				this.einsatzTermin = formatEinsatzTermin.parse(einsatzTermin);
			}
			catch (java.text.ParseException pex)
			{
				java.text.ParseException s = pex;

				LOGGER.log(java.util.logging.Level.WARNING, new System.Text.StringBuilder("Konnte den Einsatztermin nicht parsen. ").Append(s.getMessage()).ToString());
			}
			catch (System.Exception ex) when (ex is System.NullReferenceException || ex is java.lang.NullPointerException)
			{
				// A null argument fails inside parse with a null-reference exception, which lands
				// here instead of in the ParseException branch.
				LOGGER.log(java.util.logging.Level.WARNING, new System.Text.StringBuilder("Einsatztermin ist null.").ToString());
			}
			
		}

		public virtual System.String getFachverfahren()
		{
			return this.fachverfahren;
		}

		/// <summary> Fachverfahren setzen
		/// 
		/// </summary>
		/// <param name="fachverfahren">Fachverfahren
		/// </param>
		public virtual void  setFachverfahren(System.String fachverfahren)
		{
			this.fachverfahren = fachverfahren;
		}

		public virtual void  readVersionProperties(java.util.Map metadaten)
		{
			// With a null map the method only logs, and buildDatum stays unchanged.
			if (metadaten != null)
			{
				// Only buildDatum is read from the map; version, build number and the other fields
				// must still be set through their setters.
				java.text.SimpleDateFormat pDate = new java.text.SimpleDateFormat("dd.MM.yyyy HH:mm:ss", java.util.Locale.GERMANY);

				pDate.setLenient(false);

				try
				{
					// The values of "build.date" and "build.time" are joined with one space to
					// match the pattern day.month.year hours:minutes:seconds. If a key is missing,
					// Java's StringBuilder appends the text "null", parsing fails, and the warning
					// below is logged.
					this.buildDatum = pDate.parse(new java.lang.StringBuilder().append((System.String) metadaten.get("build.date")).append(" ").append((System.String) metadaten.get("build.time")).toString());
				}
				catch (java.text.ParseException pex)
				{
					java.text.ParseException s = pex;

					LOGGER.log(java.util.logging.Level.WARNING, new System.Text.StringBuilder("Konnte das Datum aus version.properties nicht parsen. ").Append(s.getMessage()).ToString());
				}

			}
			else
			{
				LOGGER.log(java.util.logging.Level.WARNING, new System.Text.StringBuilder("version.properties sind nicht vorhanden!").ToString());
			}

		}

		/// <summary> Rückgabe des Datensatzes. Die Länge muss genau 160 Zeichen lang sein!
		/// 
		/// </summary>
		/// <returns> Metadaten-Datensatz
		/// </returns>
		public virtual System.String getAsDatensatz()
		{
			de.draremex.obtalix.kernpruefung.deuev.basis.utils.StrBuilder strBuilder = new de.draremex.obtalix.kernpruefung.deuev.basis.utils.StrBuilder();

			// These patterns give 14 and 8 digits for a four-digit year, matching
			// LAENGE_BUILDDATUM and LAENGE_EINSATZTERMIN.
			java.text.SimpleDateFormat pBuildDatum = new java.text.SimpleDateFormat("yyyyMMddHHmmss");
			java.text.SimpleDateFormat pEinsatzTermin = new java.text.SimpleDateFormat("yyyyMMdd");

			strBuilder.appendFixedWidthPadRight(version, LAENGE_VERSION, ' ');
			strBuilder.appendFixedWidthPadRight(buildNummer, LAENGE_BUILDNR, ' ');
			// Fields are appended in a fixed order: version, build number, build date, go-live
			// date, procedure, reserve. Reordering these calls changes every later field's
			// position in the record.
			if (buildDatum != null)
			{
				strBuilder.appendFixedWidthPadRight(pBuildDatum.format(buildDatum), LAENGE_BUILDDATUM, ' ');
			}
			else
			{
				LOGGER.log(java.util.logging.Level.WARNING, "Build-Datum ist null!");
				// A missing date is logged, and a blank is written in its place instead of the
				// field being skipped.
				strBuilder.appendFixedWidthPadRight(" ", LAENGE_BUILDDATUM, ' ');
			}

			if (einsatzTermin != null)
			{
				strBuilder.appendFixedWidthPadRight(pEinsatzTermin.format(einsatzTermin), LAENGE_EINSATZTERMIN, ' ');
			}
			else
			{
				LOGGER.log(java.util.logging.Level.WARNING, "Einsatztermin ist null!");
				strBuilder.appendFixedWidthPadRight(" ", LAENGE_EINSATZTERMIN, ' ');
			}

			strBuilder.appendFixedWidthPadRight(fachverfahren, LAENGE_FACHVERFAHREN, ' ');
			// The reserve takes up the remaining 117 characters of the 160-character record.
			strBuilder.appendFixedWidthPadRight(" ", LAENGE_RESERVE, ' ');

			return strBuilder.ToString();
		}

		/// <summary>
		/// Diagnostic text only: dates appear in java.util.Date's default form, not in the record's
		/// digit format.
		/// </summary>
		public override System.String ToString()
		{
			return new java.lang.StringBuilder().append("Metadaten [buildNummer=").append(buildNummer).append(", buildDatum=").append(buildDatum).append(", version=").append(version).append(", einsatzTermin=").append(einsatzTermin).append(", fachverfahren=").append(fachverfahren).append("]").toString();
		}
	}
}
