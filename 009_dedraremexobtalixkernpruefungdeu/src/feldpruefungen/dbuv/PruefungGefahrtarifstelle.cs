/*
 * Cross-block check that ties the checked hazard-tariff field to a second DBUV field, feldBbnrGts:
 * when either holds a non-empty trimmed value, the other must not be empty. A present DBME block
 * must have a checkable KENNZ_STORNO for DBUV160 and DBUV161, and nothing is registered when
 * isStornierungDbme returns true. All work happens in
 * initialisiereBausteinUebergreifendePruefungen through addPruefungBausteinUebergreifend.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbuv
{
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using UngueltigeDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;
	using PruefungNichtLeer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer;
	using FeldNameDBME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBME;
	using FeldNameDBUV = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBUV;
	using FehlerNummerDBUV = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV;
	using IKVM.Attributes;
	using IKVM.Runtime;
	using java.util;
	using java.lang;
	using System;
	
	
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBUV;>;")]
	public class PruefungGefahrtarifstelle : AbstractFeldPruefung
	{
		/// <summary>
		/// Second field of the pair; its trimmed value decides whether DBUV160 is registered, and
		/// DBUV161 tests it for emptiness.
		/// </summary>
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model" +
			"/feld/FeldNameDBUV;>;")]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Feld feldBbnrGts;
		
		/// <summary>
		/// DBME block holding KENNZ_STORNO; when null, the checkability test is skipped.
		/// </summary>
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/m" +
			"odel/feld/FeldNameDBME;>;")]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Baustein bausteinDbme;
		
		/// <summary>
		/// Stores the paired field and the DBME block for the cross-block method; nothing is
		/// checked here.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model" +
			"/feld/FeldNameDBUV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/d" +
			"srv/kernpruefung/deuev/model/feld/FeldNameDBUV;>;Lde/draremex/obtalix/kernpruefung/deu" +
			"ev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBM" +
			"E;>;)V")]
		[LineNumberTable(new byte[] {159, 180, 137, 103, 103})]
		public PruefungGefahrtarifstelle(Feld feld, Feld feldBbnrGts, Baustein bausteinDbme) : 
				base(feld)
		{
			this.feldBbnrGts = feldBbnrGts;
			this.bausteinDbme = bausteinDbme;
		}
		
		
		/// <summary>
		/// Registers at most two checks per call: DBUV160 on the checked field and DBUV161 on
		/// feldBbnrGts, each only when the other field is filled.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 188, 102, 108, 140, 104, 159, 6, 108, 104, 115, 113, 177, 115, 113, 211})]
		[Throws(new string[] {
			"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			{
				// Both error numbers go to isPruefbar together, so the marker field is tested once
				// for the whole group.
				List fehlerNummern = new LinkedList();
				fehlerNummern.add(FehlerNummerDBUV.DBUV160);
				fehlerNummern.add(FehlerNummerDBUV.DBUV161);
				// As in the pay check, a missing DBME block still lets the checks run; otherwise
				// field KENNZ_STORNO must be checkable for DBUV160 and DBUV161.
				if (this.bausteinDbme == null || 
						isPruefbar(fehlerNummern, new Feld[] {this.bausteinDbme.getFeld(FeldNameDBME.KENNZ_STORNO)}))
				{
					FeldPruefungStornierungDsme stornierungsPruefung;
					// When isStornierungDbme returns true, neither DBUV160 nor DBUV161 is
					// registered.
					stornierungsPruefung = new FeldPruefungStornierungDsme(this.bausteinDbme);
					if (!stornierungsPruefung.isStornierungDbme())
					{
						string bbnrGts;
						PruefungNichtLeer pruefungGtsNichtLeer;
						string gefahrtarifstelle;
						// Example: feldBbnrGts "123" with an empty checked field registers DBUV160
						// on the checked field, while DBUV161 is not set up because the checked
						// field is empty.
						bbnrGts = this.feldBbnrGts.getTrimmedValue();
						// A filled related number requires a filled hazard-tariff field (DBUV160); the
						// trimmed length decides, so blanks count as empty.
						if (global::java.lang.String.instancehelper_length(bbnrGts) > 0)
						{
							pruefungGtsNichtLeer = new PruefungNichtLeer(getFeld());
							addPruefungBausteinUebergreifend(pruefungGtsNichtLeer, 
								new Fehler(FehlerNummerDBUV.DBUV160));
						}
						// The reverse direction: a filled hazard-tariff field requires the related
						// number (DBUV161). Both errors can be registered for the same report.
						gefahrtarifstelle = getFeld().getTrimmedValue();
						// Here the checked field's value decides and feldBbnrGts is tested, so the
						// roles are swapped relative to DBUV160.
						if (global::java.lang.String.instancehelper_length(gefahrtarifstelle) > 0)
						{
							PruefungNichtLeer pruefungBbnrNichtLeer;
							pruefungBbnrNichtLeer = new PruefungNichtLeer(this.feldBbnrGts);
							addPruefungBausteinUebergreifend(pruefungBbnrNichtLeer, 
								new Fehler(FehlerNummerDBUV.DBUV161));
						}
					}
				}
			}
		}
	}
}
