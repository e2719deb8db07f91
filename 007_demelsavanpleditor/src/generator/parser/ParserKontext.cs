/*
 * Holds parse-wide settings: four flags saying whether Tb fields and plausibility checks must
 * carry Tb, Dsb or mapping references, plus a format version that AblaufParser reads to decide
 * whether specification text is rewritten before compiling.
 */
using System;

namespace de.melsavan.pleditor.generator.parser
{
    internal class ParserKontext : System.Object
    {
        private bool tbFelderMuessenReferenzHaben;
        private bool plausiMussTbReferenzHaben;
        private bool plausiMussDsbReferenzHaben;

        private bool plausiMussMappingReferenzHaben;

        private double version;

        /// <summary>
        /// All four flags default to true, so each reference is required unless a setter turns it
        /// off; the version starts at 1.0.
        /// </summary>
        public ParserKontext()
        {
            tbFelderMuessenReferenzHaben = true;
            plausiMussTbReferenzHaben = true;
            plausiMussDsbReferenzHaben = true;
            plausiMussMappingReferenzHaben = true;
            version = 1.0;
        }

        public virtual bool isTbFelderMuessenReferenzHaben()
        {
            return tbFelderMuessenReferenzHaben;
        }

        /// <summary>
        /// The round trip through an int stores b unchanged; the other setters follow the same
        /// pattern.
        /// </summary>
        public virtual void setTbFelderMuessenReferenzHaben(bool b)
        {
            int flag = b ? 1 : 0;
            tbFelderMuessenReferenzHaben = flag != 0;
        }

        public virtual bool isPlausiMussTbReferenzHaben()
        {
            return plausiMussTbReferenzHaben;
        }

        public virtual bool isPlausiMussDsbReferenzHaben()
        {
            return plausiMussDsbReferenzHaben;
        }

        public virtual bool isPlausiMussMappingReferenzHaben()
        {
            return plausiMussMappingReferenzHaben;
        }

        public virtual double getVersion()
        {
            return version;
        }

        public virtual void setPlausiMussTbReferenzHaben(bool b)
        {
            int flag = b ? 1 : 0;
            plausiMussTbReferenzHaben = flag != 0;
        }

        public virtual void setPlausiMussMappingReferenzHaben(bool b)
        {
            int flag = b ? 1 : 0;
            plausiMussMappingReferenzHaben = flag != 0;
        }

        public virtual void setPlausiMussDsbReferenzHaben(bool b)
        {
            int flag = b ? 1 : 0;
            plausiMussDsbReferenzHaben = flag != 0;
        }

        /// <summary>
        /// Any double is accepted without a range check and returned as is by getVersion.
        /// </summary>
        public virtual void setVersion(double b)
        {
            version = b;
        }
    }
}
