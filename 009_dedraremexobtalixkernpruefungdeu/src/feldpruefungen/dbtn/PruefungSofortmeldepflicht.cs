/*
 * Checks a DBTN field whose non-blank value must be one of the letters "J" or "N"; a value outside
 * that list is reported as DBTN030. The check is added only when the trimmed value is not blank,
 * so an empty field gets no check and cannot produce DBTN030. The allowed values live in one
 * static list shared by every instance.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbtn
{
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using StringUtils = de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils;
	using UngueltigeDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using FeldNameDBTN = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN;
	using FehlerNummerDBTN = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBTN;
	using IKVM.Attributes;
	using IKVM.Runtime;
	using java.util;
	using java.lang;
	using System;
	
	
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBTN;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBTN;>;")]
	public class PruefungSofortmeldepflicht : AbstractFeldPruefung
	{
		/// <summary>
		/// Allowed values, shared by all instances; built once by the static constructor as a
		/// fixed-size list from Arrays.asList.
		/// </summary>
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static List ZULAESSIGE_ZEICHEN;
		
		
		[LineNumberTable(new byte[] {159, 137, 69, 31, 1})]
		static PruefungSofortmeldepflicht()
		{
			ZULAESSIGE_ZEICHEN = Arrays.asList(new string[] {"J", "N"});
		}
		
		
		/// <summary>
		/// Takes only the field; the allowed values come from the static list.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model" +
			"/feld/FeldNameDBTN;>;)V")]
		[LineNumberTable(new byte[] {159, 171, 105})]
		public PruefungSofortmeldepflicht(Feld feld) : 
				base(feld)
		{
		}
		
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 176, 127, 3, 119, 147})]
		[Throws(new string[] {
			"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		public override void initialisierePruefungen()
		{
			// Blankness is tested on the trimmed value, so whether the list check exists at all
			// depends on the content at the time initialisierePruefungen runs.
			CharSequence trimmedValue = CharSequence.Cast(getFeld().getTrimmedValue());
			if (StringUtils.isNotBlank(trimmedValue))
			{
				PruefungInList pruefungInList;
				// A value such as "X" is not in the list and leads to DBTN030.
				pruefungInList = new PruefungInList(ZULAESSIGE_ZEICHEN, getFeld(), true);
				addPruefung(pruefungInList, new Fehler(FehlerNummerDBTN.DBTN030));
			}
		}
	}
}
