/*
 * Writes one virtual mapping as a mapping element whose source is a Themenbereich and whose target
 * is a raw data set. Its properties and object context come next, then one binding per mapping
 * element. Each binding always holds a sourceField and a targetField. It may also hold a
 * recordField and sourceRule or targetRule blocks that wrap their code in CDATA. Three indentation
 * depths are derived from the caller's indent: one for bindings, one for their fields and rules,
 * one for rule code.
 */
namespace de.melsavan.pleditor.generator.xml {
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
    internal class RawMappingXmlGenerator : AbstractXmlGenerator {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RawMappingXmlGenerator() {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] {
                    "java.lang.Exception"})]
        public virtual void printMapping(global::java.io.PrintStream output, global::de.melsavan.pleditor.generator.meta.MetaCustomMapping mapping, string indent) {
            // All three arguments are checked before anything is written. A bad call therefore
            // throws a java.lang.Exception with a German message without leaving a half-written
            // element in the stream.
            if (mapping == null) {
                throw new global::java.lang.Exception("Das Mapping muss angegeben werden.");
            }
            if (output == null) {
                throw new global::java.lang.Exception("Der Ausgabe-Stream muss angegeben werden.");
            }
            if (indent == null) {
                throw new global::java.lang.Exception("Der Abstand muss angegeben werden.");
            }
            output.print(new global::java.lang.StringBuffer().append(indent).append("<").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("mapping")).toString());
            this.printNameIdStateAttribute(output, mapping);
            // The type is always "virtual". PlausibilisierungXmlGenerator sends only mappings
            // whose isVirtual is true to this class.
            this.printAttribut(output, "type", "virtual");
            // A mapping without a Themenbereich gets empty source and source-id attributes rather
            // than failing.
            this.printAttribut(output, "source", mapping.getThemenbereich() == null ? "" : mapping.getThemenbereich().getName());
            this.printAttribut(output, "source-id", mapping.getThemenbereich() == null ? "" : mapping.getThemenbereich().getId());
            // The raw data set is dereferenced without a check, so the mapping must have one for
            // the target attributes to be written.
            this.printAttribut(output, "target", mapping.getRawDataSet().getName());
            this.printAttribut(output, "target-id", mapping.getRawDataSet().getId());
            output.println(">");
            // Bindings sit one step inside the mapping, their field and rule elements two steps
            // in, and rule code three steps in.
            string elementIndent = indentation(indent, 1);
            string fieldIndent = indentation(indent, 2);
            string codeIndent = indentation(indent, 3);
            this.printProperties(output, mapping, elementIndent);
            this.printObjectContext(output, mapping, elementIndent);
            global::java.util.Iterator mappingElements = mapping.getMappingliste();
            while (mappingElements != null && mappingElements.hasNext()) {
                global::de.melsavan.pleditor.generator.meta.MetaCustomMappingElement element = (global::de.melsavan.pleditor.generator.meta.MetaCustomMappingElement)mappingElements.next();
                output.print(new global::java.lang.StringBuffer().append(elementIndent).append("<").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("binding")).toString());
                this.printAttribut(output, "id", element.getId());
                // MetaToXmlConverter.getMapingTyp turns the element's mapping type into the text
                // of the binding's type attribute.
                this.printAttribut(output, "type", MetaToXmlConverter.getMapingTyp(element.getMappingTyp()));
                output.println(">");
                // sourceField is always written. If the element has no field list, it becomes an
                // element with an empty id and no content. Otherwise generateIds and generateNamen
                // combine the whole list into one id string and one name string.
                string ids = "";
                string namen = "";
                if (element.getFeldTBListe() != null) {
                    ids = generateIds(element.getFeldTBListe());
                    namen = generateNamen(element.getFeldTBListe());
                }
                output.print(new global::java.lang.StringBuffer().append(fieldIndent).append("<").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("sourceField")).toString());
                this.printAttribut(output, "id", ids);
                output.print(">");
                output.print(namen);
                output.println(new global::java.lang.StringBuffer().append("</").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("sourceField")).append(">").toString());
                // Reset before the target, so a binding with source fields but no raw field gets
                // an empty targetField instead of repeating the source ids and names.
                ids = "";
                namen = "";
                if (element.getFeldRaw() != null) {
                    ids = element.getFeldRaw().getId();
                    namen = element.getFeldRaw().getName();
                }
                output.print(new global::java.lang.StringBuffer().append(fieldIndent).append("<").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("targetField")).toString());
                this.printAttribut(output, "id", ids);
                output.print(">");
                output.print(namen);
                output.println(new global::java.lang.StringBuffer().append("</").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("targetField")).append(">").toString());
                // recordField is the only field element that is left out entirely when its value
                // is missing, here when the element has no raw set.
                if (element.getRawSet() != null) {
                    ids = element.getRawSet().getId();
                    namen = element.getRawSet().getName();
                    output.print(new global::java.lang.StringBuffer().append(fieldIndent).append("<").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("recordField")).toString());
                    this.printAttribut(output, "id", ids);
                    output.print(">");
                    output.print(namen);
                    output.println(new global::java.lang.StringBuffer().append("</").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("recordField")).append(">").toString());
                }
                string regel = element.getQuellRegel();
                // A rule is written only when it is non-null and not blank. A whitespace-only rule
                // produces no sourceRule element at all.
                if (regel != null && regel.Trim().Length > 0) {
                    output.println(new global::java.lang.StringBuffer().append(fieldIndent).append("<").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("sourceRule")).append(">").toString());
                    if (regel != null && regel.Trim().Length > 0) {
                        this.printCDATA(output, global::de.melsavan.pleditor.generator.parser.Tags.printTag("code"), regel, codeIndent);
                    }
                    output.println(new global::java.lang.StringBuffer().append(fieldIndent).append("</").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("sourceRule")).append(">").toString());
                }
                // The target rule reuses the regel variable and follows the same blank check, so
                // the two rule blocks appear independently of each other.
                regel = element.getZielRegel();
                if (regel != null && regel.Trim().Length > 0) {
                    output.println(new global::java.lang.StringBuffer().append(fieldIndent).append("<").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("targetRule")).append(">").toString());
                    if (regel != null && regel.Trim().Length > 0) {
                        this.printCDATA(output, global::de.melsavan.pleditor.generator.parser.Tags.printTag("code"), regel, codeIndent);
                    }
                    output.println(new global::java.lang.StringBuffer().append(fieldIndent).append("</").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("targetRule")).append(">").toString());
                }
                // Closes the binding at the element indent; the mapping itself closes after the
                // loop at the caller's indent.
                output.println(new global::java.lang.StringBuffer().append(elementIndent).append("</").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("binding")).append(">").toString());
            }
            output.println(new global::java.lang.StringBuffer().append(indent).append("</").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("mapping")).append(">").toString());
        }
    }
}
