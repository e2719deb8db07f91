/*
 * Writes one topic (Themenbereich) as an XML element whose children come in a fixed order: fields,
 * checks, flows, init values, variables, functions and material references. Most collections
 * arrive as iterators and are first turned into a List with the inherited sort helper; init values
 * and variables are instead read straight from the iterator, in the order it gives. Entries that
 * are null are skipped wherever the code checks for them. Init values are written in parameter
 * format through ParameterXmlGenerator, and functions are handed to FunktionXmlGenerator. Numeric
 * codes are turned into strings through MetaToXmlConverter, and some of those lookups throw for
 * unknown codes.
 */
namespace de.melsavan.pleditor.generator.xml;
using java.io;
using java.lang;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using java.util;
using de.melsavan.pleditor.generator.parser;
/// <summary>* implementiert den Generator für die FW-XML-Version 1.0
/// </summary>
internal class ThemenbereichXmlGenerator : AbstractXmlGenerator
{
    public ThemenbereichXmlGenerator()
    {
    }
    /// <summary>* generiert den Themenbereich
    /// </summary>
    public virtual void printThemenbereich(PrintStream writer, MetaThemenbereich theme, string indentLevel)
    {
        // The start tag is finished with println because child elements follow on their own lines.
        writer.println(indentLevel + "<" + Tags.printTag("topic") + printAttribut("name", theme.getName()) + printAttribut("id", theme.getId()) + printAttribut("state", state(theme.getFreigabeStatus())) + ">");
        // Every section below is written one level deeper, and the closing tag returns to
        // indentLevel.
        string indentLevelNext = indentation(indentLevel, 1);
        printProperties(writer, theme, indentLevelNext);
        printObjectContext(writer, theme, indentLevelNext);
        // The order of these calls sets the order of the child elements in the output.
        printFelder(writer, theme.getFelder(), indentLevelNext);
        printPruefungen(writer, theme.getPruefungen(), indentLevelNext);
        printAblaeufe(writer, theme.getAblaeufe(), indentLevelNext);
        printInitwerte(writer, theme.getInitialisierungswerte(), indentLevelNext);
        printVariablen(writer, theme.getVariablen(), indentLevelNext);
        printFunktionen(writer, theme.getFunktionen(), indentLevelNext);
        printMaterialReferencen(writer, theme.getMaterialreferenzen(), indentLevelNext);
        writer.println(indentLevel + "</" + Tags.printTag("topic") + ">");
    }
    /// <summary>* generiert alle Felder
    /// </summary>
    protected internal virtual void printFelder(PrintStream writer, global::java.util.Iterator felder, string indentLevel)
    {
        // The iterator is turned into a List by the inherited sort helper before any output is
        // written.
        List liste = sort(felder);
        for (int i = 0; i < liste.size(); i++)
        {
            MetaTBFeld feld = (MetaTBFeld)liste.get(i);
            // Null entries produce no element.
            if (feld == null)
            {
            }
            else
            {
                // print leaves the start tag open, so the attribute writes that follow are added
                // to the same line.
                writer.print(indentLevel + "<" + Tags.printTag("field"));
                printIdNameStateAttribute(writer, feld);
                // getFieldart accepts only art codes 1 and 2. Any other code throws after "<field"
                // and its id, name and state attributes have already been written to the stream.
                printAttribut(writer, "type", MetaToXmlConverter.getFieldart(feld.getArt()));
                // Both class attributes are always written, with empty strings when there is no
                // class.
                if (feld.getKlasse() != null)
                {
                    printAttribut(writer, "class", feld.getKlasse().getName());
                    printAttribut(writer, "class-id", feld.getKlasse().getId());
                }
                else
                {
                    printAttribut(writer, "class", "");
                    printAttribut(writer, "class-id", "");
                }
                // Dimension und Merkmalfeldtyp optional
                if (feld.getDimensionLaenge() != null && feld.getDimensionLaenge().Trim().Length > 0)
                {
                    // This is reached only for a non-blank dimension, and the value is written
                    // untrimmed; for example, " 3 " stays " 3 ".
                    printAttribut(writer, "dimensions", feld.getDimensionLaenge());
                }
                // -1 marks "no type" and leaves the attribute out. Any other code is mapped, and
                // unknown codes become "field".
                if (feld.getMerkmalFeldTyp() != -1)
                {
                    printAttribut(writer, "statistic-variable-type", MetaToXmlConverter.getMerkmalFeldTypFWXmlForKode(feld.getMerkmalFeldTyp()));
                }
                // Mehrfachantworten immer setzen
                printAttribut(writer, "multi-auswahl", java.lang.String.valueOf(feld.getMehrfachantworten()));
                writer.println(">");
                // The child indentation is computed again for each call, always one level below
                // the field tag.
                printProperties(writer, feld, indentation(indentLevel, 1));
                printObjectContext(writer, feld, indentation(indentLevel, 1));
                printPCDATA(writer, "code", feld.getBelegung(), indentation(indentLevel, 1));
                printPCDATA(writer, Tags.printTag("displayName"), feld.getBezeichnung(), indentation(indentLevel, 1));
                writer.println(indentLevel + "</" + Tags.printTag("field") + ">");
            }
        }
    }
    /// <summary>* generiert alle Pruefungen
    /// </summary>
    protected internal virtual void printPruefungen(PrintStream writer, global::java.util.Iterator pruefungen, string indentLevel)
    {
        // The child indentation is computed once per call and shared by every check.
        string indentLevelNext = indentation(indentLevel, 1);
        List liste = sort(pruefungen);
        for (int j = 0; j < liste.size(); j++)
        {
            de.melsavan.pleditor.generator.meta.MetaCustomPruefung pruef = (de.melsavan.pleditor.generator.meta.MetaCustomPruefung)liste.get(j);
            if (pruef == null)
            {
            }
            else
            {
                writer.print(indentLevel + "<" + Tags.printTag("check"));
                printIdNameStateAttribute(writer, pruef);
                // The check type must be 1, 2 or 3, or the mapping throws while the tag is half
                // written.
                printAttribut(writer, "type", MetaToXmlConverter.getPruefungType(pruef.getPruefungsart()));
                // Numbers become attribute text through concatenation with an empty string; for
                // example, 7 gives "7".
                printAttribut(writer, "nr", pruef.getLfdNr() + "");
                printAttribut(writer, "method-id", pruef.getMethodenKategorieID() + "");
                printAttribut(writer, "correction-id", pruef.getKorrekturart() + "");
                printAttribut(writer, "error-weight", pruef.getFehlergewicht() + "");
                // The reference name and the reference id both come from the same main reference
                // field, through the inherited generateNamen and generateIds.
                printAttribut(writer, "ref-field", generateNamen(pruef.getHauptBezugsfeld()));
                printAttribut(writer, "ref-field-id", generateIds(pruef.getHauptBezugsfeld()));
                printAttribut(writer, "ref-field-index", pruef.getHauptbezugsfeldIndex());
                writer.println(">");
                printProperties(writer, pruef, indentLevelNext);
                printObjectContext(writer, pruef, indentLevelNext);
                // The check's specification is written as a CDATA section, while the error and
                // correction texts below use printPCDATA.
                printCDATA(writer, Tags.printTag("code"), pruef.getPLSpezifikation(), indentLevelNext);
                printPCDATA(writer, Tags.printTag("errorShort"), pruef.getFehlertextKurz(), indentLevelNext);
                printPCDATA(writer, Tags.printTag("errorLong"), pruef.getFehlertextLang(), indentLevelNext);
                printPCDATA(writer, Tags.printTag("correctionDescription"), pruef.getKorrekturhinweis(), indentLevelNext);
                writer.println(indentLevel + "</" + Tags.printTag("check") + ">");
            }
        }
    }
    /// <summary>* generiert alle Ablaeufe
    /// </summary>
    protected internal virtual void printAblaeufe(PrintStream writer, global::java.util.Iterator ablaeufe, string indentLevel)
    {
        string indentLevelNext = indentation(indentLevel, 1);
        List liste = sort(ablaeufe);
        for (int j = 0; j < liste.size(); j++)
        {
            MetaPLAblauf ablauf = (MetaPLAblauf)liste.get(j);
            if (ablauf == null)
            {
            }
            else
            {
                // Flows carry only name, id and state attributes in their start tag.
                writer.print(indentLevel + "<" + Tags.printTag("flow"));
                printNameIdStateAttribute(writer, ablauf);
                writer.println(">");
                printProperties(writer, ablauf, indentLevelNext);
                printObjectContext(writer, ablauf, indentLevelNext);
                // damit das CDATA-Tag nicht auf null gesetzt wird
                string code = "";
                if (ablauf.getSpezifikation() != null)
                {
                    code = ablauf.getSpezifikation();
                }
                printCDATA(writer, Tags.printTag("code"), code, indentLevelNext);
                writer.println(indentLevel + "</" + Tags.printTag("flow") + ">");
            }
        }
    }
    /// <summary>
    /// A null iterator writes nothing. The entries are not sorted, so they appear in iterator
    /// order, each one level deeper in the same form as a parameter.
    /// </summary>
    private void printInitwerte(PrintStream writer, global::java.util.Iterator iterator, string indentLevel)
    {
        if (iterator != null)
        {
            // A single ParameterXmlGenerator is created per call and reused for every init value.
            ParameterXmlGenerator parameterGenerator = new ParameterXmlGenerator();
            while (iterator.hasNext())
            {
                MetaPLInitwert initialiserung = (MetaPLInitwert)iterator.next();
                // Ausgabe wie Parameter
                parameterGenerator.printParameter(writer, indentation(indentLevel, 1), initialiserung.getName(), initialiserung.getTyp(), initialiserung.getLaenge(), initialiserung.getDimension(), initialiserung.getBeschreibung());
            }
        }
    }
    /// <summary>
    /// A null iterator writes nothing. Variables stay in iterator order, and null entries are
    /// skipped.
    /// </summary>
    private void printVariablen(PrintStream writer, global::java.util.Iterator iterator, string indentLevel)
    {
        if (iterator != null)
        {
            string variableIndentLevel = indentation(indentLevel, 1);
            while (iterator.hasNext())
            {
                MetaPLVariable variable = (MetaPLVariable)iterator.next();
                if (variable != null)
                {
                    // getFieldtype runs while the tag string is being built, so an unknown type
                    // code throws before anything for this variable is printed. The dimensions
                    // attribute is added only for a non-blank dimension, and persistent is written
                    // as "1" or "0".
                    writer.println(indentLevel + "<" + Tags.printTag("variable") + printAttribut("name", variable.getName()) + printAttribut("type", MetaToXmlConverter.getFieldtype(variable.getTyp())) + printAttribut("length", variable.getLaenge().ToString()) + ((variable.getDimension() != null && variable.getDimension().Trim().Length > 0) ? printAttribut("dimensions", variable.getDimension()) : "") + printAttribut("persistent", (variable.getPersistent()) ? "1" : "0") + ">");
                    string beschreibung = variable.getBeschreibung();
                    // A properties block is written only for a non-empty description. It nests
                    // properties at indentLevel, about one level deeper and the description two
                    // levels deeper.
                    if (beschreibung != null && beschreibung.Length > 0)
                    {
                        string variablenBeschreibungIndentLevel = indentation(indentLevel, 2);
                        writer.println(indentLevel + "<" + SSPTags.printTag("properties") + ">");
                        writer.println(indentation(indentLevel, 1) + "<" + SSPTags.printTag("about") + ">");
                        printPCDATA(writer, SSPTags.printTag("description"), beschreibung, variablenBeschreibungIndentLevel);
                        writer.println(indentation(indentLevel, 1) + "</" + SSPTags.printTag("about") + ">");
                        writer.println(indentLevel + "</" + SSPTags.printTag("properties") + ">");
                    }
                    // The code child is written one level below the variable tag.
                    printPCDATA(writer, Tags.printTag("code"), variable.getBelegung(), variableIndentLevel);
                    writer.println(indentLevel + "</" + Tags.printTag("variable") + ">");
                }
            }
        }
    }
    /// <summary>
    /// Functions are sorted like fields. Each one is passed the topic's child indentation
    /// unchanged, and null entries are skipped.
    /// </summary>
    private void printFunktionen(PrintStream writer, global::java.util.Iterator iterator, string indentLevel)
    {
        // A single FunktionXmlGenerator is created per call and reused for every function.
        FunktionXmlGenerator funktionGenerator = new FunktionXmlGenerator();
        List liste = sort(iterator);
        for (int j = 0; j < liste.size(); j++)
        {
            de.melsavan.pleditor.generator.meta.MetaCustomFunktion funktion = (de.melsavan.pleditor.generator.meta.MetaCustomFunktion)liste.get(j);
            if (funktion != null)
            {
                funktionGenerator.printFunktion(writer, funktion, indentLevel);
            }
        }
    }
    /// <summary>
    /// Material references are sorted, null entries are skipped, and each becomes a materialLink
    /// element.
    /// </summary>
    private void printMaterialReferencen(PrintStream writer, global::java.util.Iterator references, string indentLevel)
    {
        string indentLevelNext = indentation(indentLevel, 1);
        List liste = sort(references);
        for (int j = 0; j < liste.size(); j++)
        {
            MetaTBMaterialReferenz reference = (MetaTBMaterialReferenz)liste.get(j);
            if (reference != null)
            {
                // The link name is written together with the name and id of the referenced
                // material description.
                writer.println(indentLevel + "<" + Tags.printTag("materialLink") + printAttribut("link-name", reference.getName()) + printAttribut("materialDefinition-name", reference.getMaterialbeschreibung().getName()) + printAttribut("materialDefinition-id", reference.getMaterialbeschreibung().getId()) + ">");
                // The annotation child is left out only when the comment is null; an empty comment
                // still produces the element.
                if (reference.getKommentar() != null)
                {
                    printPCDATA(writer, SSPTags.printTag("annotation"), reference.getKommentar(), indentLevelNext);
                }
                writer.println(indentLevel + "</" + Tags.printTag("materialLink") + ">");
            }
        }
    }
}
