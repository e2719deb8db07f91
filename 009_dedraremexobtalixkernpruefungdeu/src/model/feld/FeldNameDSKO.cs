/*
 * A Java-style enumeration built on java.lang.Enum, with twenty-three constants, each carrying a
 * hyphenated name and a short name. The static constructor creates every constant once, with
 * ordinals 0 to 22, and collects them in the same order in allValues. values() returns a copy of
 * that array. valueOf() resolves a constant name through java.lang.Enum. The upper-case static
 * properties expose the constants, and the nested __Enum lists the same names in the same order,
 * so each member's numeric value equals the ordinal of the constant with that name.
 */
using System;

namespace de.draremex.obtalix.kernpruefung.deuev.model.feld
{
	/// <summary>
	/// The constructor is private, so the constants created in the static constructor are the only
	/// instances, and reference comparison is enough to tell them apart.
	/// </summary>
	[Serializable]
	public sealed class FeldNameDSKO : java.lang.Enum, de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName
	{
		/// <summary>
		/// These fields are assigned only in the static constructor and are read from outside
		/// through the upper-case properties further down.
		/// </summary>
		internal static FeldNameDSKO kennung;
		internal static FeldNameDSKO bbnrAbsender;
		internal static FeldNameDSKO bbnrEmpfaenger;
		internal static FeldNameDSKO versionsNr;
		internal static FeldNameDSKO datumErstellung;
		internal static FeldNameDSKO fehlerKennz;
		internal static FeldNameDSKO fehlerAnzahl;
		internal static FeldNameDSKO bbnrErsteller;
		internal static FeldNameDSKO produktIdentifier;
		internal static FeldNameDSKO modifikationsIdentifier;
		internal static FeldNameDSKO name1Absender;
		internal static FeldNameDSKO name2Absender;
		internal static FeldNameDSKO name3Absender;
		internal static FeldNameDSKO plzBetrieb;
		internal static FeldNameDSKO ortBetrieb;
		internal static FeldNameDSKO strasseBetrieb;
		internal static FeldNameDSKO hausNrBetrieb;
		internal static FeldNameDSKO anredeAnsprechpartner;
		internal static FeldNameDSKO nameAnsprechpartner;
		internal static FeldNameDSKO telefonAnsprechpartner;
		internal static FeldNameDSKO faxAnsprechpartner;
		internal static FeldNameDSKO emailEmpfaengerProtokolle;
		internal static FeldNameDSKO reserve;
		/// <summary>
		/// Set from the third constructor argument, which uses hyphens where the constant name uses
		/// underscores, for example "BBNR-ABSENDER" for BBNR_ABSENDER.
		/// </summary>
		private string name;
		/// <summary>
		/// A shorter label for the same field, for example "BBNRAB" for BBNR_ABSENDER or "PROD-ID"
		/// for PRODUKT_IDENTIFIER.
		/// </summary>
		private string kurzName;
		/// <summary>
		/// Holds all constants in ordinal order. It is never returned directly, so its contents
		/// stay fixed after the static constructor.
		/// </summary>
		private static FeldNameDSKO[] allValues;

		/// <summary>
		/// enumName and ordinal go to java.lang.Enum and back name() and ordinal(). The separate
		/// name field does not take part in valueOf lookups.
		/// </summary>
		private FeldNameDSKO(string enumName, int ordinal, string name, string kurzName) : base(enumName, ordinal)
		{
			this.name = name;
			this.kurzName = kurzName;
		}

