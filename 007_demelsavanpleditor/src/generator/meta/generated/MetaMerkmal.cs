using System.Runtime.CompilerServices;
using IKVM.Attributes;
using Object = java.lang.Object;

namespace de.melsavan.pleditor.generator.meta.generated
{
    /// <summary> MetaMerkmal
    /// 
    /// </summary>
    /// <version>  07.01.2005 10:11:13
    /// </version>
    [Modifiers(Modifiers.Super, true)]
    internal class MetaMerkmal : MetaMelsavanObjekt
    {
        /// <summary>
        /// All reference fields start null, including both Auspraegungsgruppe links, so
        /// getKlasseWertebereich and getKlasseFehlwerte can return null.
        /// </summary>
        private string bezeichnung;
        private long laenge;
        private string wertebereich;
        /// <summary>
        /// leer, verweigerung and nichtWissen are independent flags; no rule here forbids setting
        /// several at once.
        /// </summary>
        private bool leer;
        private bool verweigerung;
        private bool nichtWissen;
        private string frage;
        private string fehlertextKurz;
        private string fehlertextLang;
        private string korrekturhinweis;
        private bool vorzeichen;
        /// <summary>
        /// The digit counts are not checked against laenge; for example, vorkommastellen 5 with
        /// nachkommastellen 2 is stored even if laenge is 3.
        /// </summary>
        private short vorkommastellen;
        private short nachkommastellen;
        private bool fuehrendeNullen;
        /// <summary>
        /// typ and status are raw short codes with no meaning or range check in this class.
        /// </summary>
        private short typ;
        /// <summary>
        /// Only references are held; the same Auspraegungsgruppe object may be shared by several
        /// characteristics, and changes to it show in all of them.
        /// </summary>
        private MetaAuspraegungsgruppe klasseWertebereich;
        private MetaAuspraegungsgruppe klasseFehlwerte;
        private string maske;
        private short status;

        /// <summary> Holt Typ des Merkmals.</summary>
        /// <returns>
        /// Typ des Merkmals
        /// </returns>
        public virtual short getTyp()
        {
            return typ;
        }

        /// <summary> Holt Maske des Merkmals.</summary>
        /// <returns>
        /// Maske des Merkmals
        /// </returns>
        public virtual System.String getMaske()
        {
            return maske;
        }

        /// <summary> Akzeptiert ein MetaElementVisitor-Objekt.</summary>
        /// <param name="b">
        /// der MetaElementVisitor.
        /// </param>
        [LineNumberTable(new byte[] { 161, 96, 105 }), MethodImpl(MethodImplOptions.NoInlining)]
        public override void accept(MetaElementVisitor b)
        {
            // Double dispatch to visitMerkmal; the visitor does not get the Auspraegungsgruppe
            // objects on its own and must fetch them through the getters.
            b.visitMerkmal(this);
        }

        /// <summary> Holt Laenge des Merkmals.</summary>
        /// <returns>
        /// Laenge des Merkmals
        /// </returns>
        public virtual long getLaenge()
        {
            return laenge;
        }

        /// <summary> Holt Bezeichnung des Merkmals.</summary>
        /// <returns>
        /// Bezeichnung des Merkmals
        /// </returns>
        public virtual System.String getBezeichnung()
        {
            return bezeichnung;
        }

