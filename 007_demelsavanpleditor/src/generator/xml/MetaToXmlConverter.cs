/*
 * Static lookups that turn the numeric codes stored in the metadata into the strings used as XML
 * attribute values. The short parameters are widened to int, so error messages show the plain
 * number. The mapping, field-type, field-art and check-type lookups throw IllegalArgumentException
 * for any code they do not know. The function-type and statistic-variable-field-type lookups never
 * throw; they fall back to a default string instead.
 */
namespace de.melsavan.pleditor.generator.xml;
using java.lang;
/// <summary>* erzeugt aus den Metadaten der Prüfungsbausteine die Werte für den falowin-XML-code
/// </summary>
internal class MetaToXmlConverter : Object
{
    /// <summary>*  ermittelt den String zu dem Mapping-Typ
    /// </summary>
    public static string getMapingTyp(short typ)
    {
        // Valid codes run from 0 to 4; for example, 3 maps to "statisticcontext-field".
        int artInt = typ;
        string artValue = null;
        if (artInt == 0)
        {
            artValue = "field";
        }
        else if (artInt == 1)
        {
            artValue = "struct";
        }
        else if (artInt == 2)
        {
            artValue = "main";
        }
        else if (artInt == 3)
        {
            artValue = "statisticcontext-field";
        }
        else if (artInt == 4)
        {
            artValue = "statisticcontext-struct";
        }
        // artValue stays null only when no branch matched, for example for 5 or -1, and that code
        // is then placed in the exception message.
        if (artValue == null)
        {
            throw new global::java.lang.IllegalArgumentException("Ungueltiger Mapingtyp '" + artInt + "'");
        }
        return artValue;
    }
    /// <summary>* liefert die StringRepresentation der Funktionstyps
    /// </summary>
    public static string getFunctionType(int typ)
    {
        string retValue;
        // Any value other than 0 or 1, including negative ones, gives "procedure", so this lookup
        // never fails.
        if (typ == 0)
        {
            retValue = "funktion";
        }
        else if (typ == 1)
        {
            retValue = "test";
        }
        else
        {
            retValue = "procedure";
        }
        return retValue;
    }
    /// <summary>* liefert die StringRepresentation der Datentypen
    /// </summary>
    public static string getFieldtype(short typ)
    {
        int typInt = typ;
        string typValue = null;
        // Codes 1 to 6 are mapped; the checks exclude each other, so their order does not matter.
        // A code of 0 or 7 reaches the exception below.
        if (typInt == 3)
        {
            typValue = "date";
        }
        else if (typInt == 5)
        {
            typValue = "integer";
        }
        else if (typInt == 6)
        {
            typValue = "category";
        }
        else if (typInt == 1)
        {
            typValue = "real";
        }
        else if (typInt == 2)
        {
            typValue = "string";
        }
        else if (typInt == 4)
        {
            typValue = "time";
        }
        if (typValue == null)
        {
            throw new global::java.lang.IllegalArgumentException("Unbekannter Feldtyp '" + typInt + "'!");
        }
        return typValue;
    }
    /// <summary>* liefert die StringRepresentation der Feldarten
    /// </summary>
    public static string getFieldart(short typ)
    {
        int typInt = typ;
        string typValue = null;
        // Only 1 ("topic") and 2 ("statisticVariable") are accepted.
        if (typInt == 2)
        {
            typValue = "statisticVariable";
        }
        else if (typInt == 1)
        {
            typValue = "topic";
        }
        if (typValue == null)
        {
            throw new global::java.lang.IllegalArgumentException("Unbekannte Feldart '" + typInt + "'!");
        }
        return typValue;
    }
    /// <summary>* liefert die StringRepresentation der Merkmalsfeldtypen
    /// </summary>
    public static string getMerkmalFeldTypFWXmlForKode(short typ)
    {
        int typInt = typ;
        string typValue;
        // Codes 1 to 6 have their own strings. Every other code, such as 0 or 7, falls through to
        // "field", so callers always get a value.
        if (typInt == 1)
        {
            typValue = "field";
        }
        else if (typInt == 2)
        {
            typValue = "field-order";
        }
        else if (typInt == 3)
        {
            typValue = "help-field";
        }
        else if (typInt == 4)
        {
            typValue = "help-field-order";
        }
        else if (typInt == 5)
        {
            typValue = "derived-field";
        }
        else if (typInt == 6)
        {
            typValue = "derived-field-order";
        }
        else
        {
            typValue = "field";
        }
        return typValue;
    }
    /// <summary>* liefert die StringRepresentation der Prüfungs-Typen
    /// </summary>
    public static string getPruefungType(short typ)
    {
        int typInt = typ;
        string typValue = null;
        // Only 1, 2 and 3 are valid check types; 0 or 4 throws.
        if (typInt == 3)
        {
            typValue = "imputation";
        }
        else if (typInt == 1)
        {
            typValue = "mandatory";
        }
        else if (typInt == 2)
        {
            typValue = "optional";
        }
        if (typValue == null)
        {
            throw new global::java.lang.IllegalArgumentException("Unbekannter Prüfungs-Typ '" + typInt + "'!");
        }
        return typValue;
    }
}