		/// <summary>
		/// Each constant's ordinal must match its position in allValues and in __Enum. A constant
		/// added or moved here has to be changed in all three places, plus its property, to keep
		/// them in step.
		/// </summary>
		static FeldNameDSKO()
		{
			kennung = new FeldNameDSKO("KENNUNG", 0, "KENNUNG", "KE");
			bbnrAbsender = new FeldNameDSKO("BBNR_ABSENDER", 1, "BBNR-ABSENDER", "BBNRAB");
			bbnrEmpfaenger = new FeldNameDSKO("BBNR_EMPFAENGER", 2, "BBNR-EMFPAENGER", "BBNREP");
			versionsNr = new FeldNameDSKO("VERSIONS_NR", 3, "VERSIONS-NR", "VERNR");
			datumErstellung = new FeldNameDSKO("DATUM_ERSTELLUNG", 4, "DATUM-ERSTELLUNG", "ED");
			fehlerKennz = new FeldNameDSKO("FEHLER_KENNZ", 5, "FEHLER-KENNZ", "FEKZ");
			fehlerAnzahl = new FeldNameDSKO("FEHLER_ANZAHL", 6, "FEHLER-ANZAHL", "FEAN");
			bbnrErsteller = new FeldNameDSKO("BBNR_ERSTELLER", 7, "BBNR-ERSTELLER", "BBNRER");
			produktIdentifier = new FeldNameDSKO("PRODUKT_IDENTIFIER", 8, "PRODUKT-IDENTIFIER", "PROD-ID");
			modifikationsIdentifier = new FeldNameDSKO("MODIFIKATIONS_IDENTIFIER", 9, "MODIFIKATIONS-IDENTIFIER", "MOD-ID");
			name1Absender = new FeldNameDSKO("NAME1_ABSENDER", 10, "NAME1-ABSENDER", "NAME1");
			name2Absender = new FeldNameDSKO("NAME2_ABSENDER", 11, "NAME2-ABSENDER", "NAME2");
			name3Absender = new FeldNameDSKO("NAME3_ABSENDER", 12, "NAME3-ABSENDER", "NAME3");
			plzBetrieb = new FeldNameDSKO("PLZ_BETRIEB", 13, "PLZ-BETRIEB", "PLZ");
			ortBetrieb = new FeldNameDSKO("ORT_BETRIEB", 14, "ORT-BETRIEB", "ORT");
			strasseBetrieb = new FeldNameDSKO("STRASSE_BETRIEB", 15, "STRASSE-BETRIEB", "STR");
			hausNrBetrieb = new FeldNameDSKO("HAUS_NR_BETRIEB", 16, "HAUS-NR-BETRIEB", "NR");
			anredeAnsprechpartner = new FeldNameDSKO("ANREDE_ANSPRECHPARTNER", 17, "ANREDE-ANSPRECHPARTNER", "ANR-AP");
			nameAnsprechpartner = new FeldNameDSKO("NAME_ANSPRECHPARTNER", 18, "NAME-ANSPRECHPARTNER", "NAME-AP");
			telefonAnsprechpartner = new FeldNameDSKO("TELEFON_ANSPRECHPARTNER", 19, "TELEFON-ANSPRECHPARTNER", "TEL-AP");
			faxAnsprechpartner = new FeldNameDSKO("FAX_ANSPRECHPARTNER", 20, "FAX-ANSPRECHPARTNER", "FAX-AP");
			emailEmpfaengerProtokolle = new FeldNameDSKO("EMAIL_EMPFAENGER_PROTOKOLLE", 21, "EMAIL-EMPFAENGER-PROTOKOLLE", "EMAIL-AP");
			reserve = new FeldNameDSKO("RESERVE", 22, "RESERVE", "RESERVE");
			allValues = new FeldNameDSKO[]
			{
				kennung, bbnrAbsender, bbnrEmpfaenger, versionsNr, datumErstellung, fehlerKennz, fehlerAnzahl,
				bbnrErsteller, produktIdentifier, modifikationsIdentifier, name1Absender, name2Absender, name3Absender,
				plzBetrieb, ortBetrieb, strasseBetrieb, hausNrBetrieb, anredeAnsprechpartner, nameAnsprechpartner,
				telefonAnsprechpartner, faxAnsprechpartner, emailEmpfaengerProtokolle, reserve
			};
		}

		public string getName()
		{
			return name;
		}

		public string getKurzName()
		{
			return kurzName;
		}

		/// <summary>
		/// Copies the 23 entries into a new array, so a caller that overwrites elements of the
		/// result leaves allValues and later calls unaffected.
		/// </summary>
		public static FeldNameDSKO[] values()
		{
			var result = new FeldNameDSKO[allValues.Length];
			Array.Copy(allValues, 0, result, 0, allValues.Length);
			return result;
		}

