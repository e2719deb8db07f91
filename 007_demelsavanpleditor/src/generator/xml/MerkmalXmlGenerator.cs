/*
 * Writes one statistic variable (a MetaMerkmal) as an XML element. The start tag holds the name,
 * id, state, data type, length and mask attributes, then the missing-value class, the value-range
 * class and three allowed flags. After that come the properties, the object context and the text
 * children, all one indentation level deeper, and finally the closing tag at the caller's level.
 * The type code goes through MetaToXmlConverter.getFieldtype, which throws for codes outside 1 to
 * 6.
 */
namespace de.melsavan.pleditor.generator.xml;
using java.io;
using java.lang;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.parser;
/// <summary>* implementiert den Generator für die FW-XML-Version 1.0
/// </summary>
internal class MerkmalXmlGenerator : AbstractXmlGenerator
{
    public MerkmalXmlGenerator()
    {
    }
    /// <summary>* generiert das Merkmal
    /// </summary>
    /// <exception cref="global::java.lang.Exception"/>
    public virtual void printMerkmal(PrintStream writer, MetaMerkmal feld, string indentLevel)
    {
        // The whole string is built before print is called, so an unknown type code throws before
        // any part of this element reaches the writer. print rather than println keeps the tag
        // open, so the attributes from the next two writes join the same line.
        writer.print(indentLevel + "<" + Tags.printTag("statisticVariable") + printAttribut("name", feld.getName()) + printAttribut("id", feld.getId()) + printAttribut("state", state(feld.getFreigabeStatus())) + printAttribut("type", MetaToXmlConverter.getFieldtype(feld.getTyp())) + printAttribut("length", feld.getLaenge().ToString()) + printAttribut("mask", feld.getMaske()));
        MetaAuspraegungsgruppe kasse = feld.getKlasseFehlwerte();
        // When no missing-value class is set, both attributes are still written, with empty
        // values.
        writer.print(printAttribut("missing-values-class", (kasse == null) ? "" : kasse.getName()) + printAttribut("missing-values-class-id", (kasse == null) ? "" : kasse.getId()));
        // The same local is reused for the value-range class, so the missing-value class must
        // already have been written.
        kasse = feld.getKlasseWertebereich();
        // The three boolean flags become "1" or "0"; for example, getLeer() true gives
        // empty_allowed "1".
        writer.print(printAttribut("classifikation-class", (kasse == null) ? "" : kasse.getName()) + printAttribut("classifikation-class-id", (kasse == null) ? "" : kasse.getId()) + printAttribut("empty_allowed", (feld.getLeer()) ? "1" : "0") + printAttribut("resist_allowed", (feld.getVerweigerung()) ? "1" : "0") + printAttribut("uncnown_allowed", (feld.getNichtWissen()) ? "1" : "0"));
        writer.println(">");
        string indentLevelNext = indentation(indentLevel, 1);
        printProperties(writer, feld, indentLevelNext);
        printObjectContext(writer, feld, indentLevelNext);
        printPCDATA(writer, Tags.printTag("values"), feld.getWertebereich(), indentLevelNext, true);
        printPCDATA(writer, Tags.printTag("question"), feld.getFrage(), indentLevelNext);
        printPCDATA(writer, Tags.printTag("displayName"), feld.getBezeichnung(), indentLevelNext);
        printPCDATA(writer, Tags.printTag("explanation"), feld.getBeschreibung(), indentLevelNext);
        printPCDATA(writer, Tags.printTag("errorShort"), feld.getFehlertextKurz(), indentLevelNext);
        printPCDATA(writer, Tags.printTag("errorLong"), feld.getFehlertextLang(), indentLevelNext);
        printPCDATA(writer, Tags.printTag("correctionDescription"), feld.getKorrekturhinweis(), indentLevelNext);
        writer.println(indentLevel + "</" + Tags.printTag("statisticVariable") + ">");
    }
}
