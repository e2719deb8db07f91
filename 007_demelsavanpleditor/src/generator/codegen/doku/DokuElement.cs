/*
 * Represents one documented entry: an id, a raw name, optional array dimensions, the meta element
 * it describes, a tbId and an extra note (zusatz). Identity and ordering use different keys.
 * equals and hashCode compare only the id. compareTo, and the IComparable bridge to it, sort by
 * toString, which returns the name given at construction unless setNameAsToStringValue or
 * setIdAsToStringValue switches it. getName adds a bracketed dimension suffix built by
 * getDimensionenAlsString, and getBaseName cuts that full name after its last dot.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using java = global::java;
using StringBuffer = global::java.lang.StringBuffer;

namespace de.melsavan.pleditor.generator.codegen.doku
{
    [Modifiers(Modifiers.Super, true)]
    [Implements(new string[] { "java.lang.Comparable" })]
    internal class DokuElement : global::java.lang.Object, global::java.lang.Comparable, IComparable
    {
        private string name;
        private string id;
        private string tbId;
        // Null means no suffix is appended to the name; an entry of -1 is rendered as "N" instead
        // of a number.
        private int[] dimensionen;
        private de.melsavan.pleditor.generator.meta.MetaElement element;
        private string zusatz;
        // Snapshot that toString returns and compareTo sorts by; setName and setId do not refresh
        // it.
        private string toStringValue;

        // Passes null dimensions, so getName returns the plain name with no suffix.
        [LineNumberTable(new byte[] { 29, 107 })]
        public DokuElement(string id, string name)
            : this(id, name, null)
        {
        }

        public virtual void setElement(de.melsavan.pleditor.generator.meta.MetaElement element)
        {
            this.element = element;
        }

        public virtual de.melsavan.pleditor.generator.meta.MetaElement getElement()
        {
            return this.element;
        }

        public virtual void setTbId(string tbId)
        {
            this.tbId = tbId;
        }

        public virtual void setZusatz(string zusatz)
        {
            this.zusatz = zusatz;
        }

        public virtual string getId()
        {
            return this.id;
        }

        // Raw name plus dimension suffix, e.g. name "x" with dimensions {3, -1} gives "x[3][N]".
        [LineNumberTable(137)]
        public virtual string getName()
        {
            return new StringBuffer().append(this.name).append(this.getDimensionenAlsString()).toString();
        }

        public virtual string getZusatz()
        {
            return this.zusatz;
        }

        public virtual string getTbId()
        {
            return this.tbId;
        }
        
        // lastIndexOf gives -1 when there is no dot, so start becomes 0 and the whole name is
        // returned; "TB.feld" with dimensions {2} gives "feld[2]".
        [LineNumberTable(new byte[] { 59, 112 })]
        public virtual string getBaseName()
        {
            int start = global::java.lang.String.instancehelper_lastIndexOf(this.getName(), '.') + 1;
            return global::java.lang.String.instancehelper_substring(this.getName(), start, global::java.lang.String.instancehelper_length(this.getName()));
        }
        
        public virtual int[] getDimensionen()
        {
            return this.dimensionen;
        }

        // toStringValue takes the raw name without the dimension suffix, so sorting ignores
        // dimensions.
        [LineNumberTable(new byte[] {
        41, 232, 36, 107, 103, 135, 235, 90, 103, 167,
        135, 103
    })]
        public DokuElement(string id, string name, int[] dimensionen)
            : base()
        {
            this.tbId = "";
            this.dimensionen = null;
            this.element = null;
            this.zusatz = "";
            this.id = id;
            this.name = name;
            this.dimensionen = dimensionen;
            this.toStringValue = name;
        }

        // Returns "" for null or empty dimensions; otherwise one bracket pair per entry, in array
        // order.
        [LineNumberTable(new byte[] {
        160, 159, 134, 139, 135, 159, 1, 139, 127, 1,
        162, 191, 4, 255, 1, 51, 241, 81
    })]
        public virtual string getDimensionenAlsString()
        {
            string result = "";
            if (this.dimensionen != null)
            {
                for (int i = 0; i < this.dimensionen.Length; i++)
                {
                    result = new StringBuffer().append(result).append("[").toString();
                    if (this.dimensionen[i] == -1)
                    {
                        result = new StringBuffer().append(result).append("N").toString();
                    }
                    else
                    {
                        result = new StringBuffer().append(result).append(this.dimensionen[i]).toString();
                    }
                    result = new StringBuffer().append(result).append("]").toString();
                }
            }
            return result;
        }

        public override string toString()
        {
            return this.toStringValue;
        }

        public virtual void setId(string id)
        {
            this.id = id;
        }

        // Only the raw name changes; call setNameAsToStringValue afterwards if sorting should
        // follow the new name.
        public virtual void setName(string name)
        {
            this.name = name;
        }

        public virtual void setNameAsToStringValue()
        {
            this.toStringValue = this.name;
        }

        public virtual void setIdAsToStringValue()
        {
            this.toStringValue = this.id;
        }

        // Compares the two toString results with String.compareTo, so the order is lexicographic
        // and case-sensitive, and two elements with different ids can compare as 0.
        [LineNumberTable(225)]
        public virtual int compareTo(object other)
        {
            return global::java.lang.String.instancehelper_compareTo(this.toString(), global::java.lang.Object.instancehelper_toString(other));
        }

        // A non-DokuElement argument is compared directly with the id, so a String equal to the id
        // also counts as equal.
        [LineNumberTable(233)]
        public override bool equals(object other)
        {
            return global::java.lang.String.instancehelper_equals(this.id, other is DokuElement ? ((DokuElement)other).id : other);
        }

        // Uses the same id as equals, so equal elements always get equal hash codes.
        [LineNumberTable(243)]
        public override int hashCode()
        {
            return global::java.lang.String.instancehelper_hashCode(this.id);
        }

        // Lets .NET sorting reach the same toString-based order as compareTo.
        [HideFromJava]
        int IComparable.CompareTo(object other)
        {
            return this.compareTo(other);
        }
    }
}
