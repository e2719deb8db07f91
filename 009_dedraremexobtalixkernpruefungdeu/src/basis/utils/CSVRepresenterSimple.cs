using de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten;
using java.io;
using java.lang;
using java.util;
using java.util.logging;
using java.util.regex;
using String = System.String;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.utils
{
    /**
     * Einfache Implementierung des CSVRepresenter. Jede Zeile wird unter dem Wert
     * ihrer Schlüssel-Spalte abgelegt; eine spätere Zeile mit gleichem Schlüssel
     * ersetzt die frühere.
     */
    public class CSVRepresenterSimple : CSVRepresenter
    {

        /// <summary>
        /// Maps each key to a list whose element 0 is the raw line and whose elements 1..n are the
        /// split columns.
        /// </summary>
        private Map csvTabelle;
        /// <summary>
        /// This is a zero-based column index into the split line.
        /// </summary>
        private int schluesselSpalte;

        public CSVRepresenterSimple(int schluesselSpalte)
        {
            csvTabelle = new HashMap();
            this.schluesselSpalte = schluesselSpalte;
        }

        public CSVRepresenterSimple()
            : this(0)
        { }

        /**
         * Eintrag zu einem Schlüssel ermitteln.
         * @param schluessel
         * Wert der Schlüsselspalte
         * @param spaltenIndex
         * Index der gewünschten Spalte der eingelesenen Zeile.
         * @return
         * Eintrag an dieser Stelle. Ist kein Datensatz mit dem Schlüssel vorhanden oder die übergebene
         * Spalte existiert nicht, wird null zurück gegeben.
         */

        public virtual String getEintrag(String schluessel, int spaltenIndex)
        {
            String rueckgabe = null;

            ArrayList zeile = (ArrayList)csvTabelle.get(schluessel);
            // The offset of 1 skips the raw line at element 0. spaltenIndex 0 gives the first
            // column, and -1 gives the raw line itself.
            int index = spaltenIndex + 1;

            if (zeile != null && index >= 0 && index < zeile.size())
            {
                rueckgabe = (String)zeile.get(spaltenIndex + 1);
            }

            return rueckgabe;

        }



        public virtual String putZeile(String zeile)
        {
            lock (this)
            {
                String rueckgabe = null;
                // Pattern.split drops trailing empty fields. "a;b;;" splits into 2 elements, so
                // with schluesselSpalte 2 the line is not stored and null is returned.
                String[] zeilenElemente = Pattern.compile(";").split(CharSequence.Cast(zeile));
                // Falls weniger Spalten als benötigt vorhanden sind, wird die Zeile nicht
                // gespeichert. Ansonsten besteht keine Zugriff auf den Schlüssel.
                if (schluesselSpalte < zeilenElemente.Length)
                {

                    // ArrayList statt Object[], da Arrays im Vergleich zu Vectors und CollectionsList-Objekten hohe
                    // Zeit/Speicher-Kosten haben
                    ArrayList zeilenObjekt = new ArrayList();
                    zeilenObjekt.add(zeile);
                    zeilenObjekt.addAll(Arrays.asList(zeilenElemente));

                    // A repeated key replaces the earlier line. Null is returned both for a new
                    // key and for a rejected line.
                    ArrayList alterSchluessel = (ArrayList)csvTabelle.put(zeilenElemente[schluesselSpalte], zeilenObjekt);
                    if (alterSchluessel != null)
                    {
                        // Bei doppeltem Schlüssel wird die ersetzte Zeile zurückgegeben
                        rueckgabe = (String)alterSchluessel.get(0);
                    }

                }

                return rueckgabe;
            }
        }


        public virtual String getZeile(String schluessel)
        {
            String rueckgabe = null;

            ArrayList zeile = (ArrayList)csvTabelle.get(schluessel);

            if (zeile != null)
            {
                rueckgabe = (String)zeile.get(0);
            }

            return rueckgabe;
        }
    }
}
