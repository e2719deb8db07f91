/*
 * Adds one call to a base-class helper, passing error numbers DSME280 and DSME932 and the block
 * name DBGB. Which checks that helper registers is decided in AbstractPruefungSchalterleisteFeld.
 * This class keeps no fields of its own.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.runtime;

using AbstractPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.AbstractPruefung;
using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
using FehlerNummer = de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer;
using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
using Datensatz = de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz;
using BausteinName = de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName;
using UngueltigeDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;
using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
using PruefungLaenge = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge;
using PruefungNichtLeer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer;
using StringUtils = de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils;
using FehlerNummerDSME = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME;
using FeldNameDSME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;
using Arrays = java.util.Arrays;
using List = java.util.List;
using PruefungBetriebsnummer = de.draremex.obtalix.kernpruefung.deuev.pruefungen.PruefungBetriebsnummer;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/feldpruefungen/dsme/AbstractPruefungSchalterleisteFeld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;")]
	public class PruefungMmgb : AbstractPruefungSchalterleisteFeld
	{
		/// <summary>
		/// The whole check setup is delegated. Changing the two error numbers or the block name
		/// changes what the base helper reports or looks at.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 171, 247, 75
		})]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		public override void initialisierePruefungen()
		{
			base.addPruefungenOptional(FehlerNummerDSME.DSME280, FehlerNummerDSME.DSME932, BausteinName.DBGB);
		}

		/// <summary>
		/// Passes the field and the whole record to the base constructor. The record lets the base
		/// look beyond this one field.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Datensatz;)V")]
		[LineNumberTable(25)]
		public PruefungMmgb(Feld feld, Datensatz datensatz) : base(feld, datensatz)
		{
		}
	}
}
