using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung
{
    /// <summary> Das PruefungBean kapselt den Pruefer und den daraus resultierenden Fehler.
    ///
    ///
    ///
    /// </summary>
    internal class PruefungBean : System.Object
    {
        /// <summary> Der Pruefer für den ein Fehler bei Nicht-Erfüllung erstellt werden soll.
        ///
        /// </summary>
        /// <returns> den Pruefer.
        /// </returns>
        
        private AbstractPruefung pruefung;
        /// <summary> Der Fehler, welcher bei Nicht-Erfüllung des Pruefers erstellt werden soll.
        ///
        /// </summary>
        /// <returns> den Fehler
        /// </returns>
        
        private Fehler fehler;

        /// <summary> Konstruktor
        ///
        /// </summary>
        /// <param name="pruefung">  Der Pruefer, welcher in PruefungBean verwendet wird.
        /// </param>
        /// <param name="fehler">    Der Fehler, welcher in PruefungBean verwendet wird.
        /// </param>
        public PruefungBean(AbstractPruefung pruefung, Fehler fehler)
            : base()
        {
            // Both values are set only here. There are no setters, so the pair stays fixed for the
            // bean's lifetime.
            this.pruefung = pruefung;
            this.fehler = fehler;
        }

        public virtual AbstractPruefung getPruefung()
        {
            return pruefung;
        }

        public virtual Fehler getFehler()
        {
            return fehler;
        }

        /// <summary>
        /// Uses the same two fields as Equals, so equal beans get equal hashes. A null field counts
        /// as 0. With both fields null the result is 31 * (31 * 1 + 0) + 0 = 961.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 1;
            result = 31 * result + ((this.fehler != null)?this.fehler.GetHashCode():0);
            result = 31 * result + ((this.pruefung != null)?this.pruefung.GetHashCode():0);
            return result;
        }

        public override bool Equals(System.Object obj)
        {
            if (this == obj)
                return true;
            if (obj == null)
                return false;
            // Compares the exact runtime type, so an instance of a subclass never equals a plain
            // PruefungBean.
            if (!Type.GetTypeHandle(this).Equals(Type.GetTypeHandle(obj)))
                return false;
            PruefungBean other = (PruefungBean) obj;
            // Two null fields count as equal. Otherwise the field's own Equals decides.
            if (this.fehler == null)
            {
                if (other.fehler != null)
                    return false;
            }
            else if (!this.fehler.Equals(other.fehler))
                return false;
            if (this.pruefung == null)
            {
                if (other.pruefung != null)
                    return false;
            }
            else if (!this.pruefung.Equals(other.pruefung))
                return false;
            return true;
        }
    }
}
