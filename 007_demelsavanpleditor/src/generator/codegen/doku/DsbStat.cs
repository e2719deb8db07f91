/*
 * Registers DSB objects in the inherited idElementTable under their id, wrapping each in a
 * DokuElement that keeps a reference to the object.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using MetaDsbObjectClass = de.melsavan.pleditor.generator.meta.generated.MetaDsbObjekt;

namespace de.melsavan.pleditor.generator.codegen.doku
{
    [Modifiers(Modifiers.Super, true)]
    internal class DsbStat : BaseStat
    {
        [LineNumberTable(47)]
        public DsbStat()
            : base()
        {
        }
        
        /// <summary>
        /// The first object stored under an id wins; a later object with the same id is ignored,
        /// and its name and element are discarded.
        /// </summary>
        [LineNumberTable(new byte[] { 1, 147, 114, 135, 147 })]
        public virtual void add(MetaDsbObjectClass dsbObjekt)
        {
            if (this.idElementTable.containsKey(dsbObjekt.getId()))
                return;
            DokuElement element = new DokuElement(dsbObjekt.getId(), dsbObjekt.getName());
            element.setElement(dsbObjekt);
            this.idElementTable.put(dsbObjekt.getId(), element);
        }
    }
}
