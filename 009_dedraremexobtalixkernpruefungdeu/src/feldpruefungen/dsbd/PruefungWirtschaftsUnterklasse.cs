/*
 * Decides from two other fields whether the subclass field must be empty or filled. The
 * constructor keeps the procedure field and the reason field next to the checked field.
 * initialisierePruefungen reads their trimmed values when the rules are built, so those fields
 * must hold their values by then. For any procedure other than "BTRAG" and "BTRKS", no rule is
 * added and the field is not checked.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using java.lang;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSBD;>;")]
	public class PruefungWirtschaftsUnterklasse : AbstractFeldPruefung
	{
		[LineNumberTable(new byte[]
		{
			159, 174, 137, 103, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;>;)V")]
		public PruefungWirtschaftsUnterklasse(Feld feld, Feld feldVerfahren, Feld feldAbgabegrund)
			: base(feld)
		{
			// These two fields are only read for decisions; no rule is ever registered on them.
			this.feldVerfahren = feldVerfahren;
			this.feldAbgabegrund = feldAbgabegrund;
		}

		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[LineNumberTable(new byte[]
		{
			159, 182, 119, 114, 177, 119, 119,
			114, 147, 113, 211
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void initialisierePruefungen()
		{
			PruefungLaenge pruefungLaenge;
			// Both ifs test the same procedure value, and at most one can match, since "BTRAG" and
			// "BTRKS" differ; pruefungLaenge is only a shared local.
			if (String.instancehelper_equals("BTRAG", feldVerfahren.getTrimmedValue()))
			{
				// A required length of 0 means the subclass must be empty for "BTRAG", reported as
				// error DSBD220.
				pruefungLaenge = new PruefungLaenge(0, getFeld());
				addPruefung(pruefungLaenge, new Fehler(FehlerNummerDSBD.DSBD220));
			}
			if (String.instancehelper_equals("BTRKS", feldVerfahren.getTrimmedValue()))
			{
				// For "BTRKS" the subclass must be filled only when the reason is "02"; for any
				// other reason, blank included, it must be empty (error DSBD222).
				if (!String.instancehelper_equals("02", feldAbgabegrund.getTrimmedValue()))
				{
					// Example: procedure "BTRKS" with reason "01" lands here, and a filled
					// subclass then gives DSBD222.
					pruefungLaenge = new PruefungLaenge(0, getFeld());
					addPruefung(pruefungLaenge, new Fehler(FehlerNummerDSBD.DSBD222));
				}
				else
				{
					// With reason "02" an empty subclass is reported as error DSBD224.
					PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(getFeld());
					// Only one of DSBD222 and DSBD224 is registered per build, chosen by the
					// reason value.
					addPruefung(pruefungNichtLeer, new Fehler(FehlerNummerDSBD.DSBD224));
				}
			}
		}

		/// <summary>
		/// Read each time initialisierePruefungen runs, so the rules follow the procedure value
		/// current at that moment.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;>;")]
		private Feld feldVerfahren;

		/// <summary>
		/// Consulted only when the procedure is "BTRKS"; for other procedures its value has no
		/// effect.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;>;")]
		private Feld feldAbgabegrund;
	}
}
