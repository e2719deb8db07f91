/*
 * Checks a DBUV pay field on its own and against other blocks. The field-level part requires only
 * a numeric value (DBUV180). The cross-block part reads ABGABEGRUND from the DSME block, the
 * related DBUV field feldUvgd and the DBME cancellation marker. It registers up to four checks:
 * DBUV182 compares the pay with the "000000" list when the reason code is "91", and DBUV183,
 * DBUV184 and DBUV185 link the pay "000000" both ways to the seven codes in UVGD_GRUNDSTELLUNG. A
 * present DBME block must have a checkable KENNZ_STORNO, and isStornierungDbme returning true
 * stops all cross-block checks.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbuv
{
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using UngueltigeDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using PruefungNichtLeer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer;
	using PruefungNotInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNotInList;
	using PruefungNumerisch = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch;
	using FeldNameDBME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBME;
	using FeldNameDBUV = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBUV;
	using FeldNameDSME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;
	using FehlerNummerDBUV = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBUV;
	using IKVM.Attributes;
	using IKVM.Runtime;
	using java.util;
	using java.lang;
	using System;
	
	
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBUV;>;")]
	public class PruefungUvEntgelt : AbstractFeldPruefung
	{
		/// <summary>
		/// Seven codes that pair with a pay of "000000": a code from this list requires that pay
		/// (DBUV183), and the pay value decides whether feldUvgd must or must not be one of them
		/// (DBUV184, DBUV185).
		/// </summary>
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static List UVGD_GRUNDSTELLUNG;
		
		/// <summary>
		/// Reason code compared with the trimmed ABGABEGRUND value; only this exact string triggers
		/// the DBUV182 check.
		/// </summary>
		private const string GD_SONDERMELDUNG = "91";
		
		/// <summary>
		/// Holds only "000000"; also serves as the required-value list for DBUV183, not only for
		/// reason code 91.
		/// </summary>
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static List ERLAUBTE_WERTE_91;
		
		/// <summary>
		/// Related DBUV field whose trimmed value is matched against UVGD_GRUNDSTELLUNG.
		/// </summary>
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model" +
			"/feld/FeldNameDBUV;>;")]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Feld feldUvgd;
		
		/// <summary>
		/// DSME block supplying ABGABEGRUND for the DBUV182 decision.
		/// </summary>
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/m" +
			"odel/feld/FeldNameDSME;>;")]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Baustein bausteinDsme;
		
		/// <summary>
		/// DBME block with KENNZ_STORNO; a null block skips the checkability test.
		/// </summary>
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/m" +
			"odel/feld/FeldNameDBME;>;")]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Baustein bausteinDbme;
		
		[LineNumberTable(new byte[] {159, 136, 165, 191, 41, 248, 59})]
		static PruefungUvEntgelt()
		{
			UVGD_GRUNDSTELLUNG = Arrays.asList(new string[] {
						"A07", 
						"A08", 
						"A09", 
						"B01", 
						"B06", 
						"B09", 
						"C01"});
			ERLAUBTE_WERTE_91 = Arrays.asList(new string[] {"000000"});
		}
		
		
		/// <summary>
		/// Parameter order is feld, feldUvgd, bausteinDbme, bausteinDsme, which differs from the
		/// field order above; callers must pass DBME before DSME.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model" +
			"/feld/FeldNameDBUV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/d" +
			"srv/kernpruefung/deuev/model/feld/FeldNameDBUV;>;Lde/draremex/obtalix/kernpruefung/deu" +
			"ev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBM" +
			"E;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernprue" +
			"fung/deuev/model/feld/FeldNameDSME;>;)V")]
		[LineNumberTable(new byte[] {2, 137, 103, 104, 103})]
		public PruefungUvEntgelt(Feld feld, Feld feldUvgd, Baustein bausteinDbme, Baustein bausteinDsme) : 
				base(feld)
		{
			this.feldUvgd = feldUvgd;
			this.bausteinDsme = bausteinDsme;
			this.bausteinDbme = bausteinDbme;
		}
		
		
		/// <summary>
		/// Field-level part, independent of other blocks: only the numeric check with DBUV180.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {11, 114, 115})]
		[Throws(new string[] {
			"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		public override void initialisierePruefungen()
		{
			{
				PruefungNumerisch pruefungNumerisch;
				pruefungNumerisch = new PruefungNumerisch(getFeld(), true);
				addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDBUV.DBUV180));
			}
		}
		
		
		/// <summary>
		/// Builds the cross-block checks in order after the cancellation gate: the reason-code
		/// check, then the tests on feldUvgd. For those, the pay value selects either the DBUV184
		/// pair or the DBUV185 test.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {17, 102, 108, 108, 108, 140, 159, 14, 108, 107, 127, 7, 117, 108, 118, 177, 102, 108, 108, 140, 123, 119, 119, 178, 119, 114, 146, 120, 116, 115, 119, 244, 69})]
		[Throws(new string[] {
			"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			{
				// All four error numbers go to isPruefbar together, so the marker field is tested
				// once for the whole group.
				List fehlerNummern = new LinkedList();
				fehlerNummern.add(FehlerNummerDBUV.DBUV182);
				fehlerNummern.add(FehlerNummerDBUV.DBUV183);
				fehlerNummern.add(FehlerNummerDBUV.DBUV184);
				fehlerNummern.add(FehlerNummerDBUV.DBUV185);
				// A missing DBME block does not skip the checks; otherwise they run only when
				// field KENNZ_STORNO is checkable for this group.
				if (this.bausteinDbme == null || 
						isPruefbar(fehlerNummern, new Feld[] {this.bausteinDbme.getFeld(FeldNameDBME.KENNZ_STORNO)}))
				{
					FeldPruefungStornierungDsme stornierungsPruefung;
					stornierungsPruefung = new FeldPruefungStornierungDsme(this.bausteinDbme);
					// Cancelled reports are not checked at all, so none of the errors DBUV182 to DBUV185
					// can occur for them.
					if (!stornierungsPruefung.isStornierungDbme())
					{
						{
							// Example: ABGABEGRUND " 91 " trims to "91", so the pay is checked by
							// PruefungNotInList against ERLAUBTE_WERTE_91 under DBUV182; reason
							// "10" registers no check.
							PruefungNotInList pruefungNotInList;
							// Reason code 91 is compared after trimming; when the DSME field is
							// not checkable, DBUV182 is never registered.
							if (isPruefbar(FehlerNummerDBUV.DBUV182, new Feld[] {
										this.bausteinDsme.getFeld(FeldNameDSME.ABGABEGRUND)}) && 
									global::java.lang.String.instancehelper_equals(this.bausteinDsme.getFeld(FeldNameDSME.ABGABEGRUND).
											getTrimmedValue(), GD_SONDERMELDUNG))
							{
								pruefungNotInList = new PruefungNotInList(ERLAUBTE_WERTE_91, getFeld());
								addPruefungBausteinUebergreifend(pruefungNotInList, new Fehler(FehlerNummerDBUV.DBUV182));
							}
						}
						{
							// Kept separate from the outer list so that this isPruefbar call
							// covers feldUvgd only for the three errors it can raise.
							List uvgdFehlerNummern = new LinkedList();
							uvgdFehlerNummern.add(FehlerNummerDBUV.DBUV183);
							uvgdFehlerNummern.add(FehlerNummerDBUV.DBUV184);
							uvgdFehlerNummern.add(FehlerNummerDBUV.DBUV185);
							// DBUV183, DBUV184 and DBUV185 all depend on the related field, so they are
							// registered only when that field is checkable.
							if (isPruefbar(uvgdFehlerNummern, new Feld[] {this.feldUvgd}))
							{
								// Example: related value "A07" with pay "000123" yields DBUV183,
								// because these entries require pay "000000".
								if (UVGD_GRUNDSTELLUNG.contains(this.feldUvgd.getTrimmedValue()))
								{
									PruefungInList pruefungEntgeltGrundstellung;
									// Same "000000" list as DBUV182, but with PruefungInList
									// instead of PruefungNotInList.
									pruefungEntgeltGrundstellung = new PruefungInList(ERLAUBTE_WERTE_91, getFeld());
									addPruefungBausteinUebergreifend(pruefungEntgeltGrundstellung, 
										new Fehler(FehlerNummerDBUV.DBUV183));
								}
								// Pay "000000" requires the related field to be present and in the
								// list; both failures report DBUV184.
								if (global::java.lang.String.instancehelper_equals("000000", getFeld().getTrimmedValue()))
								{
									// Two checks share DBUV184: one for emptiness of feldUvgd and
									// one for membership of its value in the seven codes, so
									// either failure gives the same error number.
									PruefungNichtLeer pruefungNichtLeer;
									PruefungInList pruefungUvgdInList;
									pruefungNichtLeer = new PruefungNichtLeer(this.feldUvgd);
									addPruefungBausteinUebergreifend(pruefungNichtLeer, 
										new Fehler(FehlerNummerDBUV.DBUV184));
									// Unlike the DBUV183 check, this PruefungInList is built with
									// the extra true argument.
									pruefungUvgdInList = new PruefungInList(UVGD_GRUNDSTELLUNG, this.feldUvgd, true);
									addPruefungBausteinUebergreifend(pruefungUvgdInList, 
										new Fehler(FehlerNummerDBUV.DBUV184));
								}
								else
								{
									string uvgd;
									// Example: pay "000050" with feldUvgd "B06" registers the
									// DBUV185 check on feldUvgd, since "B06" is one of the seven
									// codes; any pay other than "000000" takes this branch.
									uvgd = this.feldUvgd.getTrimmedValue();
									// An empty related field with non-zero pay is allowed; only a
									// filled value that is in the list yields DBUV185.
									if (global::java.lang.String.instancehelper_length(uvgd) > 0)
									{
										PruefungNotInList pruefungUvgdNotInList;
										pruefungUvgdNotInList = new PruefungNotInList(
												UVGD_GRUNDSTELLUNG, this.feldUvgd);
										addPruefungBausteinUebergreifend(pruefungUvgdNotInList, 
											new Fehler(FehlerNummerDBUV.DBUV185));
									}
								}
							}
						}
					}
				}
			}
		}
	}
}
