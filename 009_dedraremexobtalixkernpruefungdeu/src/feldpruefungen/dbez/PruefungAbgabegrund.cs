/*
 * Validates one DBEZ field that must hold one of the codes "02", "03" or "04".
 * initialisierePruefungen registers two checks on the field through addPruefung: a numeric check
 * tied to DBEZ030 and a membership check against ZULAESSIGE_WERTE tied to DBEZ032. The static
 * constructor fills that list before any instance or static member of this type is used.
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
	public class PruefungAbgabegrund : AbstractFeldPruefung
	{
		/// <summary>
		/// Accepted codes, stored as two-character strings with a leading zero and filled once by
		/// the static constructor.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static java.util.List ZULAESSIGE_WERTE;

		/// <summary>
		/// The empty body does nothing itself. Calling it touches this type, so the runtime runs
		/// the static constructor first, just as this class calls ClassInit on each check type
		/// before constructing it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void ClassInit()
		{
		}

		[LineNumberTable(new byte[] { 159, 171, 105 })]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBEZ;>;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PruefungAbgabegrund(Feld feld)
			: base(feld)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[LineNumberTable(new byte[] { 159, 176, 114, 145, 118, 115 })]
		public override void initialisierePruefungen()
		{
			PruefungNumerisch.ClassInit();
			// The numeric check runs before the list check and has its own error number, DBEZ030, so
			// "0X" is reported as non-numeric rather than as not allowed.
			PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(getFeld(), true);
			addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDBEZ.DBEZ030));
			PruefungInList.ClassInit();
			// Example: "05" is numeric, so it passes the check registered above, but it is not in
			// ZULAESSIGE_WERTE and is reported as DBEZ032.
			PruefungInList pruefungInList = new PruefungInList(PruefungAbgabegrund.ZULAESSIGE_WERTE, getFeld());
			addPruefung(pruefungInList, new Fehler(FehlerNummerDBEZ.DBEZ032));
		}

		[LineNumberTable(new byte[] { 159, 137, 69, 31, 9 })]
		static PruefungAbgabegrund()
		{
			AbstractFeldPruefung.ClassInit();
			PruefungAbgabegrund.ZULAESSIGE_WERTE = Arrays.asList(new string[3] { "02", "03", "04" });
		}
	}
}
