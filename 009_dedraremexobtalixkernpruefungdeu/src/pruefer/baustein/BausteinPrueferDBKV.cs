/*
 * Assembles the field checks for a DBKV block. getPruefungen looks up fourteen named fields of the
 * block given to the base constructor and, only when every one is present, creates one check per
 * field and returns them in a new list. Several checks also receive other fields of the same
 * block, so their outcome can depend on more than their own field. PruefungBeitragsgruppe,
 * PruefungLaufendesEntgeltRv and PruefungLaufendesEntgeltAv additionally receive the DSME and/or
 * DBME blocks stored at construction. If any field is absent, no list is returned and an
 * UngueltigePrueferDatenException naming the block is thrown.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefer;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein
{	
	/// <summary>
	/// Checker for one DBKV block. The base class holds the block and exposes it through
	/// getBaustein. This subclass adds two companion blocks and the list of checks.
	/// </summary>
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/pruefer/AbstractBausteinPruefer<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBKV;>;")]
	public class BausteinPrueferDBKV : global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.AbstractBausteinPruefer
	{
		/// <summary>
		/// Companion DSME block, stored as passed with no null test here. It is read only in
		/// getPruefungen, which passes it to PruefungBeitragsgruppe, PruefungLaufendesEntgeltRv and
		/// PruefungLaufendesEntgeltAv.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDsme;

		/// <summary>
		/// Companion DBME block, stored as passed. Its only reader is PruefungBeitragsgruppe,
		/// created in getPruefungen.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;")]
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDbme;

		/// <summary>
		/// The block under check goes to the base class. The companion blocks are only stored here
		/// and are first used when getPruefungen builds the checks.
		/// </summary>
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;)V")]
		[LineNumberTable(new byte[] { 159, 191, 137, 103, 103 })]
		public BausteinPrueferDBKV(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein baustein, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDsme, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDbme)
			: base(baustein)
		{
			this.bausteinDsme = bausteinDsme;
			this.bausteinDbme = bausteinDbme;
		}

		/// <summary>
		/// Nothing is cached between calls: each call fetches the fields again and builds a new
		/// ArrayList. The declared exception is the one raised at the end when a field is missing.
		/// </summary>
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException" })]
		[Signature("()Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBKV;>;>;")]
		[LineNumberTable(new byte[]
		{ 8, 102, 135, 108, 108, 109, 109, 109, 109, 109, 109, 109,
		109, 109, 109, 109, 141, 127, 3, 116, 191, 22, 109, 109,
		117, 110, 112, 110, 110, 110, 127, 0, 110, 114, 127, 0,
		127, 0, 142 })]
		public override global::java.util.List getPruefungen()
		{
			global::java.util.ArrayList list = new global::java.util.ArrayList();
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein baustein = this.getBaustein();
			// All fourteen lookups happen before any check is built, so the single null test below
			// can cover them together.
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld kennzStorno = baustein.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.KENNZ_STORNO);
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld reserve1 = baustein.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.RESERVE_1);
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld svTage = baustein.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.SV_TAGE);
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld zeitraumBeginn = baustein.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.ZEITRAUM_BEGINN);
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld zeitraumEnde = baustein.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.ZEITRAUM_ENDE);
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld reserve2 = baustein.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.RESERVE_2);
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld einmaligesEntgelt = baustein.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.EINMALIGES_ENTGELT);
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld reserve3 = baustein.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.RESERVE_3);
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld beitragsgruppe = baustein.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.BEITRAGSGRUPPE);
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld kennzeichenRechtskreis = baustein.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.KENNZEICHEN_RECHTSKREIS);
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld laufendesEntgeltKv = baustein.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.LAUFENDES_ENTGELT_KV);
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld laufendesEntgeltRv = baustein.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.LAUFENDES_ENTGELT_RV);
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld laufendesEntgeltAv = baustein.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.LAUFENDES_ENTGELT_AV);
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld reserve4 = baustein.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV.RESERVE_4);
			// All-or-nothing: if, say, thirteen fields are found but RESERVE_4 is null, the
			// condition fails and no check is created, not even for the thirteen present fields.
			if (kennzStorno != null && reserve1 != null && svTage != null && zeitraumBeginn != null && zeitraumEnde != null && reserve2 != null && einmaligesEntgelt != null && reserve3 != null && beitragsgruppe != null && kennzeichenRechtskreis != null && laufendesEntgeltKv != null && laufendesEntgeltRv != null && laufendesEntgeltAv != null && reserve4 != null)
			{
				list.add(new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungKennzStorno(kennzStorno));
				list.add(new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungReserve1(reserve1));
				// PruefungSvTage is the only check that sees the storno flag and all three
				// laufende Entgelt fields, so its result can depend on five fields of the block.
				list.add(new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungSvTage(svTage, kennzStorno, laufendesEntgeltKv, laufendesEntgeltRv, laufendesEntgeltAv));
				list.add(new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungZeitraumBeginn(zeitraumBeginn));
				// PruefungZeitraumEnde also gets zeitraumBeginn, so the end-of-period check can
				// take the start of the period into account.
				list.add(new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungZeitraumEnde(zeitraumEnde, zeitraumBeginn));
				list.add(new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungReserve2(reserve2));
				list.add(new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungEinmaligesEntgelt(einmaligesEntgelt));
				list.add(new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungReserve3(reserve3));
				// PruefungBeitragsgruppe is the only check given both companion blocks, so its
				// result can depend on data outside this DBKV block.
				list.add(new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungBeitragsgruppe(beitragsgruppe, this.bausteinDsme, this.bausteinDbme));
				list.add(new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungKennzeichenRechtskreis(kennzeichenRechtskreis));
				// The three laufende Entgelt checks all receive the period start and end. The KV
				// variant stops there, while the RV and AV variants below also get
				// kennzeichenRechtskreis and the DSME block.
				list.add(new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungLaufendesEntgeltKv(laufendesEntgeltKv, zeitraumBeginn, zeitraumEnde));
				list.add(new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungLaufendesEntgeltRv(laufendesEntgeltRv, zeitraumBeginn, zeitraumEnde, kennzeichenRechtskreis, this.bausteinDsme));
				list.add(new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungLaufendesEntgeltAv(laufendesEntgeltAv, zeitraumBeginn, zeitraumEnde, kennzeichenRechtskreis, this.bausteinDsme));
				list.add(new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungReserve4(reserve4));
				// The list holds the checks in the order they were added, which is the sequence a
				// caller iterating it will see.
				return list;
			}
			// The message names the block and appends the block itself through its string form,
			// but it does not say which of the fourteen fields was missing.
			string text = new global::java.lang.StringBuilder().append("Pruefung fuer den Baustein ").append(baustein.getName()).append(" kann nicht initalisiert werden, einer der Felder ist nicht vorhanden: ").append(baustein)
				.toString();
			throw new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException(text);
		}
	}
}
