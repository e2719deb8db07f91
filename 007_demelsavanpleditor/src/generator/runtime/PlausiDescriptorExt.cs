/*
 * Keeps a table of check method names per field on top of the base descriptor. setCheckMethod
 * stores under the exact name given, while getCheckMethod strips every bracketed numeric index
 * before lookup, so all indexed forms of a field resolve to one entry.
 */
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace de.melsavan.pleditor.generator.runtime
{
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
    [System.Serializable()]
    internal class PlausiDescriptorExt : PlausiDescriptor
    {
        /// <summary>
        /// Lookups always use index-free names such as "a.b", so entries are found only under such
        /// keys.
        /// </summary>
        private java.util.Hashtable checkMethods;

        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
        {
            5,
            232,
            53,
            235, 77, 105
        })]
        public PlausiDescriptorExt()
        {
            checkMethods = new java.util.Hashtable();
            // The constructor sets version 1 right after creating the table.
            setVersion(1);
        }

        /// <summary>
        /// Passes the serialization data to the base constructor.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected PlausiDescriptorExt(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 37, 146 })]
        public virtual string getCheckMethod(string fieldName)
        {
            // replace all "[x]" in fieldName with ""
            Regex replace = new Regex(@"\[[0-9]*\]");
            // The pattern also matches empty brackets, so "a[3].b[]" becomes "a.b".
            fieldName = replace.Replace(fieldName, "");
            
            // Hashtable.get gives null when no check method was registered for the stripped name.
            return (string)checkMethods.get(fieldName);
        }

        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 21, 110 })]
        public virtual void setCheckMethod(string fieldName, string checkMethod)
        {
            checkMethods.put(fieldName, checkMethod);
        }
    }
}
