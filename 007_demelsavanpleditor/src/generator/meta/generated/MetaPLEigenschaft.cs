/*
 * Holds one MetaPLEigenschaft node of the meta model: a condition string, a short status and two
 * ordered lists of referenced MetaMelsavanObjekt materials and MetaMelsavanKomponente components.
 * Visitors reach it through accept. Both lists are java.util.Vector instances that keep insertion
 * order and allow duplicates, and the index-based accessors inherit Vector's bounds behaviour.
 */
using ikvm.@internal;
using IKVM.Attributes;
using java.util;

namespace de.melsavan.pleditor.generator.meta.generated
{
    [Modifiers(Modifiers.Super, true)]
    internal class MetaPLEigenschaft : MetaMelsavanObjekt
    {
        private string bedingung;
        private short status;
        private Vector verwendeteMaterialien;
        private Vector verwendeteKomponenten;

        /// <summary>
        /// Starts with a null condition and status 0; both lists are created empty here, so size
        /// returns 0 and the iterators are empty until something is added.
        /// </summary>
        public MetaPLEigenschaft()
        {
            bedingung = null;
            status = 0;
            verwendeteMaterialien = new Vector();
            verwendeteKomponenten = new Vector();
        }

        public virtual string getBedingung()
        {
            return bedingung;
        }

        public virtual void setBedingung(string value)
        {
            bedingung = value;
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
        /// Returns an iterator over the live Vector; changing the list through this object during
        /// iteration makes that iterator throw ConcurrentModificationException.
        /// </summary>
        public virtual Iterator getVerwendeteMaterialien()
        {
            return verwendeteMaterialien.iterator();
        }

        public virtual int sizeOfVerwendeteMaterialien()
        {
            return verwendeteMaterialien.size();
        }

        /// <summary>
        /// A negative index or one at or past sizeOfVerwendeteMaterialien makes elementAt throw;
        /// the cast is safe for entries stored through addToVerwendeteMaterialien.
        /// </summary>
        public virtual MetaMelsavanObjekt getFromVerwendeteMaterialien(int index)
        {
            return (MetaMelsavanObjekt)verwendeteMaterialien.elementAt(index);
        }

        public virtual void addToVerwendeteMaterialien(MetaMelsavanObjekt material)
        {
            verwendeteMaterialien.@add(material);
        }

        /// <summary>
        /// Removing shifts every later entry down by one, so with [a, b, c] removing index 1
        /// returns b and index 1 then holds c.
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
        /// Appends without checking for null or duplicates; a component added twice appears at two
        /// indices.
        /// </summary>
        public virtual void addToVerwendeteKomponenten(MetaMelsavanKomponente komponente)
        {
            verwendeteKomponenten.@add(komponente);
        }

        public virtual MetaMelsavanKomponente removeFromVerwendeteKomponenten(int index)
        {
            return (MetaMelsavanKomponente)verwendeteKomponenten.@remove(index);
        }

        /// <summary>
        /// Calls visitPLEigenschaft so the visitor receives this object as its concrete type.
        /// </summary>
        public override void accept(MetaElementVisitor visitor)
        {
            visitor.visitPLEigenschaft(this);
        }
    }
}
