/*
 * Registers the rules for one 12-character number field of an entry, pairing each rule with an
 * error number from FehlerNummerDSME through addPruefung. initialisierePruefungen sorts the
 * trimmed value into three cases. Blank values go to grundstellung, which uses the grundDerAbgabe
 * value, feldPersGr and vfmm to decide whether the field must be filled, and non-blank values of
 * the wrong length get only format rules. Values of exactly 12 characters are cut into sub-fields
 * and, by their first two characters, handed to pruefungenVsnr or pruefungenItvsnr, which read the
 * sub-fields initialisierePruefungen stored just before.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de
{
	namespace draremex.obtalix.kernpruefung.deuev
	{
		namespace feldpruefungen
		{
			namespace dsme
			{
				using AbstractFeldPruefung = draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;

				using ListenTypDeuev = draremex.obtalix.kernpruefung.deuev.wertelisten.ListenTypDeuev;

				using WertelistenVerwaltungDeuev = draremex.obtalix.kernpruefung.deuev.wertelisten.WertelistenVerwaltungDeuev;

				using Feld = global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;

				using Fehler = global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;

				using FehlerNummerDSME = draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME;

				using FeldNameDSME = global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;

				using PruefungInList = draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;

				using PruefungLaenge = draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge;

				using PruefungNichtLeer = draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer;

				using PruefungNotInList = draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNotInList;

				using PruefungNumerisch = draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch;

				using PruefungPattern = draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungPattern;

				using UngueltigeDatenException = draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;

				using StringUtils = global::de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils;

				using Pruefziffer = draremex.obtalix.kernpruefung.deuev.basis.utils.Pruefziffer;

				using PruefungVersicherungsnummerGeburtsdatum = draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungVersicherungsnummerGeburtsdatum;

				/// <summary>
				/// One instance serves one number field. The constructor binds the related fields
				/// and the value lists, and initialisierePruefungen then adds rules to the base
				/// class according to the shape of the value.
				/// </summary>
				[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;")]
				public class PruefungVSNR : AbstractFeldPruefung
				{
					/// <summary>
					/// vfmm values that let the field stay blank when grundDerAbgabe is 10 to 13 or
					/// 58.
					/// </summary>
					[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
					[Signature("Ljava/util/List<Ljava/lang/String;>;")]
					private static global::java.util.List GRUNDST_FALL1;


					/// <summary>
					/// vfmm values that let the field stay blank when grundDerAbgabe is 40 and
					/// feldPersGr is "110" or "210".
					/// </summary>
					[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
					[Signature("Ljava/util/List<Ljava/lang/String;>;")]
					private static global::java.util.List GRUNDST_FALL3;


					/// <summary>
					/// Allowed vfmm values for a regular number whose area number parses to 40; any
					/// other value, or an empty one, is reported as DSME085.
					/// </summary>
					[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
					[Signature("Ljava/util/List<Ljava/lang/String;>;")]
					private static global::java.util.List VFMM_BN_40;


					/// <summary>
					/// Used twice on the interim path: a vfmm in this list requires area "41"
					/// (DSME099), and an area "41" with any other vfmm requires vfmm to be in this
					/// list (DSME101).
					/// </summary>
					[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
					[Signature("Ljava/util/List<Ljava/lang/String;>;")]
					private static global::java.util.List VFMM_BN_42;


					/// <summary>
					/// vfmm values that require interim area "88" (DSME106).
					/// </summary>
					[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
					[Signature("Ljava/util/List<Ljava/lang/String;>;")]
					private static global::java.util.List VFMM_BN_88;


					/// <summary>
					/// vfmm values for which pruefungenItvsnr registers only the DSME090 rule and
					/// nothing else.
					/// </summary>
					[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
					[Signature("Ljava/util/List<Ljava/lang/String;>;")]
					private static global::java.util.List VFMM_KEINE_INTERIM;


					/// <summary>
					/// vfmm values that get the extra DSME092 rule in pruefungenVsnr.
					/// </summary>
					[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
					[Signature("Ljava/util/List<Ljava/lang/String;>;")]
					private static global::java.util.List VFMM_INTERIM;


					/// <summary>
					/// feldBbnrab values that require interim area "00". They are checked before
					/// every vfmm branch of the chain.
					/// </summary>
					[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
					[Signature("Ljava/util/List<Ljava/lang/String;>;")]
					private static global::java.util.List BBNRAB_BN_00;


					/// <summary>
					/// Area numbers accepted for vfmm "KVTRV". For example "85" passes and "82"
					/// fails with DSME104.
					/// </summary>
					[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
					[Signature("Ljava/util/List<Ljava/lang/String;>;")]
					private static global::java.util.List BN_KVTRV;


					/// <summary>
					/// Together with ANMELDUNG_GD_MAX this forms an inclusive range, so
					/// grundDerAbgabe 10, 11, 12 and 13 match and 9 or 14 do not.
					/// </summary>
					private const int ANMELDUNG_GD_MIN = 10;

					private const int ANMELDUNG_GD_MAX = 13;

					/// <summary>
					/// A single grundDerAbgabe value that is treated like the 10 to 13 range.
					/// </summary>
					private const int GKV_MONATSMELDUNG = 58;

					/// <summary>
					/// Lets the field stay blank only together with vfmm exactly "AGTRV".
					/// </summary>
					private const int SOFORTMELDUNG = 20;

					/// <summary>
					/// Serves two purposes: it is a grundDerAbgabe value in grundstellung and the
					/// numeric area number in pruefungenVsnr.
					/// </summary>
					private const int AN_UND_ABMELDUNG = 40;

					/// <summary>
					/// Start and end indices follow Java substring rules with an exclusive end, so
					/// 0 to 8 selects characters 0 through 7.
					/// </summary>
					private const int INDEX_NUMMER_START_A = 0;

					private const int INDEX_NUMMER_ENDE_A = 8;

					/// <summary>
					/// Indices 8 to 9 select exactly one character, the letter.
					/// </summary>
					private const int INDEX_BUCHSTABE_START = 8;

					private const int INDEX_BUCHSTABE_ENDE = 9;

					/// <summary>
					/// Indices 9 to 12 select the last three characters, which include the check
					/// digit.
					/// </summary>
					private const int INDEX_NUMMER_START_B = 9;

					private const int INDEX_NUMMER_ENDE_B = 12;

					/// <summary>
					/// The area number is the first two characters, and it decides which of the two
					/// area lists applies.
					/// </summary>
					private const int INDEX_BEREICHSNUMMER_START = 0;

					private const int INDEX_BEREICHSNUMMER_ENDE = 2;

					/// <summary>
					/// Six characters starting after the area number.
					/// </summary>
					private const int INDEX_GEBURTSDATUM_BEGINN = 2;

					private const int INDEX_GEBURTSDATUM_ENDE = 8;

					/// <summary>
					/// One character, the last of the 12.
					/// </summary>
					private const int INDEX_PRUEFZIFFER_START = 11;

					private const int INDEX_PRUEFZIFFER_ENDE = 12;

					/// <summary>
					/// The only trimmed length that leads to the full set of rules.
					/// </summary>
					private const int LAENGE_VSNR = 12;

					/// <summary>
					/// Its trimmed value is parsed as grundDerAbgabe in grundstellung and is read
					/// only for blank numbers.
					/// </summary>
					[Modifiers(Modifiers.Private | Modifiers.Final)]
					[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
					private Feld feldGD = null;

					/// <summary>
					/// Read only on the interim path, where its trimmed value is looked up in
					/// BBNRAB_BN_00.
					/// </summary>
					[Modifiers(Modifiers.Private | Modifiers.Final)]
					[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
					private Feld feldBbnrab = null;

					/// <summary>
					/// Read only when grundDerAbgabe is 40, and compared with "110" and "210".
					/// </summary>
					[Modifiers(Modifiers.Private | Modifiers.Final)]
					[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
					private Feld feldPersGr = null;

					/// <summary>
					/// Whole numbers that must not be used; a match gives DSME089. It is loaded in
					/// the constructor.
					/// </summary>
					[Modifiers(Modifiers.Private | Modifiers.Final)]
					[Signature("Ljava/util/List<Ljava/lang/String;>;")]
					private global::java.util.List testVsnr;

					/// <summary>
					/// Interim area numbers. They route a value to pruefungenItvsnr, back the
					/// DSME090 rule, and are also matched against the whole number for DSME092.
					/// </summary>
					[Modifiers(Modifiers.Private | Modifiers.Final)]
					[Signature("Ljava/util/List<Ljava/lang/String;>;")]
					private global::java.util.List interimsVsnr;

					/// <summary>
					/// Regular area numbers. This list is tried first and also backs the DSME084
					/// rule for unknown areas.
					/// </summary>
					[Modifiers(Modifiers.Private | Modifiers.Final)]
					[Signature("Ljava/util/List<Ljava/lang/String;>;")]
					private global::java.util.List versicherungsnummer;

					/// <summary>
					/// Kept as given and compared by exact, case-sensitive equality with list
					/// entries and literals.
					/// </summary>
					[Modifiers(Modifiers.Private | Modifiers.Final)]
					private string vfmm;

					/// <summary>
					/// Characters 2 to 7, set only for 12-character values, before either helper
					/// runs.
					/// </summary>
					[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
					private Feld feldGeburtsdatum;


					/// <summary>
					/// Characters 0 to 1, set only for 12-character values, before either helper
					/// runs.
					/// </summary>
					[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
					private Feld bereichsnummer;


					/// <summary>
					/// Set at the start of every initialisierePruefungen call, so it exists in all
					/// three branches.
					/// </summary>
					[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
					private Feld feldVfmm;


					/// <summary>
					/// Handles a blank number. The field may stay blank only in one of three listed
					/// combinations; in every other case a not-empty rule with DSME080 is added.
					/// For example grundDerAbgabe 11 with vfmm "KVDEU" adds nothing, while 11 with
					/// "AGTRV" matches no branch and adds the rule.
					/// </summary>
					[LineNumberTable(new byte[] { 119, 162, 145, 111, 114, 167, 119, 164, 101, 127, 3, 108, 114, 186, 97, 98, 113, 213, 99, 114, 146 })]
					[MethodImpl(MethodImplOptions.NoInlining)]
					private void grundstellung()
					{
						// Starts as not allowed, so any combination the branches below do not
						// match requires the field.
						bool flag = false;
						try
						{
							// A filing reason that is blank or not numeric throws here; the catch
							// treats it as not allowed, so the not-empty rule applies.
							int grundDerAbgabe = global::java.lang.Integer.parseInt(feldGD.getTrimmedValue());

							// && binds tighter than ||, so the inner parentheses group the 10 to
							// 13 range with 58 before the list test. For example 58 with "WLTKV"
							// sets the flag.
							if ((grundDerAbgabe >= ANMELDUNG_GD_MIN && grundDerAbgabe <= ANMELDUNG_GD_MAX || grundDerAbgabe == GKV_MONATSMELDUNG) && GRUNDST_FALL1.contains(vfmm))
							{
								flag = true;
							}
							else if (grundDerAbgabe == SOFORTMELDUNG && global::java.lang.String.instancehelper_compareTo(vfmm, "AGTRV") == 0)
							{
								flag = true;
							}
							else if (grundDerAbgabe == AN_UND_ABMELDUNG && (global::java.lang.String.instancehelper_compareTo(feldPersGr.getTrimmedValue(), "110") == 0 || global::java.lang.String.instancehelper_compareTo(feldPersGr.getTrimmedValue(), "210") == 0) && GRUNDST_FALL3.contains(vfmm))
							{
								flag = true;
							}
						}
						catch (global::java.lang.NumberFormatException ex)
						{
							// Failure to parse is logged only at FINE and not reported as its own
							// error.
							flag = false;
							if (LOG.isLoggable(global::java.util.logging.Level.FINE))
							{
								LOG.log(global::java.util.logging.Level.FINE, global::java.lang.Throwable.instancehelper_toString(ex));
							}
						}

						if (!flag)
						{
							PruefungNichtLeer.ClassInit();
							PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(getFeld());
							addPruefung(pruefungNichtLeer, new Fehler(FehlerNummerDSME.DSME080));
						}
					}


					/// <summary>
					/// Adds rules for a number whose area is in the regular list: vfmm rules for
					/// area 40, the birth date (DSME086), the test list (DSME089), the check digit
					/// (DSME088) and, for some vfmm values, DSME092. It reads bereichsnummer,
					/// feldGeburtsdatum and feldVfmm, which initialisierePruefungen must set first.
					/// </summary>
					[LineNumberTable(new byte[]
					{
						160, 93, 116, 113, 145, 119, 177, 101, 38, 134,
						145, 119, 145, 102, 37, 135, 107, 36, 140, 127, 
						14, 146, 114, 121, 148
					})]
					[MethodImpl(MethodImplOptions.NoInlining)]
					private void pruefungenVsnr()
					{
						// The area number has already been checked against a list of two-character
						// strings, so parseInt sees digits here; area 40 is compared numerically,
						// "40" only.
						if (global::java.lang.Integer.parseInt(bereichsnummer.getTrimmedValue()) == AN_UND_ABMELDUNG)
						{
							// Both area-40 rules report the same number, DSME085: one for an empty
							// vfmm and one for a vfmm outside VFMM_BN_40.
							PruefungNichtLeer.ClassInit();
							PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(feldVfmm);
							Fehler fehler = new Fehler(FehlerNummerDSME.DSME085);
							addPruefung(pruefungNichtLeer, fehler);
							PruefungInList.ClassInit();
							PruefungInList pruefungInList = new PruefungInList(VFMM_BN_40, feldVfmm, true);
							Fehler fehler2 = new Fehler(FehlerNummerDSME.DSME085);
							addPruefung(pruefungInList, fehler2);
						}

						// Applies to characters 2 to 7. Here the error is DSME086; the interim
						// path uses DSME096 for the same rule.
						PruefungVersicherungsnummerGeburtsdatum.ClassInit();
						PruefungVersicherungsnummerGeburtsdatum pruefungGeburtsdatum = new PruefungVersicherungsnummerGeburtsdatum(feldGeburtsdatum);
						Fehler fehler3 = new Fehler(FehlerNummerDSME.DSME086);
						addPruefung(pruefungGeburtsdatum, fehler3);
						PruefungNotInList.ClassInit();
						// Checks the whole trimmed number, not just a part of it.
						PruefungNotInList pruefungTestVsnr = new PruefungNotInList(testVsnr, getFeld());
						Fehler fehler4 = new Fehler(FehlerNummerDSME.DSME089);
						addPruefung(pruefungTestVsnr, fehler4);
						// The check digit is computed from the whole trimmed number and compared
						// as text with the last character (index 11 to 12); a 12-character value
						// yields exactly one digit to compare.
						int pruefziffer = Pruefziffer.berechnePruefzifferDerVersicherungsnummer(getFeld().getTrimmedValue());
						// This substring cannot go out of range because initialisierePruefungen
						// only calls this method after the length equals LAENGE_VSNR.
						Feld feldPruefziffer = new Feld(global::java.lang.String.instancehelper_substring(getFeld().getTrimmedValue(), INDEX_PRUEFZIFFER_START, LAENGE_VSNR));
						PruefungInList.ClassInit();
						// The computed digit becomes a one-element list holding its decimal text.
						// For example a computed 3 gives ["3"], which passes only when the last
						// character is "3".
						PruefungInList pruefungPruefziffer = new PruefungInList(global::java.util.Arrays.asList(new string[]
						{
							new global::java.lang.StringBuilder().append(pruefziffer).toString()
						}), feldPruefziffer);
						Fehler fehler5 = new Fehler(FehlerNummerDSME.DSME088);
						addPruefung(pruefungPruefziffer, fehler5);
						// Only procedure codes in VFMM_INTERIM additionally require the whole
						// number to appear in the interim list; all other codes skip this rule.
						if (VFMM_INTERIM.contains(vfmm))
						{
							PruefungInList.ClassInit();
							PruefungInList pruefungInterims = new PruefungInList(interimsVsnr, getFeld(), true);
							Fehler fehler6 = new Fehler(FehlerNummerDSME.DSME092);
							addPruefung(pruefungInterims, fehler6);
						}
					}


					/// <summary>
					/// Adds rules for a number whose area is in the interim list. vfmm picks the
					/// branch: it either rejects interim numbers outright, or checks the birth
					/// date, then the check digit or area 94, then at most one fixed area number
					/// from the chain. It reads the same stored sub-fields as pruefungenVsnr.
					/// </summary>
					[LineNumberTable(new byte[]
					{
						160, 125, 114, 119, 150, 113, 145, 114, 127, 5, 
						147, 113, 123, 127, 13, 178, 119, 127, 5, 150, 
						114, 127, 5, 182, 114, 118, 182, 114, 127, 5, 
						182, 114, 127, 5, 182, 114, 127, 5, 182, 114, 
						127, 5, 211, 119, 114, 146, 120, 244, 80
					})]
					[MethodImpl(MethodImplOptions.NoInlining)]
					private void pruefungenItvsnr()
					{
						// For codes in VFMM_KEINE_INTERIM an interim area number is itself the
						// error, so none of the birth-date, check-digit or area rules below are
						// registered for them.
						if (VFMM_KEINE_INTERIM.contains(vfmm))
						{
							PruefungNotInList.ClassInit();
							PruefungNotInList pruefungNotInList = new PruefungNotInList(interimsVsnr, bereichsnummer);
							Fehler fehler = new Fehler(FehlerNummerDSME.DSME090);
							addPruefung(pruefungNotInList, fehler);
						}
						else
						{
							// The same birth-date rule as on the regular path, but reported as
							// DSME096.
							PruefungVersicherungsnummerGeburtsdatum.ClassInit();
							PruefungVersicherungsnummerGeburtsdatum pruefungGeburtsdatum = new PruefungVersicherungsnummerGeburtsdatum(feldGeburtsdatum);
							Fehler fehler2 = new Fehler(FehlerNummerDSME.DSME096);
							addPruefung(pruefungGeburtsdatum, fehler2);
							// PVTRV replaces the check-digit rule with a fixed area number 94; it
							// still falls through to the area-number chain below, so a PVTRV entry
							// can carry two area rules.
							if (global::java.lang.String.instancehelper_compareTo(vfmm, "PVTRV") == 0)
							{
								PruefungInList.ClassInit();
								PruefungInList pruefungBereich94 = new PruefungInList(global::java.util.Arrays.asList(new string[]
								{
									"94"
								}), bereichsnummer);
								Fehler fehler3 = new Fehler(FehlerNummerDSME.DSME112);
								addPruefung(pruefungBereich94, fehler3);
							}
							else
							{
								// The same check-digit rule and error number as on the regular
								// path.
								int pruefziffer = Pruefziffer.berechnePruefzifferDerVersicherungsnummer(getFeld().getTrimmedValue());
								Feld feldPruefziffer = new Feld(global::java.lang.String.instancehelper_substring(getFeld().getTrimmedValue(), INDEX_PRUEFZIFFER_START, LAENGE_VSNR));
								PruefungInList.ClassInit();
								PruefungInList pruefungPruefziffer = new PruefungInList(global::java.util.Arrays.asList(new string[]
								{
									new global::java.lang.StringBuilder().append(pruefziffer).toString()
								}), feldPruefziffer);
								Fehler fehler4 = new Fehler(FehlerNummerDSME.DSME088);
								addPruefung(pruefungPruefziffer, fehler4);
							}
							// The order of this chain matters: a sending-office number in
							// BBNRAB_BN_00 forces area 00 before any procedure code is looked at,
							// and only the first matching branch registers a rule.
							if (BBNRAB_BN_00.contains(feldBbnrab.getTrimmedValue()))
							{
								// A listed feldBbnrab takes precedence: even with vfmm "KSTRV" the
								// area must then be "00", and the KSTRV rule is not added.
								PruefungInList.ClassInit();
								PruefungInList pruefungBereich00 = new PruefungInList(global::java.util.Arrays.asList(new string[]
								{
									"00"
								}), bereichsnummer);
								Fehler fehler5 = new Fehler(FehlerNummerDSME.DSME100);
								addPruefung(pruefungBereich00, fehler5);
							}
							else if (global::java.lang.String.instancehelper_compareTo(vfmm, "KSTRV") == 0)
							{
								PruefungInList.ClassInit();
								// The area must be exactly "77"; otherwise DSME102 is reported.
								PruefungInList pruefungBereich77 = new PruefungInList(global::java.util.Arrays.asList(new string[]
								{
									"77"
								}), bereichsnummer);
								Fehler fehler6 = new Fehler(FehlerNummerDSME.DSME102);
								addPruefung(pruefungBereich77, fehler6);
							}
							else if (global::java.lang.String.instancehelper_compareTo(vfmm, "KVTRV") == 0)
							{
								PruefungInList.ClassInit();
								// Unlike the other branches, the area is checked against a list of
								// five values here, not a single one.
								PruefungInList pruefungBereichKv = new PruefungInList(BN_KVTRV, bereichsnummer);
								Fehler fehler7 = new Fehler(FehlerNummerDSME.DSME104);
								addPruefung(pruefungBereichKv, fehler7);
							}
							else if (VFMM_BN_88.contains(vfmm))
							{
								PruefungInList.ClassInit();
								// Covers both vfmm values in VFMM_BN_88, which both report
								// DSME106.
								PruefungInList pruefungBereich88 = new PruefungInList(global::java.util.Arrays.asList(new string[]
								{
									"88"
								}), bereichsnummer);
								Fehler fehler8 = new Fehler(FehlerNummerDSME.DSME106);
								addPruefung(pruefungBereich88, fehler8);
							}
							else if (global::java.lang.String.instancehelper_compareTo(vfmm, "BWTRV") == 0)
							{
								PruefungInList.ClassInit();
								// The area must be exactly "91"; otherwise DSME108 is reported.
								PruefungInList pruefungBereich91 = new PruefungInList(global::java.util.Arrays.asList(new string[]
								{
									"91"
								}), bereichsnummer);
								Fehler fehler9 = new Fehler(FehlerNummerDSME.DSME108);
								addPruefung(pruefungBereich91, fehler9);
							}
							else if (global::java.lang.String.instancehelper_compareTo(vfmm, "BZTRV") == 0)
							{
								PruefungInList.ClassInit();
								// The area must be exactly "92"; otherwise DSME110 is reported.
								PruefungInList pruefungBereich92 = new PruefungInList(global::java.util.Arrays.asList(new string[]
								{
									"92"
								}), bereichsnummer);
								Fehler fehler10 = new Fehler(FehlerNummerDSME.DSME110);
								addPruefung(pruefungBereich92, fehler10);
							}
							else if (VFMM_BN_42.contains(vfmm))
							{
								PruefungInList.ClassInit();
								// A vfmm in VFMM_BN_42 requires area "41"; otherwise DSME099 is
								// reported.
								PruefungInList pruefungBereich41 = new PruefungInList(global::java.util.Arrays.asList(new string[]
								{
									"41"
								}), bereichsnummer);
								Fehler fehler11 = new Fehler(FehlerNummerDSME.DSME099);
								addPruefung(pruefungBereich41, fehler11);
							}
							else if (global::java.lang.String.instancehelper_compareTo(bereichsnummer.getTrimmedValue(), "41") == 0)
							{
								// Reached only when area "41" meets a vfmm that no earlier branch
								// matched. For example area "41" with vfmm "BWTRV" stops at the
								// BWTRV branch and never gets here. If the area is not "41" and no
								// branch matches, the chain adds no rule.
								PruefungNichtLeer.ClassInit();
								PruefungNichtLeer pruefungVfmmNichtLeer = new PruefungNichtLeer(feldVfmm);
								Fehler fehler12 = new Fehler(FehlerNummerDSME.DSME101);
								addPruefung(pruefungVfmmNichtLeer, fehler12);
								PruefungInList.ClassInit();
								PruefungInList pruefungVfmmInList = new PruefungInList(VFMM_BN_42, feldVfmm, true);
								Fehler fehler13 = new Fehler(FehlerNummerDSME.DSME101);
								addPruefung(pruefungVfmmInList, fehler13);
							}
						}
					}


					/// <summary>
					/// All lists are fixed-size views from Arrays.asList and are compared with
					/// exact, case-sensitive string equality.
					/// </summary>
					[LineNumberTable(new byte[] { 159, 134, 69, 127, 17, 127, 9, 127, 1, 127, 1, 127, 1, 127, 9, 159, 1, 127, 9, 255, 25, 53 })]
					static PruefungVSNR()
					{
						// Runs the base class's static setup before the lists of this class are
						// built.
						AbstractFeldPruefung.ClassInit();
						GRUNDST_FALL1 = global::java.util.Arrays.asList(new string[]
						{
							"AGDEU",
							"WLTKV",
							"KSTKV",
							"KVDEU"
						});
						GRUNDST_FALL3 = global::java.util.Arrays.asList(new string[]
						{
							"AGDEU",
							"KVDEU",
							"WLTKV"
						});
						VFMM_BN_40 = global::java.util.Arrays.asList(new string[]
						{
							"ZFTRV",
							"RVTZF"
						});
						VFMM_BN_42 = global::java.util.Arrays.asList(new string[]
						{
							"ZFTRV",
							"RVTZF"
						});
						VFMM_BN_88 = global::java.util.Arrays.asList(new string[]
						{
							"BATRV",
							"KTTRV"
						});
						// Overlaps GRUNDST_FALL1 in "AGDEU" and "KSTKV": for these codes a blank
						// number may be allowed, while an interim number is rejected.
						VFMM_KEINE_INTERIM = global::java.util.Arrays.asList(new string[]
						{
							"AGDEU",
							"AGTRV",
							"KSTKV"
						});
						VFMM_INTERIM = global::java.util.Arrays.asList(new string[]
						{
							"BATRV",
							"KTTRV"
						});
						BBNRAB_BN_00 = global::java.util.Arrays.asList(new string[]
						{
							"98000001",
							"98000006",
							"99086875"
						});
						BN_KVTRV = global::java.util.Arrays.asList(new string[]
						{
							"83",
							"84",
							"85",
							"86",
							"87"
						});
					}


					/// <summary>
					/// Has no body. Calling any static method runs the static constructor above if
					/// it has not run yet, so callers use this to make sure the lists exist.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					public static void ClassInit()
					{
					}

					/// <summary>
					/// Chooses the rule set from the trimmed value: blank, a length other than 12,
					/// or exactly 12 characters. Only the last case cuts sub-fields and consults
					/// the area lists.
					/// </summary>
					[LineNumberTable(new byte[] { 64, 209, 127, 3, 139, 116, 113, 145, 115, 150, 108, 34, 175, 107, 34, 140, 105, 146, 107, 36, 140, 105, 146, 107, 35, 140, 110, 146, 108, 34, 207, 120, 168, 120, 168, 120, 212 })]
					[MethodImpl(MethodImplOptions.NoInlining)]
					[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
					public override void initialisierePruefungen()
					{
						// Wraps the procedure code in a field so list rules can check it like any
						// other field; the code is not trimmed here.
						feldVfmm = new Feld(vfmm);
						// isBlank counts null, the empty string and whitespace-only text as blank.
						global::java.lang.CharSequence wert = global::java.lang.CharSequence.Cast(getFeld().getTrimmedValue());
						if (StringUtils.isBlank(wert))
						{
							// No substring is taken on this path, so sub-fields such as
							// bereichsnummer are not set.
							grundstellung();
						}
						else if (global::java.lang.String.instancehelper_length(getFeld().getTrimmedValue()) != LAENGE_VSNR)
						{
							// A value that is not blank but has the wrong length is reported under
							// DSME082 by both rules; the substring steps below are skipped because
							// they would go out of range.
							PruefungNichtLeer.ClassInit();
							PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(getFeld());
							Fehler fehler = new Fehler(FehlerNummerDSME.DSME082);
							addPruefung(pruefungNichtLeer, fehler);
							PruefungLaenge.ClassInit();
							PruefungLaenge pruefungLaenge = new PruefungLaenge(LAENGE_VSNR, getFeld());
							Fehler fehler2 = new Fehler(FehlerNummerDSME.DSME082);
							addPruefung(pruefungLaenge, fehler2);
						}
						else
						{
							// Layout of a 12-character number: characters 0 to 1 area number, 2 to
							// 7 birth date, 8 one capital letter, 9 to 11 digits, with the check
							// digit at 11. For example "12150190A123" gives area "12", birth date
							// "150190", letter "A" and number "123".
							feldGeburtsdatum = new Feld(global::java.lang.String.instancehelper_substring(getFeld().getTrimmedValue(), INDEX_GEBURTSDATUM_BEGINN, INDEX_GEBURTSDATUM_ENDE));
							// For "12150190A123" this part is "12150190".
							Feld feldNummerA = new Feld(global::java.lang.String.instancehelper_substring(getFeld().getTrimmedValue(), INDEX_NUMMER_START_A, INDEX_NUMMER_ENDE_A));
							// Characters 0 to 7 must be digits, which covers area number and birth
							// date together.
							PruefungNumerisch pruefungNummerA = new PruefungNumerisch(feldNummerA);
							Fehler fehler3 = new Fehler(FehlerNummerDSME.DSME082);
							addPruefung(pruefungNummerA, fehler3);
							// For "12150190A123" this part is "123", which also includes the check
							// digit.
							Feld feldNummerB = new Feld(global::java.lang.String.instancehelper_substring(getFeld().getTrimmedValue(), INDEX_NUMMER_START_B, INDEX_NUMMER_ENDE_B));
							PruefungNumerisch pruefungNummerB = new PruefungNumerisch(feldNummerB);
							Fehler fehler4 = new Fehler(FehlerNummerDSME.DSME082);
							addPruefung(pruefungNummerB, fehler4);
							// For "12150190A123" this is "A".
							Feld feldBuchstabe = new Feld(global::java.lang.String.instancehelper_substring(getFeld().getTrimmedValue(), INDEX_BUCHSTABE_START, INDEX_BUCHSTABE_ENDE));
							// The pattern covers just one character, so only an ASCII capital
							// letter passes; umlauts and lower case fail.
							PruefungPattern pruefungBuchstabe = new PruefungPattern(feldBuchstabe, "[A-Z]");
							Fehler fehler5 = new Fehler(FehlerNummerDSME.DSME082);
							addPruefung(pruefungBuchstabe, fehler5);
							// For "12150190A123" this is "12". Both helpers below read this field.
							bereichsnummer = new Feld(global::java.lang.String.instancehelper_substring(getFeld().getTrimmedValue(), INDEX_BEREICHSNUMMER_START, INDEX_BEREICHSNUMMER_ENDE));
							// The regular list is tried first, so an area number in both lists
							// gets only the regular rules.
							if (versicherungsnummer.contains(bereichsnummer.getTrimmedValue()))
							{
								// Rules for a regular area number.
								pruefungenVsnr();
							}
							else if (interimsVsnr.contains(bereichsnummer.getTrimmedValue()))
							{
								// Rules for an interim area number.
								pruefungenItvsnr();
							}
							else
							{
								// The area number is in neither list; this rule re-checks it
								// against the regular list so it is reported as DSME084.
								PruefungInList.ClassInit();
								PruefungInList pruefungBereichsnummer = new PruefungInList(versicherungsnummer, bereichsnummer);
								Fehler fehler6 = new Fehler(FehlerNummerDSME.DSME084);
								addPruefung(pruefungBereichsnummer, fehler6);
							}
						}
					}

					[LineNumberTable(new byte[] { 47, 137, 103, 103, 104, 136, 117, 102, 37, 138, 102, 42, 133 })]
					[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Ljava/lang/String;)V")]
					[MethodImpl(MethodImplOptions.NoInlining)]
					public PruefungVSNR(Feld feld, Feld feldGD, Feld feldPersGr, Feld feldBbnrab, string vfmm)
						: base(feld)
					{
						// The three related fields and vfmm are stored as given; they are read
						// only later, inside initialisierePruefungen and its helpers.
						this.feldGD = feldGD;
						this.feldPersGr = feldPersGr;
						this.feldBbnrab = feldBbnrab;
						this.vfmm = vfmm;
						// The three lists are fetched from the shared list registry each time an
						// instance is built and kept for that instance.
						testVsnr = WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.TEST_VSNR);
						interimsVsnr = WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.BEREICHE_INTERIMS_VSNR);
						versicherungsnummer = WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.BEREICHE_VSNR);
					}
				}
			}
		}
	}
}
