/*
 * Writes a plausibility specification as an XML document to a print stream. generateXml writes the
 * declaration and the root element with its attributes. It then writes the context and properties
 * blocks and calls printPlspezifikationen. That method opens a specifications element and hands
 * each kind of child object, one sorted collection after another, to its own generator class. Each
 * nesting level passes indentation(indent, 1) down, so every child starts one step below its
 * parent. The root opening tag is written with print rather than println, so every printAttribut
 * call before the final ">" lands on the same line as the tag.
 */
namespace de.melsavan.pleditor.generator.xml {
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
    internal class PlausibilisierungXmlGenerator : AbstractXmlGenerator {
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private readonly string version;
        /// <summary>
        /// Writes the specifications block with its children in a fixed order: Merkmale,
        /// Auspraegungsgruppen, Funktionen, Themenbereiche, Dsbs, raw data sets, mappings, then PL
        /// materials. Each collection goes through sort before printing, so the order within a kind
        /// follows sort and not the order the getter returns. A fresh sub-generator is created for
        /// each kind on every call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] {
                    "java.lang.Exception"})]
        private void printPlspezifikationen(global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung plausibilisierung, global::java.io.PrintStream output, string indent) {
            output.println(new global::java.lang.StringBuffer().append(indent).append("<").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("specifications")).append(">").toString());
            string innerIndent = indentation(indent, 1);
            MerkmalXmlGenerator merkmalGenerator = new MerkmalXmlGenerator();
            // The same elements variable is reassigned for each collection. The cast inside each
            // loop must match that collection's element type, or a ClassCastException ends the
            // output partway through.
            global::java.util.List elements = sort(plausibilisierung.getMerkmale());
            for (int index = 0; index < elements.size(); index++) {
                global::de.melsavan.pleditor.generator.meta.generated.MetaMerkmal merkmal = (global::de.melsavan.pleditor.generator.meta.generated.MetaMerkmal)elements.get(index);
                merkmalGenerator.printMerkmal(output, merkmal, innerIndent);
            }
            AuspraegungsgruppeXmlGenerator gruppenGenerator = new AuspraegungsgruppeXmlGenerator();
            elements = sort(plausibilisierung.getAuspraegungsgruppen());
            for (int index = 0; index < elements.size(); index++) {
                global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegungsgruppe gruppe = (global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegungsgruppe)elements.get(index);
                gruppenGenerator.printAuspraegungsgruppe(output, gruppe, innerIndent);
            }
            FunktionXmlGenerator funktionGenerator = new FunktionXmlGenerator();
            elements = sort(plausibilisierung.getFunktionen());
            for (int index = 0; index < elements.size(); index++) {
                global::de.melsavan.pleditor.generator.meta.MetaCustomFunktion funktion = (global::de.melsavan.pleditor.generator.meta.MetaCustomFunktion)elements.get(index);
                funktionGenerator.printFunktion(output, funktion, innerIndent);
            }
            ThemenbereichXmlGenerator themenbereichGenerator = new ThemenbereichXmlGenerator();
            elements = sort(plausibilisierung.getThemenbereiche());
            for (int index = 0; index < elements.size(); index++) {
                global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich = (global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)elements.get(index);
                themenbereichGenerator.printThemenbereich(output, themenbereich, innerIndent);
            }
            DsbXmlGenerator dsbGenerator = new DsbXmlGenerator();
            elements = sort(plausibilisierung.getDsbs());
            for (int index = 0; index < elements.size(); index++) {
                global::de.melsavan.pleditor.generator.meta.generated.MetaDsbObjekt dsb = (global::de.melsavan.pleditor.generator.meta.generated.MetaDsbObjekt)elements.get(index);
                dsbGenerator.printDsb(output, dsb, innerIndent);
            }
            RawDsbXmlGenerator rawDsbGenerator = new RawDsbXmlGenerator();
            elements = sort(plausibilisierung.getRawDataSets());
            for (int index = 0; index < elements.size(); index++) {
                global::de.melsavan.pleditor.generator.meta.generated.MetaRawDataSet rawDataSet = (global::de.melsavan.pleditor.generator.meta.generated.MetaRawDataSet)elements.get(index);
                rawDsbGenerator.print(output, innerIndent, rawDataSet);
            }
            MappingXmlGenerator mappingGenerator = new MappingXmlGenerator();
            // Mappings are split into two passes over one sorted list. Non-virtual mappings go to
            // MappingXmlGenerator first, then virtual ones go to RawMappingXmlGenerator. For a
            // sorted list [A virtual, B, C virtual], the output order is B, A, C.
            elements = sort(plausibilisierung.getMappings());
            for (int index = 0; index < elements.size(); index++) {
                global::de.melsavan.pleditor.generator.meta.MetaCustomMapping mapping = (global::de.melsavan.pleditor.generator.meta.MetaCustomMapping)elements.get(index);
                if (!mapping.isVirtual()) {
                    mappingGenerator.printMapping(output, mapping, innerIndent);
                }
            }
            RawMappingXmlGenerator rawMappingGenerator = new RawMappingXmlGenerator();
            // There is no second sort here; elements still holds the sorted mappings from the
            // first pass, which is why the raw pass sees the same order.
            for (int index = 0; index < elements.size(); index++) {
                global::de.melsavan.pleditor.generator.meta.MetaCustomMapping mapping = (global::de.melsavan.pleditor.generator.meta.MetaCustomMapping)elements.get(index);
                if (mapping.isVirtual()) {
                    rawMappingGenerator.printMapping(output, mapping, innerIndent);
                }
            }
            PLMaterialXmlGenerator materialGenerator = new PLMaterialXmlGenerator();
            // PL materials follow the same two-pass split on istErhebung: plain materials go first
            // through PLMaterialXmlGenerator, then Erhebung materials through
            // ErhebungXmlGenerator, both from the one sorted list.
            elements = sort(plausibilisierung.getPLMaterialien());
            for (int index = 0; index < elements.size(); index++) {
                global::de.melsavan.pleditor.generator.meta.MetaCustomPLMaterial material = (global::de.melsavan.pleditor.generator.meta.MetaCustomPLMaterial)elements.get(index);
                if (!material.istErhebung()) {
                    materialGenerator.printPLMaterial(output, material, innerIndent);
                }
            }
            ErhebungXmlGenerator erhebungGenerator = new ErhebungXmlGenerator();
            for (int index = 0; index < elements.size(); index++) {
                global::de.melsavan.pleditor.generator.meta.MetaCustomPLMaterial material = (global::de.melsavan.pleditor.generator.meta.MetaCustomPLMaterial)elements.get(index);
                if (material.istErhebung()) {
                    erhebungGenerator.printErhebung(output, material, innerIndent);
                }
            }
            output.println(new global::java.lang.StringBuffer().append(indent).append("</").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("specifications")).append(">").toString());
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PlausibilisierungXmlGenerator() {
            // The only place version is set; changing it changes the version attribute of every
            // generated document.
            this.version = "3.5";
        }
        /// <summary>
        /// Builds the whole document for one plausibility object, which must not be null because
        /// its getters are called before any check. The root element starts at
        /// DEFAULT_INDENTATION_STEP rather than at an empty indent, so even the root is indented by
        /// one step.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] {
                    "java.lang.Exception"})]
        public virtual void generateXml(global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung plausibilisierung, global::java.io.PrintStream output) {
            string indent = DEFAULT_INDENTATION_STEP;
            output.println("<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>");
            output.print(new global::java.lang.StringBuffer().append(indent).append("<").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("plausibility")).toString());
            this.printAttribut(output, "version", this.version);
            this.printAttribut(output, "refs", "id");
            output.print(" xmlns:edt=\"http://www.almetix.de/pl-editor\" ");
            output.print(" xmlns:ssp=\"http://www.destatis.de/schema/datml-ssp/1.0\" ");
            this.printAttribut(output, "name", plausibilisierung.getName());
            this.printAttribut(output, "id", plausibilisierung.getId());
            // survey-id is written only when the identification is non-null and not blank. An
            // identification of "  " trims to length 0 and is skipped.
            if (plausibilisierung.getIdentifikation() != null && plausibilisierung.getIdentifikation().Trim().Length > 0) {
                this.printAttribut(output, "survey-id", plausibilisierung.getIdentifikation());
            }

            // Each optional reference below contributes its name and id attributes only when it
            // exists. A missing Themenbereich, Dsb object or mapping simply leaves its attributes
            // out.
            global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich = plausibilisierung.rootThemenbereich();
            if (themenbereich != null) {
                this.printAttribut(output, "tb-name", themenbereich.getName());
                this.printAttribut(output, "tb-id", themenbereich.getId());
            }

            global::de.melsavan.pleditor.generator.meta.generated.MetaDsbObjekt dsbObjekt = plausibilisierung.getUsedDsbObjekt();
            if (dsbObjekt != null) {
                this.printAttribut(output, "dsb-name", dsbObjekt.getName());
                this.printAttribut(output, "dsb-id", dsbObjekt.getId());
            }

            global::de.melsavan.pleditor.generator.meta.generated.MetaMapping mapping = plausibilisierung.usedMappings();
            if (mapping != null) {
                this.printAttribut(output, "mapping-name", mapping.getName());
                this.printAttribut(output, "mapping-id", mapping.getId());
            }

            global::de.melsavan.pleditor.generator.meta.generated.MetaRawDataSet rawDataSet = plausibilisierung.getRawDataSet();
            if (rawDataSet != null) {
                this.printAttribut(output, "raw-set-name", rawDataSet.getName());
                // raw-set-name is written whenever a raw data set exists, but raw-set-id only when
                // the id is non-null and non-empty. The Dsb and mapping ids above have no such
                // check.
                if (rawDataSet.getId() != null && rawDataSet.getId().Length > 0) {
                    this.printAttribut(output, "raw-set-id", rawDataSet.getId());
                }
            }

            global::de.melsavan.pleditor.generator.meta.generated.MetaMapping rawMapping = plausibilisierung.getRawMapping();
            if (rawMapping != null) {
                this.printAttribut(output, "raw-mapping-name", rawMapping.getName());
                if (rawMapping.getId() != null && rawMapping.getId().Length > 0) {
                    this.printAttribut(output, "raw-mapping-id", rawMapping.getId());
                }
            }

            // Closes the root opening tag that the attribute calls above have been extending.
            output.println(">");
            // The referred element is fetched once and reused for the context, properties and
            // object-context blocks below.
            global::de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt referredElement = (global::de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt)(object)plausibilisierung.referredElement();
            string innerIndent = indentation(indent, 1);
            // For an Erhebung, the referred element must be a MetaCustomPLMaterial, because it is
            // cast to one for printContext. A null element passes the cast unchanged. Every other
            // plausibility gets an empty context block instead.
            if (plausibilisierung.isErhebung()) {
                global::de.melsavan.pleditor.generator.meta.MetaCustomPLMaterial material = (global::de.melsavan.pleditor.generator.meta.MetaCustomPLMaterial)(object)referredElement;
                this.printContext(output, innerIndent, material);
            }
            else {
                this.printLeeresContext(output, innerIndent);
            }

            // Properties and object context are tied to the referred element. Without one, only an
            // empty properties block is written, and no object context is written at all.
            if (referredElement != null) {
                this.printProperties(output, referredElement, innerIndent);
                this.printObjectContext(output, referredElement, innerIndent);
            }
            else {
                this.printLeeresProperties(output, innerIndent);
            }

            // The specifications come last, one level inside the root, before the root is closed
            // with the original indent.
            this.printPlspezifikationen(plausibilisierung, output, innerIndent);
            output.println(new global::java.lang.StringBuffer().append(indent).append("</").append(global::de.melsavan.pleditor.generator.parser.Tags.printTag("plausibility")).append(">").toString());
        }
    }
}
