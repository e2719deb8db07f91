/*
 * Plain holder for three strings exposed through MaterialDeskriptorInterface: the material DSB
 * name, the material name and the RefDat version. Each getter returns what the matching setter
 * last stored, or null before any call; no value is checked.
 */
using System;
using de.melsavan.pleditor.generator.runtime.plausi;

namespace de.melsavan.pleditor.generator.interpreter
{
    [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Super, true)]
    internal class GenericMaterialDescriptor : java.lang.Object,
        MaterialDeskriptorInterface
    {
        private string dsbName;

        private string materialName;

        /// <summary>
        /// Read by getRefDatVersion and written by setRefDatVersion, despite the shorter field
        /// name.
        /// </summary>
        private string version;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(27)]
        public GenericMaterialDescriptor()
        {
        }

        public virtual string getMaterialDSBName()
        {
            return this.dsbName;
        }
        public virtual string getMaterialName()
        {
            return this.materialName;
        }
        public virtual string getRefDatVersion()
        {
            return this.version;
        }

        public virtual void setMaterialDSBName
            (string b)
        {
            this.dsbName =
              b;
        }
        public virtual void setMaterialName
            (string b)
        {
            this.materialName =
              b;
        }
        public virtual void setRefDatVersion
            (string b)
        {
            this.version =
              b;
        }
    }
}
