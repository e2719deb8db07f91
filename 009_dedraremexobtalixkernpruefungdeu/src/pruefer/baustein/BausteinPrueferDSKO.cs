/*
 * Builds the thirteen field checks for a DSKO building block along the same lines. The constructor
 * keeps a processing date and the vfmm string. getPruefungen looks up each named field, throws
 * UngueltigePrueferDatenException if any is absent, and otherwise returns a new list with one
 * check per field. Unlike the DSAE variant, it keeps no time-details string and no Datensatz, so
 * the creation-date check receives only the date.
 */
using System;
using System.Runtime.CompilerServices;
namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein
{
	/// <summary>
	/// The generic base arguments FeldNameDSKO and FehlerNummerDSKO tie this class to the DSKO
	/// field names and error numbers.
	/// </summary>
	[global::IKVM.Attributes.Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/pruefer/AbstractBausteinPruefer<Lde/draremex/" +
		"obtalix/kernpruefung/deuev/model/feld/FeldNameDSKO;Lde/draremex/obtalix/kernpruefung/deuev/" +
		"model/fehler/FehlerNummerDSKO;>;")]
	public class BausteinPrueferDSKO : de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.AbstractBausteinPruefer
	{
		/// <summary>
		/// The block goes to the base class; the date and vfmm are only stored here and are read
		/// later by getPruefungen.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefun" +
			"g/deuev/model/feld/FeldNameDSKO;>;Ljava/util/Date;Ljava/lang/String;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 190, 137, 103, 103
			})]
		public BausteinPrueferDSKO(de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein baustein, java.util.Date verarbeitungsDatum, string vfmm) : base(baustein)
		{
			this.verarbeitungsDatum = verarbeitungsDatum;
			this.vfmm = vfmm;
		}
		
		/// <summary>
		/// Either all thirteen checks are built, or the method throws before creating any of them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(typeof(de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException))]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruef" +
			"ung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSKO;Lde/draremex/obtalix/kernpr" +
			"uefung/deuev/model/fehler/FehlerNummerDSKO;>;>;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				7, 102, 135, 108, 108, 
				109, 109, 109, 109, 109, 
				109, 109, 109, 109, 109, 
				141, 106, 108, 108, 108, 
				100, 117, 53, 203, 120, 
				109, 121, 110, 112, 110, 
				110, 110, 110, 110, 110, 
				110, 142
			})]
		public override java.util.List getPruefungen()
		{
			// A new list per call, so separate calls never share check instances.
			java.util.ArrayList arrayList = new java.util.ArrayList();
			// Reads back the block that the constructor handed to the base class.
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein baustein = this.getBaustein();
			// A lookup yields null for a name the block lacks; all thirteen results are tested
			// together below.
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSKO.KENNUNG);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld2 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSKO.VERSIONS_NR);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld3 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSKO.DATUM_ERSTELLUNG);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld4 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSKO.FEHLER_KENNZ);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld5 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSKO.FEHLER_ANZAHL);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld6 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSKO.NAME1_ABSENDER);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld7 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSKO.PLZ_BETRIEB);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld8 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSKO.ORT_BETRIEB);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld9 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSKO.ANREDE_ANSPRECHPARTNER);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld10 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSKO.NAME_ANSPRECHPARTNER);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld11 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSKO.TELEFON_ANSPRECHPARTNER);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld12 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSKO.EMAIL_EMPFAENGER_PROTOKOLLE);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld13 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSKO.RESERVE);
			// A single absent field, such as RESERVE alone, is enough to abort the whole set.
			if (
                 feld == null ||
                 feld2 == null ||
                 feld3 == null ||
                 feld4 == null ||
                 feld5 == null ||
                 feld6 == null ||
                 feld7 == null ||
                 feld8 == null ||
                 feld9 == null ||
                 feld10 == null ||
                 feld11 == null ||
                 feld12 == null ||
                 feld13 == null)
			{
				// The message contains the block's name and its full string form, but not the name
				// of the missing field.
				string s = new java.lang.StringBuilder("Pruefung fuer den Baustein ").append(baustein.getName()).append(" kann nicht initalisiert werden, eines der Felder ist nicht vorhanden: ").append(baustein).toString();
				throw new de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException(s);
			}
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsko.PruefungKennung(feld, this.vfmm));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsko.PruefungVersionsnummer(feld2));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsko.PruefungDatumErstellung(feld3, this.verarbeitungsDatum));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsko.PruefungFehlerkennzeichnung(feld4));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsko.PruefungFehleranzahl(feld5, feld4));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsko.PruefungNameAbsender1(feld6));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsko.PruefungPlzBetrieb(feld7));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsko.PruefungOrtBetrieb(feld8));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsko.PruefungAnredeAnsprechpartner(feld9));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsko.PruefungNameAnsprechpartner(feld10));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsko.PruefungTelefonAnsprechpartner(feld11));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsko.PruefungEmailEmpfaengerProtokolle(feld12));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsko.PruefungReserve(feld13));
			// The order follows the add calls above, with Kennung first and Reserve last. Only
			// three checks get more than their own field: Kennung takes vfmm, the creation-date
			// check takes verarbeitungsDatum, and the error-count check also reads FEHLER_KENNZ.
			// The address and contact checks each see a single field.
			return arrayList;
		}
		
		/// <summary>
		/// Processing date, set only in the constructor and used only by the creation-date check.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private java.util.Date verarbeitungsDatum;
		
		/// <summary>
		/// Stored from the constructor; in this block type it reaches only the Kennung check.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string vfmm;
	}
}
