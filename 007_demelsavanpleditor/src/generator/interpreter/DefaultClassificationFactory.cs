/*
 * Looks up classifications by a path of codes or by a path of values, after a classification group
 * tree has been registered. registerClassificationGroup stores the root group under "#" plus the
 * key, then walks the tree recursively. Each node is put into two HashMaps: one keyed by its
 * dotted code path and one keyed by its dotted path of quoted values. For example, key "Farbe"
 * with child code "R" and value "rot" gives "#Farbe.R" and "#Farbe.'rot'". Both getters check
 * isClassificationRegistered first and throw a RuntimeException for an unknown path.
 */
using System;
using de.melsavan.pleditor.generator.runtime;
using IKVM.Attributes;
using System.Runtime.CompilerServices;

using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.interpreter
{
    /// <original>de.melsavan.pleditor.generator.interpreter.DefaultClassificationFactory</original>
    internal class DefaultClassificationFactory : java.lang.Object, ClassificationFactory
    {

        [LineNumberTable(new byte[]
		{
			159, 183, 136, 107, 107
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DefaultClassificationFactory()
        {
            this.classificationsByCode = new java.util.HashMap();
            this.classificationsByValue = new java.util.HashMap();
        }

        [LineNumberTable(new byte[]
		{
			12, 110, 46
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool isClassificationRegistered(string key)
        {
            // A path counts as registered if either map holds it, so one check guards both
            // getters.
            return this.classificationsByCode.containsKey(key) || this.classificationsByValue.containsKey(key);
        }

        [LineNumberTable(new byte[]
		{
			0, 118, 110, 142, 97, 97, 97, 225, 
			61, 199
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void registerClassificationGroup(string key, ClassificationGroup klassification)
        {
            // The "#" prefix marks a root; the getters' error messages drop that first character
            // again with Substring(1).
            string text = new StringBuffer("#").append(key).toString();
            this.classificationsByCode.put(text, klassification);
            // The root is stored under the same key in both maps, because it has no code or value
            // segment of its own.
            this.classificationsByValue.put(text, klassification);
            // The same root string is passed as both bases. Nested code paths are built from
            // codeBasis, and nested value paths from valueBasis.
            this.registerClassificationsRecursive(text, text, klassification);
        }

        [LineNumberTable(new byte[]
		{
			21, 137, 106, 59, 203
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual Value getClassificationByCode(string code)
        {
            if (!this.isClassificationRegistered(code))
            {
                // For an unregistered "#Farbe", Substring(1) gives "Farbe" as the group name in
                // the message.
                throw new RuntimeException(new StringBuffer("Die Ausprägungsgruppe ").append(code.Substring(1)).append(" ist nicht definiert.").toString());
            }
            return (Value)this.classificationsByCode.get(code);
        }

        [LineNumberTable(new byte[]
		{
			35, 137, 106, 59, 203
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual Classification getClassificationByValue(string value)
        {
            if (!this.isClassificationRegistered(value))
            {
                throw new RuntimeException(new StringBuffer("Die Ausprägungsgruppe ").append(value.Substring(1)).append(" ist nicht definiert.").toString());
            }
            return (Classification)this.classificationsByValue.get(value);
        }

        [LineNumberTable(new byte[]
		{
			48, 103, 133, 140, 136, 97, 127, 11, 
			127, 21, 230, 61, 229, 70, 127, 1, 
			49, 134, 127, 1, 59, 230, 50, 235, 
			81
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void registerClassificationsRecursive(string codeBasis, string valueBasis, ClassificationGroup classifications)
        {
            Iterator iterator = classifications.getClassifications();
            while (iterator.hasNext())
            {
                Classification classification = (Classification)iterator.next();
                // A nested group is walked first with both extended bases. Its own entries are
                // then put like any other child, so group paths such as "#Farbe.G" resolve as well
                // as leaf paths such as "#Farbe.G.D" and "#Farbe.'grau'.'dunkel'".
                if (classification is ClassificationGroup)
                {
                    string text = new StringBuffer(java.lang.String.valueOf(codeBasis)).append(".").append(classification.code()).toString();
                    this.registerClassificationsRecursive(text, new StringBuffer(java.lang.String.valueOf(valueBasis)).append(".'").append(classification.value()).append("'").toString(), (ClassificationGroup)classification);
                }
                HashMap hashMap = this.classificationsByCode;
                string text2 = new StringBuffer(java.lang.String.valueOf(codeBasis)).append(".").append(classification.code()).toString();
                // HashMap.put overwrites, so if two siblings share a code, the later one in
                // iteration order wins; the same holds for values.
                hashMap.put(text2, classification);
                HashMap hashMap2 = this.classificationsByValue;
                // Values are wrapped in single quotes while codes are not, which keeps value paths
                // apart from code paths in the shared containsKey check.
                string text3 = new StringBuffer(java.lang.String.valueOf(valueBasis)).append(".'").append(classification.value()).append("'").toString();
                hashMap2.put(text3, classification);
            }
        }

        /// <summary>
        /// Maps a "#key.code.code" path to its classification or group.
        /// </summary>
        private HashMap classificationsByCode;

        /// <summary>
        /// Maps a "#key.'value'.'value'" path to its classification or group.
        /// </summary>
        private HashMap classificationsByValue;
    }
}
