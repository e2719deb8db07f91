/*
 * Checks a DBUV member-number field across blocks against feldUvgd and the BBNR-UV value, and
 * registers nothing when the DBME block is a cancellation. An empty member number requires
 * feldUvgd to hold one of four codes (DBUV120). A non-empty one is checked for length (DBUV122)
 * and characters (DBUV124) using two maps keyed by the trimmed BBNR-UV value, which each instance
 * loads in its constructor. The character step first rewrites the field value in upper case.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbuv
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBUV;>;")]
	public class PruefungMitgliedsnummer : AbstractFeldPruefung
	{
		/// <summary>
		/// These are the codes feldUvgd must hold when the member number is empty. An empty
		/// feldUvgd or any other code reports DBUV120.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static global::java.util.List UVGD_GRUNDSTELLUNG;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;>;")]
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldUvgd;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;>;")]
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldBbnrUv;

		/// <summary>
		/// Maps BBNR-UV to a "min,max" length string; an entry "6,10" gives a minimum of 6 and a
		/// maximum of 10. A missing entry or a value shorter than two characters skips DBUV122.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		private global::java.util.Map mitgliedsnrLaenge;

		/// <summary>
		/// Maps BBNR-UV to a pattern fragment that gets "+" appended before use, so "[0-9]" becomes
		/// "[0-9]+".
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		private global::java.util.Map mitgliedsnrZeichen;

		/// <summary>
		/// This block supplies KENNZ_STORNO. When it is null, the prerequisite gate is bypassed and
		/// FeldPruefungStornierungDsme is constructed with null.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;")]
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDbme;

		[LineNumberTable(new byte[] { 159, 135, 133, 31, 17 })]
		static PruefungMitgliedsnummer()
		{
			PruefungMitgliedsnummer.UVGD_GRUNDSTELLUNG = Arrays.asList(new string[4] { "A07", "A08", "A09", "C01" });
		}

		[LineNumberTable(new byte[] { 2, 137, 103, 103, 102, 37, 138, 102, 37, 138, 104 })]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;)V")]
		public PruefungMitgliedsnummer(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldUvgd, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldBbnrUv, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDbme)
			: base(feld)
		{
			this.feldUvgd = feldUvgd;
			this.feldBbnrUv = feldBbnrUv;
			this.mitgliedsnrLaenge = WertelistenVerwaltungDeuev.getInstance().getMap(MapTypDeuev.MITGLIEDSNUMMER_LAENGE);
			this.mitgliedsnrZeichen = WertelistenVerwaltungDeuev.getInstance().getMap(MapTypDeuev.MITGLIEDSNUMMER_ZEICHEN);
			this.bausteinDbme = bausteinDbme;
		}

		/// <summary>
		/// Chooses between the empty case (DBUV120) and the non-empty case (DBUV122, DBUV124). Each
		/// sub-rule has its own isPruefbar gate over the field it reads.
		/// </summary>
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[LineNumberTable(new byte[] { 16, 102, 108, 108, 140, 159, 14, 108, 107, 114, 127, 0, 113, 145, 119, 246, 69, 125, 127, 20, 110, 107, 139, 116, 146, 116, 178, 125, 159, 11, 123, 127, 14, 244, 69 })]
		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			LinkedList linkedList = new LinkedList();
			linkedList.add(FehlerNummerDBUV.DBUV120);
			linkedList.add(FehlerNummerDBUV.DBUV122);
			linkedList.add(FehlerNummerDBUV.DBUV124);
			// Only the prerequisite field KENNZ_STORNO gates the three errors here; feldUvgd is checked
			// separately below.
			if (this.bausteinDbme == null || this.isPruefbar(linkedList, this.bausteinDbme.getFeld(FeldNameDBME.KENNZ_STORNO)))
			{
				FeldPruefungStornierungDsme feldPruefungStornierungDsme = new FeldPruefungStornierungDsme(this.bausteinDbme);
				if (!feldPruefungStornierungDsme.isStornierungDbme())
				{
					if (this.getFeld().getTrimmedValue().Length == 0)
					{
						// Unless feldUvgd is pruefbar for DBUV120, an empty member number
						// registers nothing.
						if (this.isPruefbar(FehlerNummerDBUV.DBUV120, this.feldUvgd))
						{
							PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(this.feldUvgd);
							this.addPruefungBausteinUebergreifend(pruefungNichtLeer, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(FehlerNummerDBUV.DBUV120));
							PruefungInList pruefungInList = new PruefungInList(PruefungMitgliedsnummer.UVGD_GRUNDSTELLUNG, this.feldUvgd, true);
							this.addPruefungBausteinUebergreifend(pruefungInList, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(FehlerNummerDBUV.DBUV120));
						}
					}
					else
					{
						// The lookup happens before the isPruefbar gate and yields null when
						// BBNR-UV has no entry.
						string text = (string)this.mitgliedsnrLaenge.get(this.feldBbnrUv.getTrimmedValue());
						if (this.isPruefbar(FehlerNummerDBUV.DBUV122, this.feldBbnrUv) && text != null && text.Length > 1)
						{
							// Example: "6,10" splits into "6" and "10", and the minimum and
							// maximum length checks each report DBUV122 on failure.
							string[] array = text.Split(',');
							int startLength = global::java.lang.Integer.parseInt(array[0]);
							int endLength = global::java.lang.Integer.parseInt(array[1]);
							PruefungMinLaenge pruefungMinLaenge = new PruefungMinLaenge(startLength, this.getFeld());
							this.addPruefungBausteinUebergreifend(pruefungMinLaenge, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(FehlerNummerDBUV.DBUV122));
							PruefungMaxLaenge pruefungMaxLaenge = new PruefungMaxLaenge(endLength, this.getFeld());
							this.addPruefungBausteinUebergreifend(pruefungMaxLaenge, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(FehlerNummerDBUV.DBUV122));
						}
						// The same BBNR-UV key is used on the second map; no entry or a
						// one-character value skips DBUV124.
						string text2 = (string)this.mitgliedsnrZeichen.get(this.feldBbnrUv.getTrimmedValue());
						if (this.isPruefbar(FehlerNummerDBUV.DBUV124, this.feldBbnrUv) && text2 != null && text2.Length > 1)
						{
							// The stored value is replaced, not a copy, so later checks on this
							// field see the upper-case form. A lower-case member number can
							// therefore pass a pattern that allows only capitals.
							this.getFeld().setValue(this.getFeld().getValue().ToUpper());
							// The leading "" only forces string concatenation; the fragment
							// "[0-9A-Z]" yields the pattern "[0-9A-Z]+".
							PruefungPattern pruefungPattern = new PruefungPattern(this.getFeld(), "" + text2 + "+");
							this.addPruefungBausteinUebergreifend(pruefungPattern, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(FehlerNummerDBUV.DBUV124));
						}
					}
				}
			}
		}
	}
}
