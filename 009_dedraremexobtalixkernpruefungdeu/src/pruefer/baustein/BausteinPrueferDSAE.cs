/*
 * Builds the list of field checks for a DSAE building block. The constructor keeps a processing
 * date, a time-details string, the surrounding Datensatz and the vfmm string, and getPruefungen
 * later passes them to the individual check objects. getPruefungen first looks up all nineteen
 * DSAE fields by name in the block held by the base class. If any of them is absent it throws
 * UngueltigePrueferDatenException and builds nothing. Otherwise it creates one check per field and
 * returns them in a fresh list, so separate calls never share check instances.
 */
using System;
using System.Runtime.CompilerServices;
namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein
{
	/// <summary>
	/// The Signature attribute carries the base class's generic arguments: FeldNameDSAE for field
	/// names and FehlerNummerDSAE for error numbers. The plain C# base-class clause does not show
	/// them.
	/// </summary>
	[global::IKVM.Attributes.Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/pruefer/AbstractBausteinPruefer<Lde/draremex/" +
		"obtalix/kernpruefung/deuev/model/feld/FeldNameDSAE;Lde/draremex/obtalix/kernpruefung/deuev/" +
		"model/fehler/FehlerNummerDSAE;>;")]
	public class BausteinPrueferDSAE : de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.AbstractBausteinPruefer
	{
		/// <summary>
		/// Stores the four extra values without checking them; none is used until getPruefungen
		/// runs, so a null only matters to the check that receives it. The block itself goes to the
		/// base class, and getPruefungen reads it back through getBaustein.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefun" +
			"g/deuev/model/feld/FeldNameDSAE;>;Ljava/util/Date;Ljava/lang/String;Lde/draremex/obtalix/" +
			"kernpruefung/deuev/basis/model/Datensatz;Ljava/lang/String;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				15, 137, 103, 103, 104, 
				104
			})]
		public BausteinPrueferDSAE(de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein baustein, java.util.Date verarbDatum, string zeitangaben, de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz datensatz, string vfmm) : base(baustein)
		{
			this.verarbDatum = verarbDatum;
			this.zeitangaben = zeitangaben;
			this.datensatz = datensatz;
			this.vfmm = vfmm;
		}
		
		/// <summary>
		/// The declared UngueltigePrueferDatenException is raised only by the missing-field test
		/// below, before any check object exists. A caller therefore gets either all nineteen
		/// checks or no list at all.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(typeof(de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException))]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruef" +
			"ung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSAE;Lde/draremex/obtalix/kernpr" +
			"uefung/deuev/model/fehler/FehlerNummerDSAE;>;>;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				26, 102, 167, 108, 108, 
				109, 109, 109, 109, 109, 
				109, 109, 109, 109, 109, 
				109, 109, 109, 109, 109, 
				109, 109, 141, 115, 114, 
				108, 104, 112, 108, 100, 
				117, 53, 171, 120, 120, 
				121, 110, 127, 0, 110, 
				112, 110, 121, 121, 121, 
				110, 127, 2, 127, 2, 
				110, 121, 110, 121, 174
			})]
		public override java.util.List getPruefungen()
		{
			// A new list on every call, and nothing is cached on the instance, so two calls yield
			// two independent sets of check objects.
			java.util.ArrayList arrayList = new java.util.ArrayList();
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein baustein = this.getBaustein();
			// Each lookup uses a FeldNameDSAE constant; a null result means the block has no field
			// of that name. All nineteen results are tested together below.
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.KENNUNG);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld2 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.BBNR_ABSENDER);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld3 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.BBNR_EMPFAENGER);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld4 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.VERSIONS_NR);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld5 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.DATUM_ERSTELLUNG);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld6 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.FEHLER_KENNZ);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld7 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.FEHLER_ANZAHL);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld8 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.VSNR);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld9 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.VSTR);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld10 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.BBNR_VU);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld11 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.AKTENZEICHEN_VERURSACHER);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld12 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.RESERVE1);
			// The two month fields are looked up next to each other because each of their checks
			// also receives the other field.
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld13 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.MM_ANRECHNUNGSZEITEN);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld14 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.MM_ENTGELT_ERSATZLEISTUNGSZEITEN);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld15 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.RESERVE2);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld16 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.KENNZ_UEBERGANG);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld17 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.RESERVE3);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld18 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.VERSIONS_NR_KP);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld19 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.RESERVE4);
			// One missing field out of nineteen is enough to abort. For example, a block lacking
			// only RESERVE4 still throws even though the other eighteen fields are present.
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
                 feld13 == null ||
                 feld14 == null ||
                 feld15 == null ||
                 feld16 == null ||
                 feld17 == null ||
                 feld18 == null ||
                 feld19 == null)
			{
				// The German message names the block and then appends the whole block through its
				// string form, so the output shows the inspected content. It does not say which
				// field was missing.
				string s = new java.lang.StringBuilder("Pruefung fuer den Baustein ").append(baustein.getName()).append(" kann nicht initalisiert werden, eines der Felder ist nicht vorhanden: ").append(baustein).toString();
				throw new de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException(s);
			}
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae.PruefungKennung(feld, this.vfmm));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae.PruefungBetriebsnummerAbsender(feld2, this.vfmm));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae.PruefungBetriebsnummerEmpfaenger(feld3, this.vfmm));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae.PruefungVersionsnummer(feld4));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae.PruefungDatumErstellung(feld5, this.verarbDatum, this.zeitangaben));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae.PruefungFehlerkennzeichnung(feld6));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae.PruefungFehleranzahl(feld7, feld6));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae.PruefungVSNR(feld8));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae.PruefungVSTR(feld9, this.vfmm));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae.PruefungBetriebsnummerVerursacher(feld10, this.vfmm));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae.PruefungAktenzeichenVerursacher(feld11, this.vfmm));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae.PruefungReserve1(feld12));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae.PruefungMmaz(feld13, feld14, this.datensatz, this.vfmm));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae.PruefungMmez(feld14, feld13, this.datensatz, this.vfmm));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae.PruefungReserve2(feld15));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae.PruefungKennzUebergang(feld16, this.vfmm));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae.PruefungReserve3(feld17));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae.PruefungVersionsnummerKP(feld18, this.vfmm));
			((java.util.List) arrayList).add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae.PruefungReserve4(feld19));
			// The list order is the order of the add calls above, with Kennung first and Reserve4
			// last. Several checks read a second field: the error-count check gets FEHLER_KENNZ
			// alongside FEHLER_ANZAHL, and the two month checks each get both month fields in
			// swapped roles, plus the Datensatz. vfmm goes to ten of the nineteen checks, while
			// verarbDatum and zeitangaben reach only the creation-date check.
			return arrayList;
		}
		
		/// <summary>
		/// Processing date, set only in the constructor and handed only to PruefungDatumErstellung.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private java.util.Date verarbDatum;
		
		/// <summary>
		/// Time-details string, used only by the creation-date check together with verarbDatum.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string zeitangaben;
		
		/// <summary>
		/// The enclosing record, given only to the two month checks; it is the one value they
		/// receive besides fields of this block and vfmm.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz datensatz;
		
		/// <summary>
		/// Stored unchanged from the constructor and passed to ten of the nineteen checks.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string vfmm;
	}
}
