/*
 * Writes a raw data set as nested XML: a rawDataSet element with name and id, its direct fields,
 * then one rawSet element per non-null raw set, each containing its own fields. printFelder is the
 * shared walker. It drains an iterator and sends each item to the group or field printer depending
 * on its runtime type. Groups call printFelder again one step deeper, so the output nesting
 * mirrors the group nesting. All iterators passed in are consumed by the walk, and a null iterator
 * produces no children rather than an error.
 */
namespace de.melsavan.pleditor.generator.xml {
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
    internal class RawDsbXmlGenerator : AbstractXmlGenerator {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RawDsbXmlGenerator() {
        }
        /// <summary>
        /// Called by PlausibilisierungXmlGenerator once per sorted raw data set. The rawDataSet
        /// argument itself must not be null, because getName is called on it first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] {
                    "java.lang.Exception"})]
        public virtual void print(global::java.io.PrintStream output, string indent, global::de.melsavan.pleditor.generator.meta.generated.MetaRawDataSet rawDataSet) {
            output.print(new global::java.lang.StringBuffer().append(indent).append("<").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("rawDataSet")).toString());
            this.printAttribut(output, "name", rawDataSet.getName());
            this.printAttribut(output, "id", rawDataSet.getId());
            output.println(">");
            string innerIndent = indentation(indent, 1);
            this.printFelder(output, innerIndent, rawDataSet.getListOfRawField());
            global::java.util.Iterator rawSets = rawDataSet.getListOfRawSet();
            // Null raw sets in the iterator are skipped silently, so they leave no empty rawSet
            // element behind.
            while (rawSets != null && rawSets.hasNext()) {
                global::de.melsavan.pleditor.generator.meta.generated.MetaRawSet rawSet = (global::de.melsavan.pleditor.generator.meta.generated.MetaRawSet)rawSets.next();
                if (rawSet != null) {
                    this.printRAW_SET(output, innerIndent, rawSet);
                }
            }
            output.println(new global::java.lang.StringBuffer().append(indent).append("</").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("rawDataSet")).append(">").toString());
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void printFelder(global::java.io.PrintStream output, string indent, global::java.util.Iterator fields) {
            // Runs until the iterator is exhausted. A null iterator writes nothing, which lets
            // sets and groups without fields close immediately.
            while (fields != null && fields.hasNext()) {
                global::de.melsavan.pleditor.generator.meta.generated.MetaRawField field = (global::de.melsavan.pleditor.generator.meta.generated.MetaRawField)fields.next();
                // Anything that is not a MetaCustomRawFieldGroup is cast to MetaCustomRawField.
                // Any other MetaRawField subtype would throw a ClassCastException here.
                if (field is global::de.melsavan.pleditor.generator.meta.MetaCustomRawFieldGroup) {
                    this.printRAW_FIELD_GROUP(output, (global::de.melsavan.pleditor.generator.meta.MetaCustomRawFieldGroup)(object)field, indent);
                }
                else {
                    this.printRAW_FIELD(output, indent, (global::de.melsavan.pleditor.generator.meta.MetaCustomRawField)(object)field);
                }
            }
        }
        /// <summary>
        /// A raw set carries only fields. Its fields go one step deeper than the rawSet tag, and
        /// the closing tag uses the set's own indent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void printRAW_SET(global::java.io.PrintStream output, string indent, global::de.melsavan.pleditor.generator.meta.generated.MetaRawSet rawSet) {
            output.print(new global::java.lang.StringBuffer().append(indent).append("<").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("rawSet")).toString());
            this.printAttribut(output, "name", rawSet.getName());
            this.printAttribut(output, "id", rawSet.getId());
            output.println(">");
            string innerIndent = indentation(indent, 1);
            this.printFelder(output, innerIndent, rawSet.getListOfRawField());
            output.println(new global::java.lang.StringBuffer().append(indent).append("</").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("rawSet")).append(">").toString());
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void printRAW_FIELD_GROUP(global::java.io.PrintStream output, global::de.melsavan.pleditor.generator.meta.MetaCustomRawFieldGroup fieldGroup, string indent) {
            output.print(new global::java.lang.StringBuffer().append(indent).append("<").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("rawFieldGroup")).toString());
            this.printAttribut(output, "name", fieldGroup.getName());
            this.printAttribut(output, "id", fieldGroup.getId());
            // Groups and fields both write an empty type attribute. The dimension and DSB name are
            // written under the keys dimensions and source.
            this.printAttribut(output, "type", "");
            this.printAttribut(output, "dimensions", fieldGroup.getDimension());
            this.printAttribut(output, "source", fieldGroup.getDSBName());
            output.println(">");
            string innerIndent = indentation(indent, 1);
            global::java.util.Iterator fields = fieldGroup.getListOfRawField();
            // printFelder exhausts the iterator on its first call. The loop body therefore runs
            // once for a group with fields and not at all for an empty one.
            while (fields != null && fields.hasNext()) {
                this.printFelder(output, innerIndent, fields);
            }

            output.println(new global::java.lang.StringBuffer().append(indent).append("</").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("rawFieldGroup")).append(">").toString());
        }
        /// <summary>
        /// Fields have no children, so each is a single self-closing element on one line, with the
        /// same five attributes as a group.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void printRAW_FIELD(global::java.io.PrintStream output, string indent, global::de.melsavan.pleditor.generator.meta.MetaCustomRawField field) {
            output.print(new global::java.lang.StringBuffer().append(indent).append("<").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("rawField")).toString());
            this.printAttribut(output, "name", field.getName());
            this.printAttribut(output, "id", field.getId());
            this.printAttribut(output, "type", "");
            this.printAttribut(output, "dimensions", field.getDimension());
            this.printAttribut(output, "source", field.getDSBName());
            output.println("/>");
        }
    }
}
