/*
 * Carries the state shared across one PDF generation pass: the initial-run flag, the page count
 * found during it, the current page number, and an anchor-name counter. setInitRun resets the
 * counter to 1, so each pass hands out the same anchor names.
 */
using java.lang;
using Exception = System.Exception;

namespace de.melsavan.pleditor.generator.compare2.pdf
{
    internal class PdfContext : global::java.lang.Object
    {
        public PdfContext()
        {
            initRun = false;
            linkid = 1;
        }

        public virtual void setInitRun(bool initRun)
        {
            var flag = initRun;
            this.initRun = flag;
            linkid = 1;
        }

        public virtual bool isInitRun()
        {
            return initRun;
        }

        public virtual string getPageNrFormated()
        {
            return new StringBuffer("Seite ").append(currentPageNr).append(" von ").append(pagecount).toString();
        }

        public virtual void setCurrentPageNr(int currentPageNr)
        {
            this.currentPageNr = currentPageNr;
        }

        public virtual string getCurrentPageNr()
        {
            return new StringBuffer().append(currentPageNr).toString();
        }

        public virtual string nextAnchorName()
        {
            var stringBuffer = new StringBuffer("AnchorName");
            // Returns the current value and then increments it: after a reset the first call gives
            // AnchorName1 and the next gives AnchorName2.
            var num = linkid;
            linkid = num + 1;
            return stringBuffer.append(num).toString();
        }

        public virtual void setPagecount(int pagecount)
        {
            // Outside the initial run the call is ignored, so later passes keep the count recorded
            // earlier; it stays 0 until then.
            if (initRun)
            {
                this.pagecount = pagecount;
            }
        }

        private bool initRun;

        private int linkid;

        private int pagecount;

        private int currentPageNr;
    }
}
