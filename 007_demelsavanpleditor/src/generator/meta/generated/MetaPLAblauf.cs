/*
 * Holds one MetaPLAblauf node of the generator's meta model: a specification string, a short
 * status and two ordered lists, one of referenced MetaMelsavanObjekt materials and one of
 * MetaMelsavanKomponente components. Visitors reach it through accept. Each list is a
 * java.util.Vector, so entries keep their insertion order, duplicates are allowed, and every
 * index-based method follows Vector's bounds rules.
 */
using ikvm.@internal;
using IKVM.Attributes;
using java.util;

namespace de.melsavan.pleditor.generator.meta.generated
{
    [Modifiers(Modifiers.Super, true)]
    internal class MetaPLAblauf : MetaMelsavanObjekt
    {
        private string spezifikation;
        private short status;
        private Vector verwendeteMaterialien;
        private Vector verwendeteKomponenten;

        /// <summary>
        /// Starts with no specification and status 0, and creates both lists empty, so the size and
        /// iterator methods work before anything has been added.
        /// </summary>
        public MetaPLAblauf()
        {
            spezifikation = null;
            status = 0;
            verwendeteMaterialien = new Vector();
            verwendeteKomponenten = new Vector();
        }

        /// <summary>
        /// Double dispatch: calling visitPLAblauf hands the visitor this object as its concrete
        /// type, not as the base type.
        /// </summary>
        public override void accept(MetaElementVisitor visitor)
        {
            visitor.visitPLAblauf(this);
        }

        public virtual string getSpezifikation()
        {
            return spezifikation;
        }

        public virtual void setSpezifikation(string value)
        {
            spezifikation = value;
        }

        public virtual short getStatus()
        {
            return status;
        }

        public virtual void setStatus(short value)
        {
            status = value;
        }

        /// <summary>
        /// The iterator runs over the live Vector, not a copy; adding or removing through this
        /// object during iteration makes the iterator throw ConcurrentModificationException.
        /// </summary>
        public virtual Iterator getVerwendeteMaterialien()
        {
            return verwendeteMaterialien.iterator();
        }

        public virtual int sizeOfVerwendeteMaterialien()
        {
            return verwendeteMaterialien.size();
        }

        public virtual MetaMelsavanObjekt getFromVerwendeteMaterialien(int index)
        {
            // The index must lie from 0 to sizeOfVerwendeteMaterialien minus one, or elementAt
            // throws; the cast holds because the add method accepts only MetaMelsavanObjekt.
            return (MetaMelsavanObjekt)verwendeteMaterialien.elementAt(index);
        }

        public virtual void addToVerwendeteMaterialien(MetaMelsavanObjekt material)
        {
            verwendeteMaterialien.@add(material);
        }

        /// <summary>
        /// Later entries move down one place: removing index 0 from [a, b, c] returns a and leaves
        /// [b, c].
        /// </summary>
        public virtual MetaMelsavanObjekt removeFromVerwendeteMaterialien(int index)
        {
            return (MetaMelsavanObjekt)verwendeteMaterialien.@remove(index);
        }

        public virtual Iterator getVerwendeteKomponenten()
        {
            return verwendeteKomponenten.iterator();
        }

        public virtual int sizeOfVerwendeteKomponenten()
        {
            return verwendeteKomponenten.size();
        }

        public virtual MetaMelsavanKomponente getFromVerwendeteKomponenten(int index)
        {
            return (MetaMelsavanKomponente)verwendeteKomponenten.elementAt(index);
        }

        /// <summary>
        /// Appends at the end with no null or duplicate check, so adding one component twice counts
        /// it twice in sizeOfVerwendeteKomponenten.
        /// </summary>
        public virtual void addToVerwendeteKomponenten(MetaMelsavanKomponente komponente)
        {
            verwendeteKomponenten.@add(komponente);
        }

        public virtual MetaMelsavanKomponente removeFromVerwendeteKomponenten(int index)
        {
            return (MetaMelsavanKomponente)verwendeteKomponenten.@remove(index);
        }
    }
}