        /// <summary> Holt langen Fehlertext des Merkmals.</summary>
        /// <returns>
        /// langer Fehlertext des Merkmals
        /// </returns>
        public virtual System.String getFehlertextLang()
        {
            return fehlertextLang;
        }
        /// <summary> Holt Frage des Merkmals.</summary>
        /// <returns>
        /// Frage des Merkmals
        /// </returns>
        public virtual System.String getFrage()
        {
            return frage;
        }
        /// <summary> Holt Kennzeichen fuehrende Nullen des Merkmals.</summary>
        /// <returns>
        /// Kennzeichen fuehrende Nullen
        /// </returns>
        public virtual bool getFuehrendeNullen()
        {
            return fuehrendeNullen;
        }
        /// <summary> Holt Korrekturhinweis des Merkmals.</summary>
        /// <returns>
        /// Korrekturhinweis des Merkmals
        /// </returns>
        public virtual System.String getKorrekturhinweis()
        {
            return korrekturhinweis;
        }
        /// <summary> Holt Kennzeichen Leer des Merkmals.</summary>
        /// <returns>
        /// Kennzeichen Leer
        /// </returns>
        public virtual bool getLeer()
        {
            return leer;
        }
        /// <summary> Holt Nachkommastellen des Merkmals.</summary>
        /// <returns>
        /// Nachkommastellen des Merkmals
        /// </returns>
        public virtual short getNachkommastellen()
        {
            return nachkommastellen;
        }
        /// <summary> Holt Kennzeichen Nicht Wissen des Merkmals.</summary>
        /// <returns>
        /// Kennzeichen Nicht Wissen
        /// </returns>
        public virtual bool getNichtWissen()
        {
            return nichtWissen;
        }
        /// <summary> Holt Kennzeichen Verweigerung des Merkmals.</summary>
        /// <returns>
        /// Kennzeichen Verweigerung
        /// </returns>
        public virtual bool getVerweigerung()
        {
            return verweigerung;
        }
        /// <summary> Holt Vorkommastellen des Merkmals.</summary>
        /// <returns>
        /// Vorkommastellen des Merkmals
        /// </returns>
        public virtual short getVorkommastellen()
        {
            return vorkommastellen;
        }
        /// <summary> Holt Kennzeichen Vorzeichen des Merkmals.</summary>
        /// <returns>
        /// Kennzeichen Vorzeichen
        /// </returns>
        public virtual bool getVorzeichen()
        {
            return vorzeichen;
        }
        /// <summary> Holt Wertebereich des Merkmals.</summary>
        /// <returns>
        /// Wertebereich des Merkmals
        /// </returns>
        public virtual System.String getWertebereich()
        {
            return wertebereich;
        }
        /// <summary> Holt Klasse des Wertebereichs des Merkmals.</summary>
        /// <returns>
        /// Klasse des Wertebereichs
        /// </returns>
        public virtual MetaAuspraegungsgruppe getKlasseWertebereich()
        {
            return klasseWertebereich;
        }
        /// <summary> Holt kurzen Fehlertext des Merkmals.</summary>
        /// <returns>
        /// kurzer Fehlertext des Merkmals
        /// </returns>
        public virtual System.String getFehlertextKurz()
        {
            return fehlertextKurz;
        }
        /// <summary>
        /// Konstruktor der Klasse <code>MetaMerkmal</code>.
        /// Gibt ein leeres <code>MetaMerkmal</code>-Objekt zur?ck.
        /// </summary>
        [LineNumberTable(new byte[] { 84, 136, 103, 104, 103, 103, 103, 103, 
              103, 103, 103, 103, 103, 103, 103, 103, 
              103, 103, 103, 103, 103 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MetaMerkmal()
            : base()
        {
            // After construction all strings and group links are null, numbers zero and flags
            // false.
            InitBlock();
        }
        private void InitBlock()
        {
            bezeichnung = null;
            laenge = 0;
            wertebereich = null;
            leer = false;
            verweigerung = false;
            nichtWissen = false;
            frage = null;
            fehlertextKurz = null;
            fehlertextLang = null;
            korrekturhinweis = null;
            vorzeichen = false;
            vorkommastellen = 0;
            nachkommastellen = 0;
            fuehrendeNullen = false;
            typ = 0;
            klasseWertebereich = null;
            klasseFehlwerte = null;
            maske = null;
            status = 0;
        }
        
        /// <summary> Setzt Bezeichnung des Merkmals.</summary>
        /// <param name="b">
        /// die zu setzende Bezeichnung
        /// </param>
        public virtual void setBezeichnung(System.String b)
        {
            bezeichnung = b;
        }

        /// <summary> Setzt Laenge des Merkmals.</summary>
        /// <param name="b">
        /// die zu setzende Laenge
        /// </param>
        public virtual void setLaenge(long b)
        {
            laenge = b;
        }
        /// <summary> Setzt Wertebereich des Merkmals.</summary>
        /// <param name="b">
        /// der zu setzende Wertebereich
        /// </param>
        public virtual void setWertebereich(System.String b)
        {
            wertebereich = b;
        }
        /// <summary> Setzt Kennzeichen Leer des Merkmals.</summary>
        /// <param name="b">
        /// Kennzeichen Leer
        /// </param>
        public virtual void setLeer(bool b)
        {
            // Roundabout, but the stored flag always equals b.
            sbyte temp = (b == true) ? (sbyte)1 : (sbyte)0;
            leer = temp != 0;
        }
        /// <summary> Setzt Kennzeichen Verweigerung des Merkmals.</summary>
        /// <param name="b">
        /// Kennzeichen Verweigerung
        /// </param>
        public virtual void setVerweigerung(bool b)
        {
            sbyte temp = (b == true) ? (sbyte)1 : (sbyte)0;
            verweigerung = temp != 0;
        }
        /// <summary> Setzt Kennzeichen Nicht Wissen des Merkmals.</summary>
        /// <param name="b">
        /// Kennzeichen Nicht Wissen
        /// </param>
        public virtual void setNichtWissen(bool b)
        {
            sbyte temp = (b == true) ? (sbyte)1 : (sbyte)0;
            nichtWissen = temp != 0;
        }
        /// <summary> Setzt Frage des Merkmals.</summary>
        /// <param name="b">
        /// die zu setzende Frage
        /// </param>
        public virtual void setFrage(System.String b)
        {
            frage = b;
        }

        /// <summary> Setzt kurzen Fehlertext des Merkmals.</summary>
        /// <param name="b">
        /// der zu setzende kurze Fehlertext
        /// </param>
        public virtual void setFehlertextKurz(System.String b)
        {
            fehlertextKurz = b;
        }

        /// <summary> Setzt langen Fehlertext des Merkmals.</summary>
        /// <param name="b">
        /// der zu setzende lange Fehlertext
        /// </param>
        public virtual void setFehlertextLang(System.String b)
        {
            fehlertextLang = b;
        }
        /// <summary> Setzt Korrekturhinweis des Merkmals.</summary>
        /// <param name="b">
        /// der zu setzende Korrekturhinweis
        /// </param>
        public virtual void setKorrekturhinweis(System.String b)
        {
            korrekturhinweis = b;
        }
        /// <summary> Setzt Kennzeichen Vorzeichen des Merkmals.</summary>
        /// <param name="b">
        /// Kennzeichen Vorzeichen
        /// </param>
        public virtual void setVorzeichen(bool b)
        {
            sbyte temp = (b == true) ? (sbyte)1 : (sbyte)0;
            vorzeichen = temp != 0;
        }
        /// <summary> Setzt Vorkommastellen des Merkmals.</summary>
        /// <param name="b">
        /// die zu setzenden Vorkommastellen
        /// </param>
        public virtual void setVorkommastellen(short b)
        {
            // Widening to int and narrowing back keeps every short, so no value is clipped here.
            int temp = b;
            vorkommastellen = (short)temp;
        }
        /// <summary> Setzt Nachkommastellen des Merkmals.</summary>
        /// <param name="b">
        /// die zu setzenden Nachkommastellen
        /// </param>
        public virtual void setNachkommastellen(short b)
        {
            int temp = b;
            nachkommastellen = (short)temp;
        }
        /// <summary> Setzt Kennzeichen fuehrende Nullen des Merkmals.</summary>
        /// <param name="b">
        /// Kennzeichen fuehrende Nullen
        /// </param>
        public virtual void setFuehrendeNullen(bool b)
        {
            sbyte temp = (b == true) ? (sbyte)1 : (sbyte)0;
            fuehrendeNullen = temp != 0;
        }

        /// <summary> Setzt Typ des Merkmals.</summary>
        /// <param name="b">
        /// der zu setzende Typ
        /// </param>
        public virtual void setTyp(short b)
        {
            int temp = b;
            typ = (short)temp;
        }

        /// <summary> Setzt Klasse des Wertebereichs des Merkmals.</summary>
        /// <param name="b">
        /// die zu setzende Klasse des Wertebereichs
        /// </param>
        public virtual void setKlasseWertebereich(MetaAuspraegungsgruppe b)
        {
            // null is accepted and clears the link.
            klasseWertebereich = b;
        }
        /// <summary> Holt Klasse der Fehlwerte des Merkmals.</summary>
        /// <returns>
        /// Klasse der Fehlwerte
        /// </returns>
        public virtual MetaAuspraegungsgruppe getKlasseFehlwerte()
        {
            return klasseFehlwerte;
        }
        /// <summary> Setzt Klasse der Fehlwerte des Merkmals.</summary>
        /// <param name="b">
        /// die zu setzende Klasse der Fehlwerte
        /// </param>
        public virtual void setKlasseFehlwerte(MetaAuspraegungsgruppe b)
        {
            // null is accepted and clears the link, like setKlasseWertebereich.
            klasseFehlwerte = b;
        }


        /// <summary> Setzt Maske des Merkmals.</summary>
        /// <param name="b">
        /// die zu setzende Maske
        /// </param>
        public virtual void setMaske(System.String b)
        {
            maske = b;
        }

        /// <summary> Holt Status des Merkmals.</summary>
        /// <returns>
        /// Status des Merkmals
        /// </returns>
        public virtual short getStatus()
        {
            return status;
        }
        /// <summary> Setzt Status des Merkmals.</summary>
        /// <param name="b">
        /// der zu setzende Status
        /// </param>
        public virtual void setStatus(short b)
        {
            // The int round trip keeps the short value unchanged.
            int temp = b;
            status = (short)temp;
        }
    }
}
