/*
 * Reads the DBAB block (place of employment) out of a fixed-width record string held by an
 * IDatensatz, and turns DBAB error ids into readable error information. Field positions in
 * fieldSpec are 1-based and inclusive, and every read shifts them by the instance's Offset, so the
 * block can sit anywhere inside the owner's record. The four public properties and GetFehlerInfo
 * all go through GetFieldByKurzBezeichnung and getField, which read Owner.Satz anew on every call.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using log4net;

namespace Eve.MeldeDaten.Archivdruck
{
	/// <summary>
	/// Datenbaustein DBAB (Beschäftigungsort)
	/// </summary>
	public class DatenbausteinDbab : IDatenbaustein
	{
		private static readonly ILog log = LogManager.GetLogger(EveMain.LogRepositoryName, MethodInfo.GetCurrentMethod().DeclaringType);

		#region private Member

		/// <summary>
		/// Keyed by the short field name, and GetFehlerInfo needs every FeldKuerzel used in
		/// fehlerSpez to be a key here. The number pairs 1–4, 5–7, 8–17 and 18–51 follow each other
		/// without gaps and end at 51, the length that error DBAB910 names.
		/// </summary>
		private static Dictionary<string, FeldSpec> fieldSpec = GetFieldSpecifications();
		/// <summary>
		/// Error catalogue keyed by error id, where each entry names the field, by short name, and
		/// the text shown for it.
		/// </summary>
		private static Dictionary<string, FehlerSpezifikation> fehlerSpez = GetFehlerSpezifikation();

		#endregion private Member

		#region ctor

		/// <summary>
		/// erzeugt eine Instanz der Klasse DatenbausteinDbab
		/// </summary>
		/// <param name="owner">IDatensatz</param>
		/// <param name="offset">Offset</param>
		public DatenbausteinDbab(IDatensatz owner, int offset)
		{
			// The null check has to run before the Satz check, because Satz dereferences Owner and
			// would otherwise throw a NullReferenceException instead of ArgumentNullException.
			Owner = owner;
			Offset = offset;


			if (owner == null)
			{
				throw new ArgumentNullException("owner");
			}

			// Only emptiness is checked here, so a record too short for the block still passes and
			// fails later in getField.
			if (String.IsNullOrWhiteSpace(Satz))
			{
				throw new InvalidOperationException("übergebener Datensatz null oder ohne Inhalt");
			}
		}
		#endregion

		private string Satz
		{
			get { return Owner.Satz; }
		}

		public int Offset { get; private set; }

		private static Dictionary<string, FeldSpec> GetFieldSpecifications()
		{
			return new Dictionary<string, FeldSpec>
				{
					{ "KE", new FeldSpec(1,  4, FeldSpec.Typ.AlphaNumerisch, FeldSpec.Art.Mussangabe, "KE", "KENNUNG")},
					{ "BORTLDKZ", new FeldSpec(5,  7, FeldSpec.Typ.AlphaNumerisch, FeldSpec.Art.Mussangabe, "BORTLDKZ", "LAENDERKENNZ-BESCHAEFTIGUNGSORT") },
					{ "BPLZ", new FeldSpec(8,  17, FeldSpec.Typ.AlphaNumerisch, FeldSpec.Art.Mussangabe, "BPLZ", "PLZ")},
					{ "BORT", new FeldSpec(18,  51, FeldSpec.Typ.AlphaNumerisch, FeldSpec.Art.Mussangabe, "BORT", "BESCHÄFTIGUNGSORT")}
				};
		}

		private static Dictionary<string, FehlerSpezifikation> GetFehlerSpezifikation()
		{
			return new Dictionary<string, FehlerSpezifikation>
				{
					{ "DBAB001", new FehlerSpezifikation("DBAB001", "KE", 
							"Zulässig ist „DBAB“.") },
					{ "DBAB910", new FehlerSpezifikation("DBAB910", "KE", 
							 "Zulässig ist nur die Datenlänge 51.") },

					{ "DBAB012", new FehlerSpezifikation("DBAB012", "BORTLDKZ",
																 "Bei Inlandsanschriften ist das BORTLDKZ mit Leerzeichen " +
																 "oder ‘D’ zu verschlüsseln. Bei Auslandsanschriften (BORTLDKZ " +
																 "ungleich Leerzeichen) ist das BORTLDKZ gemäß Anlage 8 gRS DEÜV " +
																 "anzugeben.") },
					{ "DBAB013", new FehlerSpezifikation("DBAB013", "BORTLDKZ",
																"Bei Meldungen von Auslandsanschriften ist die Angabe des " +
																"Länderkennzeichens für Jugoslawien oder Serbien-Montenegro " +
																"(BORTLDKZ = „YU“ oder „SCG“) unzulässig.") },

					{ "DBAB018", new FehlerSpezifikation("DBAB018", "BPLZ", 
						 "Bei Auslandsanschriften (BORTLDKZ ungleich Leerzeichen und „D“) ist im Feld " + 
						 "PLZ die Grundstellung zulässig.") },
					{ "DBAB020", new FehlerSpezifikation("DBAB020", "BPLZ", 
						 "Bei Inlandsanschriften sind die gültigen Postleitzahlen im Rahmen der Ziffern „01000“ " +
						 "bis „99999“ zulässig.") },
					{ "DBAB022", new FehlerSpezifikation("DBAB022", "BPLZ", 
								 "Bei Auslandsanschriften (BORTLDKZ ungleich Leerzeichen und „D“) sind Buchstaben, " +
								 "Ziffern, Bindestrich oder Leerzeichen zulässig.") },
					{ "DBAB026", new FehlerSpezifikation("DBAB026", "BPLZ", 
								 "Bei den in der Anlage 18 gRS DEÜV aufgeführten Auslandsanschriften sind nur die beschriebenen " +
								 "Formate der Postleitzahl zulässig.") },

					{ "DBAB120", new FehlerSpezifikation("DBAB120", "BORT",
						 "Gleiche Sonder- und Leerzeichen dürfen nicht mehrfach aufeinander folgen.") },
					{ "DBAB121", new FehlerSpezifikation("DBAB121", "BORT", 
						 "Mindestens 3 gleiche aufeinander folgende Buchstaben am Beginn des Beschäftigungsortes sind unzulässig.") },
					{ "DBAB124", new FehlerSpezifikation("DBAB124", "BORT", 
						 "Auf der ersten Stelle des Beschäftigungsortes ist nur ein Buchstabe zugelassen.") },
					{ "DBAB130", new FehlerSpezifikation("DBAB130", "BORT", 
						 "Der Beschäftigungsort muss aus mindestens zwei Buchstaben bestehen.") },

					{ "DBAB126", new FehlerSpezifikation("DBAB126", "BORT", 
						 "Besonderheiten bei Inlandsanschriften: Es sind Buchstaben, Punkte, Kommata, " +
						 "Leerzeichen, Bindestriche, Schrägstriche oder Klammern zulässig.") },
					{ "DBAB128", new FehlerSpezifikation("DBAB128", "BORT", 
						 "Vor einem Punkt ist nur ein Buchstabe zugelassen.") },

					{ "DBAB140", new FehlerSpezifikation("DBAB140", "BORT",
						 "Besonderheiten bei Auslandsanschriften (BORTLDKZ ungleich Leerzeichen, „D“): Zulässig sind Buchstaben, " +
						 "Ziffern, Leerzeichen, Punkte, Bindestriche, Kommata, Schrägstriche, Apostrophe oder Klammern.") },
					{ "DBAB144", new FehlerSpezifikation("DBAB144", "BORT", 
						 "Auf der letzten Stelle des Beschäftigungsortes ist nur eine Ziffer, ein Buchstabe, ein Punkt oder eine rechte Klammer zugelassen.") }										
				};
		}

		/// <summary>
		/// Returns null for an unknown id, for a null id (TryGetValue throws and the catch swallows
		/// it) and for a record too short to read the field, since every exception in the block is
		/// caught. Example: "DBAB124" yields the field name "BESCHÄFTIGUNGSORT" and the trimmed
		/// BORT contents.
		/// </summary>
		public FehlerInfo GetFehlerInfo(string fehlerId)
		{
			try
			{
				FehlerSpezifikation fs;
				fehlerSpez.TryGetValue(fehlerId, out fs);

				if (fs != null)
				{
					string feldname = fieldSpec[fs.FeldKuerzel].Langbezeichnung;
					string feldinhalt = GetFieldByKurzBezeichnung(fs.FeldKuerzel);

					return new FehlerInfo("DBAB", feldname, fs.Beschreibung, fehlerId, feldinhalt);
				}
			}
			catch
			{
				// keine Fehlerinfo gefunden -> nichts machen und null liefern
			}

			return null;
		}

		/// <summary>
		/// Positions are 1-based and inclusive, hence from - 1 as start index and to - from + 1 as
		/// length. Example with Offset 100, start 18 and end 51: from is 118 and to is 151, so Satz
		/// needs at least 151 characters and Substring(117, 34) is taken. Trimming makes an
		/// all-blank field come back as an empty string.
		/// </summary>
		private string getField(int startPos, int endPos)
		{
			int from = startPos + Offset;
			int to = endPos + Offset;

			if (from < 0) { throw new EveException("Fehler beim Feldzugriff: Anfangsposition kleiner Null"); }
			if (from > to) { throw new EveException("Fehler beim Feldzugriff: Anfangsposition größer als Endposition"); }
			// With these checks, an out-of-range request surfaces as EveException and not as
			// ArgumentOutOfRangeException from Substring.
			if (to > Satz.Length) { throw new EveException("Fehler beim Feldzugriff: Endposition hinter Feldende"); }

			return Satz.Substring(from - 1, to - from + 1).Trim();
		}

		private string GetFieldByKurzBezeichnung(string kurzBezeichnung)
		{
			FeldSpec spec = fieldSpec[kurzBezeichnung];
			return getField(spec.StartPos, spec.EndPos);
		}

		/// <summary>
		/// Each of the four field properties wraps the read, logs a failure under its own name and
		/// rethrows it as EveException with the original exception inside.
		/// </summary>
		public string Kennung
		{
			get
			{
				try
				{
					return GetFieldByKurzBezeichnung("KE");
				}
				catch (System.Exception e)
				{
					string message = "Fehler beim Zugriff auf 'Kennung'";
					log.Error("[DatenbausteinDbab.Kennung] " + message, e);
					throw new EveException(message, e);
				}
			}
		}

		public string LaenderKennzeichen
		{
			get
			{
				try
				{
					return GetFieldByKurzBezeichnung("BORTLDKZ");
				}
				catch (System.Exception e)
				{
					string message = "Fehler beim Zugriff auf 'LaenderKennzeichen'";
					log.Error("[DatenbausteinDbab.LaenderKennzeichen] " + message, e);
					throw new EveException(message, e);
				}
			}
		}

		public string Postleitzahl
		{
			get
			{
				try
				{
					return GetFieldByKurzBezeichnung("BPLZ");
				}
				catch (System.Exception e)
				{
					string message = "Fehler beim Zugriff auf 'Postleitzahl'";
					log.Error("[DatenbausteinDbab.Postleitzahl] " + message, e);
					throw new EveException(message, e);
				}
			}
		}

		public string Ort
		{
			get
			{
				try
				{
					return GetFieldByKurzBezeichnung("BORT");
				}
				catch (System.Exception e)
				{
					string message = "Fehler beim Zugriff auf 'Ort'"; 
					log.Error("[DatenbausteinDbab.Ort] " + message, e);
					throw new EveException(message, e);
				}
			}
		}

		public IDatensatz Owner { get; private set; }
	}
}