		/// <summary>
		/// Matches the underscore form given as enumName: "PLZ_BETRIEB" yields plzBetrieb, while
		/// "PLZ-BETRIEB" or "PLZ" fail with IllegalArgumentException, and null raises
		/// NullPointerException, as java.lang.Enum.valueOf specifies.
		/// </summary>
		public static FeldNameDSKO valueOf(string str)
		{
			return (FeldNameDSKO)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<FeldNameDSKO>.Value, str);
		}

		/// <summary>
		/// Each property name equals the enumName its constant was created with, so property names,
		/// valueOf input and __Enum members all use one spelling.
		/// </summary>
		public static FeldNameDSKO KENNUNG => kennung;
		public static FeldNameDSKO BBNR_ABSENDER => bbnrAbsender;
		public static FeldNameDSKO BBNR_EMPFAENGER => bbnrEmpfaenger;
		public static FeldNameDSKO VERSIONS_NR => versionsNr;
		public static FeldNameDSKO DATUM_ERSTELLUNG => datumErstellung;
		public static FeldNameDSKO FEHLER_KENNZ => fehlerKennz;
		public static FeldNameDSKO FEHLER_ANZAHL => fehlerAnzahl;
		public static FeldNameDSKO BBNR_ERSTELLER => bbnrErsteller;
		public static FeldNameDSKO PRODUKT_IDENTIFIER => produktIdentifier;
		public static FeldNameDSKO MODIFIKATIONS_IDENTIFIER => modifikationsIdentifier;
		public static FeldNameDSKO NAME1_ABSENDER => name1Absender;
		public static FeldNameDSKO NAME2_ABSENDER => name2Absender;
		public static FeldNameDSKO NAME3_ABSENDER => name3Absender;
		public static FeldNameDSKO PLZ_BETRIEB => plzBetrieb;
		public static FeldNameDSKO ORT_BETRIEB => ortBetrieb;
		public static FeldNameDSKO STRASSE_BETRIEB => strasseBetrieb;
		public static FeldNameDSKO HAUS_NR_BETRIEB => hausNrBetrieb;
		public static FeldNameDSKO ANREDE_ANSPRECHPARTNER => anredeAnsprechpartner;
		public static FeldNameDSKO NAME_ANSPRECHPARTNER => nameAnsprechpartner;
		public static FeldNameDSKO TELEFON_ANSPRECHPARTNER => telefonAnsprechpartner;
		public static FeldNameDSKO FAX_ANSPRECHPARTNER => faxAnsprechpartner;
		public static FeldNameDSKO EMAIL_EMPFAENGER_PROTOKOLLE => emailEmpfaengerProtokolle;
		public static FeldNameDSKO RESERVE => reserve;

		/// <summary>
		/// Members are numbered implicitly from 0, so, for example, __Enum.PLZ_BETRIEB is 13, the
		/// ordinal of PLZ_BETRIEB, and RESERVE is 22.
		/// </summary>
		[Serializable]
		public enum __Enum
		{
			KENNUNG,
			BBNR_ABSENDER,
			BBNR_EMPFAENGER,
			VERSIONS_NR,
			DATUM_ERSTELLUNG,
			FEHLER_KENNZ,
			FEHLER_ANZAHL,
			BBNR_ERSTELLER,
			PRODUKT_IDENTIFIER,
			MODIFIKATIONS_IDENTIFIER,
			NAME1_ABSENDER,
			NAME2_ABSENDER,
			NAME3_ABSENDER,
			PLZ_BETRIEB,
			ORT_BETRIEB,
			STRASSE_BETRIEB,
			HAUS_NR_BETRIEB,
			ANREDE_ANSPRECHPARTNER,
			NAME_ANSPRECHPARTNER,
			TELEFON_ANSPRECHPARTNER,
			FAX_ANSPRECHPARTNER,
			EMAIL_EMPFAENGER_PROTOKOLLE,
			RESERVE
		}
	}
}
