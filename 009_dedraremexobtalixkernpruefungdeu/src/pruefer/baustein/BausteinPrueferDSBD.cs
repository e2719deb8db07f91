/*
 * Builds the list of field checks that a block checker runs, for two kinds of record blocks, DSBD
 * and DBNA. Each checker passes its Baustein to AbstractBausteinPruefer and keeps extra context in
 * final fields: vfmm, plus a processing date and the enclosing Datensatz for DSBD. getPruefungen
 * looks up each field by its enum name and throws UngueltigePrueferDatenException if a required
 * field is absent. Otherwise it returns a new ArrayList with one check object per field, in a
 * fixed order. Several checks also receive a second field or a context value besides their own
 * field.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbna;

namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein 
{

/// <summary>
/// Checker for the DSBD block. The Signature attribute binds the generic base class to FeldNameDSBD
/// field names and FehlerNummerDSBD error numbers.
/// </summary>
[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/pruefer/AbstractBausteinPruefer<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSBD;>;")]
public class BausteinPrueferDSBD : de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.AbstractBausteinPruefer
{
    /// <summary>
    /// Set once in the constructor and passed only to PruefungDatumErstellung, together with the
    /// creation-date field.
    /// </summary>
    [Modifiers(Modifiers.Private | Modifiers.Final)]
    private global::java.util.Date verarbeitungsDatum;
    
    /// <summary>
    /// The enclosing record, passed only to PruefungMmka and PruefungMmtn, so those two checks get
    /// data beyond this block.
    /// </summary>
    [Modifiers(Modifiers.Private | Modifiers.Final)]
    private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz datensatz;
    
    /// <summary>
    /// Stored as given, null included, and passed only to PruefungKennung together with the
    /// identifier field.
    /// </summary>
    [Modifiers(Modifiers.Private | Modifiers.Final)]
    private global::System.String vfmm;
    
    /// <summary>
    /// base(baustein) stores the block so that getBaustein returns it later. Nothing is validated
    /// here: a missing field shows up only when getPruefungen runs, as an exception.
    /// </summary>
    [LineNumberTable(new byte[]
    {
        17, 137, 103, 103, 
        104
    }), MethodImpl(MethodImplOptions.NoInlining), Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;>;Ljava/util/Date;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Datensatz;Ljava/lang/String;)V")]
    public BausteinPrueferDSBD(de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein baustein, global::java.util.Date verarbeitungsDatum, de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz datensatz, global::System.String vfmm): base(baustein)
    {
        this.verarbeitungsDatum = verarbeitungsDatum;
        this.datensatz = datensatz;
        this.vfmm = vfmm;
    }
    
    /// <summary>
    /// Every call fetches the fields again and builds new check instances. Nothing is cached, so a
    /// later call sees the block's fields as they are at that time.
    /// </summary>
    [LineNumberTable(new byte[]
    {
        26, 102, 135, 108, 
        108, 109, 109, 109, 109, 109, 
        109, 109, 109, 109, 109, 109, 
        109, 109, 109, 109, 109, 109, 
        109, 109, 109, 109, 109, 109, 
        109, 109, 109, 141, 123, 117, 
        117, 117, 112, 108, 108, 112, 
        117, 53, 203, 120, 110, 110, 
        110, 121, 110, 112, 110, 110, 
        110, 111, 113, 110, 110, 110, 
        110, 110, 110, 110, 110, 110, 
        110, 110, 110, 121, 122, 142
    }), MethodImpl(MethodImplOptions.NoInlining), ThrowsAttribute(new string[] {"de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException"}), Signature("()Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSBD;>;>;")]
    public override global::java.util.List getPruefungen()
    {
        var listen = new global::java.util.ArrayList();
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein baustein = this.getBaustein();
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld kennung = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.KENNUNG);
        // verfahren is fetched but is not part of the null check below. It can therefore reach the
        // Abgabegrund, WirtschaftsUnterklasse and Mmtn checks as null.
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld verfahren = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.VERFAHREN);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld betriebsnummerAbsender = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.BBNR_ABSENDER);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld betriebsnummerEmpfaenger = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.BBNR_EMPFAENGER);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld versionsnummer = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.VERSIONS_NR);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld datumErstellung = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.DATUM_ERSTELLUNG);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld fehlerkennzeichen = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.FEHLER_KENNZ);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld fehleranzahl = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.FEHLER_ANZAHL);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld betriebsnummerBetriebsstaette = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.BBNR_BETRIEBSSTAETTE);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld reserve1 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.RESERVE1);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld betriebsnummerAbrechnungsstelle = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.BBNR_ABRECHNUNGSSTELLE);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld abgabegrund = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.ABGABEGRUND);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld wirtschaftsUnterklasse = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.WIRTSCHAFTSUNTERKLASSE);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld name1NamensbestandteilBezeichnung = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.NAME_BEZEICHNUNG1);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld postleitzahlZustellbereich = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.POSTLEITZAHL_ZUSTELL);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld ort = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.ORT);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld strasse = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.STRASSE);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld hausnummer = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.HAUSNUMMER);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld postleitzahlPostfach = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.POSTLEITZAHL_POSTFACH);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld ruhendKennzeichen = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.RUHEND_KENNZEICHEN);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld meldendeStelle = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.MELDENDE_STELLE);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld anredeAnsprechpartner = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.ANREDE_ANSPRECHPARTNER);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld emailAnsprechpartner = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.EMAIL_ANSPRECHPARTNER);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld betriebsnummerKrankenkasse = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.BBNR_KK);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld reserve2 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.RESERVE2);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld mmka = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.MM_ABWEICHENDE_ANSCHRIFT);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld mmtn = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.MM_TEILNAHME_PFLICHTEN);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld reserve3 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD.RESERVE3);
        
        // All 27 fields other than verfahren must be present. A single missing one aborts the
        // whole method, so a partial list of checks is never returned.
        if (kennung == null || betriebsnummerAbsender == null || betriebsnummerEmpfaenger == null || versionsnummer == null || datumErstellung == null || fehlerkennzeichen == null || fehleranzahl == null || betriebsnummerBetriebsstaette == null || reserve1 == null || betriebsnummerAbrechnungsstelle == null || abgabegrund == null || wirtschaftsUnterklasse == null || name1NamensbestandteilBezeichnung == null || postleitzahlZustellbereich == null || ort == null || strasse == null || hausnummer == null || postleitzahlPostfach == null || ruhendKennzeichen == null || meldendeStelle == null || anredeAnsprechpartner == null || emailAnsprechpartner == null || betriebsnummerKrankenkasse == null || reserve2 == null || mmka == null || mmtn == null || reserve3 == null)
        {
            // The message names the block and appends its string form, but not which field is
            // missing. To find it, compare the printed block with the field names looked up above.
            string message = new global::java.lang.StringBuilder("Pruefung fuer den Baustein ").append(baustein.getName()).append(" kann nicht initalisiert werden, eines der Felder ist nicht vorhanden: ").append(baustein).toString();
            throw new de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException(message);
        }
        
        // The order of these adds is the order of the returned list. Each check wraps the Feld
        // object itself rather than a copy of its value, and the identifier check also gets vfmm.
        listen.add(new PruefungKennung(kennung, vfmm));
        listen.add(new PruefungBetriebsnummerAbsender(betriebsnummerAbsender));
        listen.add(new PruefungBetriebsnummerEmpfaenger(betriebsnummerEmpfaenger));
        listen.add(new PruefungVersionsnummer(versionsnummer));
        // The processing date from the constructor is the second input here; no other check in
        // this list receives it.
        listen.add(new PruefungDatumErstellung(datumErstellung, verarbeitungsDatum));
        listen.add(new PruefungFehlerkennzeichnung(fehlerkennzeichen));
        // The error-count check also receives the error-flag field, so the same Feld object is
        // shared by two checks.
        listen.add(new PruefungFehleranzahl(fehleranzahl, fehlerkennzeichen));
        listen.add(new PruefungBetriebsnummerBetriebsstaette(betriebsnummerBetriebsstaette));
        listen.add(new PruefungReserve1(reserve1));
        listen.add(new PruefungBetriebsnummerAbrechnungsstelle(betriebsnummerAbrechnungsstelle));
        // The Abgabegrund check gets the verfahren field, which may be null as noted above.
        listen.add(new PruefungAbgabegrund(abgabegrund, verfahren));
        // This check gets both verfahren and the abgabegrund field, so abgabegrund is shared with
        // the check just before it.
        listen.add(new PruefungWirtschaftsUnterklasse(wirtschaftsUnterklasse, verfahren, abgabegrund));
        listen.add(new PruefungNameBezeichnung1(name1NamensbestandteilBezeichnung));
        listen.add(new PruefungPostleitzahlZustell(postleitzahlZustellbereich));
        listen.add(new PruefungOrt(ort));
        listen.add(new PruefungStrasse(strasse));
        listen.add(new PruefungHausnummer(hausnummer));
        listen.add(new PruefungPostleitzahlPostfach(postleitzahlPostfach));
        listen.add(new PruefungRuhendKennzeichen(ruhendKennzeichen));
        listen.add(new PruefungMeldendeStelle(meldendeStelle));
        listen.add(new PruefungAnredeAnsprechpartner(anredeAnsprechpartner));
        listen.add(new PruefungEmailAnsprechpartner(emailAnsprechpartner));
        listen.add(new PruefungBetriebsnummerKk(betriebsnummerKrankenkasse));
        listen.add(new PruefungReserve2(reserve2));
        // PruefungMmka and PruefungMmtn are the only checks that get the Datensatz; Mmtn also gets
        // verfahren.
        listen.add(new PruefungMmka(mmka, this.datensatz));
        listen.add(new PruefungMmtn(mmtn, verfahren, this.datensatz));
        listen.add(new PruefungReserve3(reserve3));
        // When no exception is thrown, the list holds exactly 27 checks, one for each field tested
        // for null above.
        return listen;
    }
}

/// <summary>
/// Checker for the DBNA block. The base class is bound to FeldNameDBNA field names and
/// FehlerNummerDBNA error numbers.
/// </summary>
[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/pruefer/AbstractBausteinPruefer<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBNA;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBNA;>;")]
public class BausteinPrueferDBNA : de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.AbstractBausteinPruefer
{
    /// <summary>
    /// NonSerialized excludes this field from .NET serialization, so a deserialized instance holds
    /// null here. The field is read only by the Vorname and KennzAendBer checks.
    /// </summary>
    [NonSerialized, Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
    private global::System.String vfmm;

    /// <summary>
    /// The block goes to the base class; only vfmm is kept locally, unchecked.
    /// </summary>
    [LineNumberTable(new byte[]
    {
        159, 179, 105, 103
    }), MethodImpl(MethodImplOptions.NoInlining), Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBNA;>;Ljava/lang/String;)V")]
    public BausteinPrueferDBNA(de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein baustein, global::System.String vfmm): base(baustein)
    {
        this.vfmm = vfmm;
    }
    
    /// <summary>
    /// Fetches six fields and requires only three of them. The method returns a new list of six
    /// checks on each call.
    /// </summary>
    [LineNumberTable(new byte[]
    {
        159, 186, 102, 167, 
        108, 108, 109, 109, 109, 141, 
        106, 117, 53, 171, 109, 121, 
        110, 110, 110, 185
    }), MethodImpl(MethodImplOptions.NoInlining), ThrowsAttribute(new string[] {"de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException"}), Signature("()Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBNA;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBNA;>;>;")]
    public override global::java.util.List getPruefungen()
    {
        var liste = new global::java.util.ArrayList();
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein baustein = this.getBaustein();
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld familienname = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA.FAMILIENNAME);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld vorname = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA.VORNAME);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld vorsatzwort = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA.VORSATZWORT);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld namenszusatz = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA.NAMENSZUSATZ);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld titel = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA.TITEL);
        de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld kennzaendber = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA.KENNZ_AEND_BER);
        // Only familienname, vorname and kennzaendber are required. vorsatzwort, namenszusatz and
        // titel may be null, and they are still wrapped in checks below.
        if (familienname == null || vorname == null || kennzaendber == null)
        {
            // As in the DSBD checker, the message shows the block's name and string form, but not
            // which of the three required fields is missing.
            string message = new global::java.lang.StringBuilder("Pruefung fuer den Baustein ").append(baustein.getName()).append(" kann nicht initalisiert werden, einer der Felder ist nicht vorhanden: ").append(baustein).toString();
            throw new de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException(message);
        }
        
        // The surname check gets only its own field. The same Feld object is also handed to the
        // first-name check on the next line.
        liste.add(new PruefungFamilienname(familienname));
        // The first-name check gets the surname field and vfmm in addition to its own field.
        liste.add(new PruefungVorname(vorname, familienname, vfmm));
        // These three checks receive their fields as fetched, so each of them may be constructed
        // with a null field.
        liste.add(new PruefungVorsatzwort(vorsatzwort));
        liste.add(new PruefungNamenszusatz(namenszusatz));
        liste.add(new PruefungTitel(titel));
        // vfmm is the second input here as well, as in the first-name check.
        liste.add(new PruefungKennzAendBer(kennzaendber, vfmm));
        // With no exception thrown, the list always holds six checks in this order, whether or not
        // the optional fields exist.
        return liste;
    }
}
}
