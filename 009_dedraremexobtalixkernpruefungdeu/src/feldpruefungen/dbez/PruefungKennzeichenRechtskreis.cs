/*
 * Validates an indicator field of a DBEZ record together with a second, benefit-type field.
 * initialisierePruefungen requires the field itself to be non-empty and to hold "W" or "O", and
 * either failure is reported as DBEZ160. initialisiereFeldUebergreifendePruefungen then reads the
 * benefit-type field passed to the constructor. If that value is in LEAT_O or LEAT_W, it adds a
 * cross-field check that narrows the indicator to "O" or to "W". The static constructor fills the
 * three code lists before either method can use them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using java.util;


namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBEZ;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBEZ;>;")]
	public class PruefungKennzeichenRechtskreis : AbstractFeldPruefung
	{
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static java.util.List ZULAESSIGE_WERTE;

		/// <summary>
		/// Benefit-type codes that require the indicator "W". They share no code with LEAT_O, so
		/// the order of the else-if tests does not change which rule is chosen.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static java.util.List LEAT_W;

		/// <summary>
		/// Benefit-type codes that require the indicator "O"; this list is tested first in the
		/// cross-field method.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static java.util.List LEAT_O;

		/// <summary>
		/// The second field that the cross-field rules depend on; this class only reads its value
		/// and registers no check on it.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBEZ;>;")]
		private Feld feldLeistungsart;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void ClassInit()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 177, 137, 103 })]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBEZ;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBEZ;>;)V")]
		public PruefungKennzeichenRechtskreis(Feld feld, Feld feldLeistungsart)
			: base(feld)
		{
			// Kept for initialisiereFeldUebergreifendePruefungen; the per-field checks use only
			// getFeld().
			this.feldLeistungsart = feldLeistungsart;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 184, 113, 145, 119, 115 })]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		public override void initialisierePruefungen()
		{
			PruefungNichtLeer.ClassInit();
			PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(getFeld());
			// Empty input and a value outside the allowed list both map to DBEZ160, so the error
			// number alone does not tell these two failures apart.
			addPruefung(pruefungNichtLeer, new Fehler(FehlerNummerDBEZ.DBEZ160));
			PruefungInList.ClassInit();
			PruefungInList pruefungInList = new PruefungInList(PruefungKennzeichenRechtskreis.ZULAESSIGE_WERTE, getFeld(), true);
			addPruefung(pruefungInList, new Fehler(FehlerNummerDBEZ.DBEZ160));
		}

		[LineNumberTable(new byte[] { 1, 127, 22, 119, 127, 6, 179, 119, 127, 6, 179 })]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void initialisiereFeldUebergreifendePruefungen()
		{
			// Cross-field checks are added only when isPruefbar accepts the error numbers DBEZ164
			// and DBEZ166 together with the benefit-type field; if it returns false, no
			// cross-field rule is registered.
			if (isPruefbar(Arrays.asList(new FehlerNummerDBEZ[2] { FehlerNummerDBEZ.DBEZ164, FehlerNummerDBEZ.DBEZ166 }), new Feld[] { feldLeistungsart }))
			{
				// Example: a benefit type of "26" matches LEAT_O, so an indicator of "W" passes
				// the DBEZ160 checks but fails DBEZ164. A benefit type such as "30" is in neither
				// list and adds no cross-field check.
				if (PruefungKennzeichenRechtskreis.LEAT_O.contains(feldLeistungsart.getTrimmedValue()))
				{
					PruefungInList.ClassInit();
					// Benefit types "25" and "26" require the indicator "O"; any other value is
					// reported as DBEZ164.
					PruefungInList pruefungInList = new PruefungInList(Arrays.asList(new string[1] { "O" }), getFeld(), true);
					addPruefungFeldUebergreifend(pruefungInList, new Fehler(FehlerNummerDBEZ.DBEZ164));
				}
				else if (PruefungKennzeichenRechtskreis.LEAT_W.contains(feldLeistungsart.getTrimmedValue()))
				{
					PruefungInList.ClassInit();
					// Benefit types "23", "43" and "44" require the indicator "W"; any other value
					// is reported as DBEZ166.
					PruefungInList pruefungInList = new PruefungInList(Arrays.asList(new string[1] { "W" }), getFeld(), true);
					addPruefungFeldUebergreifend(pruefungInList, new Fehler(FehlerNummerDBEZ.DBEZ166));
				}
			}
		}

		[LineNumberTable(new byte[] { 159, 137, 69, 127, 1, 127, 9, 255, 1, 60 })]
		static PruefungKennzeichenRechtskreis()
		{
			AbstractFeldPruefung.ClassInit();
			// Fixed-size lists from Arrays.asList. The single-value lists for the cross-field
			// rules are built inline instead.
			PruefungKennzeichenRechtskreis.ZULAESSIGE_WERTE = Arrays.asList(new string[2] { "W", "O" });
			PruefungKennzeichenRechtskreis.LEAT_W = Arrays.asList(new string[3] { "23", "43", "44" });
			PruefungKennzeichenRechtskreis.LEAT_O = Arrays.asList(new string[2] { "25", "26" });
		}
	}
}
