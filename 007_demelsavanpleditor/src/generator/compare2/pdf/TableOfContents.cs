/*
 * A table-of-contents tree node that keeps its title and site text, a local link target that is
 * set separately, and child entries in the order they were added.
 */
using System;
using java.awt;
using java.lang;
using java.util;
using Exception = System.Exception;

namespace de.melsavan.pleditor.generator.compare2.pdf
{
    // A data class for storing TOC entries with the data it needs
    internal class TableOfContents : global::java.lang.Object
    {
        public TableOfContents(string title, string site)
        {
            this.title = title;
            this.site = site;
            subElemente = new global::java.util.ArrayList();
        }

        public virtual global::java.util.Iterator getElementIterator()
        {
            return subElemente.iterator();
        }

        public virtual string getTitel()
        {
            return title;
        }

        /// <summary>
        /// Null until setLocalGoto is called.
        /// </summary>
        public virtual string getLocalGoto()
        {
            return localGoto;
        }

        public virtual string getSite()
        {
            return site;
        }

        /// <summary>
        /// There is no null or duplicate check: the ArrayList keeps whatever is added, and
        /// getElementIterator walks the children in insertion order.
        /// </summary>
        public virtual void add(TableOfContents subelement)
        {
            subElemente.add(subelement);
        }

        private string title;

        private string site;

        private string localGoto;

        public virtual void setLocalGoto(string localGoto)
        {
            this.localGoto = localGoto;
        }

        private global::java.util.List subElemente;
    }
}
