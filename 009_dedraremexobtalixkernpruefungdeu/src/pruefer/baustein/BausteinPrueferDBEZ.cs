/*
 * Builds the list of field checks for a DBEZ building block without running any of them. The
 * constructor stores context from outside the block: one field and the whole block of the DSAE
 * building block, a processing date and the string vfmm. getPruefungen looks up ten DBEZ fields,
 * aborts with UngueltigePrueferDatenException if any is absent, and otherwise creates one check
 * per field. Many checks also receive sibling fields or the stored context, so they can compare
 * values across fields and across building blocks.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;

namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein
{
    /// <summary>
    /// Die Klasse "BausteinPrueferDBEZ" ist der Pruefer für den Baustein DBEZ.
    /// Sie definiert welche Feldpruefung für die Felder des Bausteins getätigt werden.
    /// 
    /// Anmerkung: die Feldpruefungen können nicht eindeutig den Pruefungen A-Z zugeordnet werden,
    /// da die Pruefungen in der Scoring-Funktion nicht eindeutig nach Pruefungsnummern
    /// aufgeführt sind. Zur Verständlichkeit wurde versucht die Pruefungen so genau wie
    /// möglich abzubilden.
    /// 
    /// Die Anzahl und die Art der Felder müssen im Baustein-Generator definiert sein.
    /// Wird eine Feldpruefung für ein nicht vorhandenes Feld getätigt, so wird UngueltigePrueferDatenException geworfen.
    /// </summary>
    [Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/pruefer/AbstractBausteinPruefer<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBEZ;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBEZ;>;")]
    public class BausteinPrueferDBEZ : de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.AbstractBausteinPruefer
	{
		/// <summary>
		/// A field of the DSAE building block, per its signature; only the Entgelt check receives
		/// it.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSAE;>;")]
        private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldBbnrVu;
		/// <summary>
		/// The DSAE building block, given to the Zeitraum begin, Zeitraum end and Entgelt checks.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSAE;>;")]
        private de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDsae;
		/// <summary>
		/// Stored as given and passed only to the Leistungsart check.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
        private string vfmm;
		/// <summary>
		/// Given to the Zeitraum begin and end checks together with the DSAE block.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
        private Date verarbeitungsDatum;

        /// <summary>
        /// Only stores its arguments after the base constructor has taken the DBEZ block; none of
        /// them is checked for null here.
        /// </summary>
        [Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBEZ;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSAE;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSAE;>;Ljava/util/Date;Ljava/lang/String;)V")]
        [LineNumberTable(new byte[] { 1, 137, 103, 103, 104, 104 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BausteinPrueferDBEZ(de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein baustein, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldBbnrvu, de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDsae, Date verarbeitungsDatum, string vfmm) : base(baustein)
        {
			feldBbnrVu = feldBbnrvu;
			this.bausteinDsae = bausteinDsae;
			this.vfmm = vfmm;
			this.verarbeitungsDatum = verarbeitungsDatum;
		}

        /// <summary>
        /// Each call builds a new list from the current building block, so the result holds fresh
        /// check objects every time.
        /// </summary>
        [Signature("()Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBEZ;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBEZ;>;>;")]
        [LineNumberTable(new byte[]
		{
			11, 102, 135, 108, 108, 109, 109, 109, 109, 109,
			109, 109, 141, 110, 108, 108, 117, 53, 171, 109,
			120, 110, 108, 49, 134, 113, 43, 134, 112, 109,
			54, 134, 102, 43, 134, 111, 174
		})]
        [Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override List getPruefungen()
		{
			ArrayList arrayList = new ArrayList();
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein baustein = getBaustein();
			// All ten lookups happen before the null test, so the block is inspected in full
			// before any check object is created.
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.KENNZ_STORNO);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld2 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.LEISTUNGSART);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld3 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.ABGABEGRUND);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld4 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.ZEITRAUM_BEGINN);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld5 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.ZEITRAUM_ENDE);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld6 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.WAEHRUNGSKENNZ);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld7 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.ENTGELT);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld8 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.BEITRAGSANTEIL);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld9 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.KENNZ_RECHTSKREIS);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld10 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEZ.KENNZ_WIEDEREINGLIEDERUNG);
			// One missing field aborts the whole setup and no partial list is returned. The
			// message gives the block's name and its string form, but not which field was missing.
			if (feld == null || feld2 == null || feld3 == null || feld4 == null || feld5 == null || feld6 == null || feld7 == null || feld8 == null || feld9 == null || feld10 == null)
			{
				string text = new StringBuilder().append("Pruefung fuer den Baustein ").append(baustein.getName()).append(" kann nicht initalisiert werden, einer der Felder ist nicht vorhanden: ")
					.append(baustein)
					.toString();
				throw new de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException(text);
			}
			// Each check receives its own field first, followed by any related fields it compares
			// against. The list order follows the lookup order above.
			arrayList.add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez.PruefungKennzeichenStornierung(feld));
			// The Leistungsart check is the only one that gets vfmm.
			arrayList.add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez.PruefungLeistungsart(feld2, vfmm));
			arrayList.add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez.PruefungAbgabegrund(feld3));
			// Besides its own field, the begin check reads Abgabegrund, the storno flag and
			// Leistungsart, plus the DSAE block and the processing date, for six arguments in all.
			arrayList.add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez.PruefungZeitraumBeginn(feld4, feld3, feld, feld2, bausteinDsae, verarbeitungsDatum));
			// The end check gets the begin field as well, so it can compare the two ends of the
			// period.
			arrayList.add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez.PruefungZeitraumEnde(feld5, feld4, feld2, bausteinDsae, verarbeitungsDatum));
			// Only the begin field accompanies the currency flag.
			arrayList.add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez.PruefungWaehrungskennzeichen(feld6, feld4));
			// This check takes the widest context, nine arguments: its own field, begin and end,
			// Leistungsart, currency, Rechtskreis, the storno flag and both DSAE values.
			arrayList.add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez.PruefungEntgelt(feld7, feld4, feld5, feld2, feld6, feld9, feld, feldBbnrVu, bausteinDsae));
			// The contribution check also receives the Entgelt field, along with Leistungsart,
			// currency, begin and end.
			arrayList.add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez.PruefungBeitragsAnteil(feld8, feld2, feld6, feld4, feld5, feld7));
			// Rechtskreis is checked together with Leistungsart.
			arrayList.add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez.PruefungKennzeichenRechtskreis(feld9, feld2));
			arrayList.add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez.PruefungKennzeichenWiedereingliederung(feld10));
			// When no exception was thrown, the list always holds exactly ten checks.
			return arrayList;
		}
	}
}
