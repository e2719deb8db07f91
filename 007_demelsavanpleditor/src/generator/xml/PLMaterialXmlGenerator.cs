/*
 * Writes one material as an XML element to a print stream: an opening tag at the given indent,
 * attribute lines, then nested sections one indent level deeper, and a closing tag at the original
 * indent. The attributes are printed by inherited helpers between the unterminated "<tag" line and
 * the ">" line. That order must hold for the start tag to be well-formed.
 */
namespace de.melsavan.pleditor.generator.xml
{
    #pragma warning disable 1591

    internal class PLMaterialXmlGenerator : de.melsavan.pleditor.generator.xml.AbstractXmlGenerator 
    {
        public virtual void  printPLMaterial(global::java.io.PrintStream stream, global::de.melsavan.pleditor.generator.meta.MetaCustomPLMaterial material, global::System.String indent) 
        {
            global::de.melsavan.pleditor.generator.meta.generated.MetaMapping mapping = material.getMapping();
            // A null mapping also means a null DSB object. Each missing subject area, DSB or
            // mapping still gets its name and id attributes, written with empty-string values.
            global::de.melsavan.pleditor.generator.meta.generated.MetaDsbObjekt dsb = (mapping != null ? mapping.getDSB() : default(global::de.melsavan.pleditor.generator.meta.generated.MetaDsbObjekt));
            global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich subjectArea = material.getThemenbereich();
            global::java.io.PrintStream openStream = stream;
            global::java.lang.StringBuffer openBuffer = new global::java.lang.StringBuffer();
            global::java.lang.StringBuffer openLine = openBuffer.append(indent);
            global::System.String openTag = global::de.melsavan.pleditor.generator.parser.Tags.printTag("materialDefinition");
            global::System.String openText = openLine.append("<").append(openTag).toString();
            // The start tag is printed without its ">" so that the attribute lines below fall
            // inside it. The ">" is printed after the last attribute.
            openStream.println(openText);
            this.printNameIdStateAttribute(stream, material);
            this.printAttribut(stream, "tb-name", (subjectArea != null ? subjectArea.getName() : ""));
            this.printAttribut(stream, "tb-id", (subjectArea != null ? subjectArea.getId() : ""));
            this.printAttribut(stream, "dsb-name", (dsb != null ? dsb.getName() : ""));
            this.printAttribut(stream, "dsb-id", (dsb != null ? dsb.getId() : ""));
            this.printAttribut(stream, "mapping-name", (mapping != null ? mapping.getName() : ""));
            this.printAttribut(stream, "mapping-id", (mapping != null ? mapping.getId() : ""));
            stream.println(">");
            // Child sections are indented one level deeper than the material element itself.
            global::System.String childIndent = this.indentation(indent, 1);
            // The context section is written only when at least one of these three values is
            // non-null. If all three are null, it is omitted entirely.
            if (material.getBZR() != null || material.getEVASNr() != null || material.getExternerName() != null)
            {
                printContext(stream, childIndent, material);
            }
            printProperties(stream, material, childIndent);
            printObjectContext(stream, material, childIndent);
            global::java.io.PrintStream  closeStream = stream;
            global::java.lang.StringBuffer  closeBuffer = new global::java.lang.StringBuffer();
            global::java.lang.StringBuffer  closeLine = closeBuffer.append(indent);
            // The same tag name and indent as the opening line make the closing tag match the
            // start tag.
            global::System.String  closeTag = global::de.melsavan.pleditor.generator.parser.Tags.printTag("materialDefinition");
            global::System.String  closeText = closeLine.append("</").append(closeTag).append(">").toString();
            closeStream.println(closeText);
        }

        public PLMaterialXmlGenerator() : base()
        {
        }
    }
}
