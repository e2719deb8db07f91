/*
 * Base class for XML generators that write nested elements as text lines to a PrintStream.
 * Indentation is a caller-supplied prefix plus two spaces per level. Element and attribute text is
 * escaped on the way out, with the attribute variant also escaping double quotes. Most tag names
 * are obtained through SSPTags.printTag. A MetaObjectComparator built in the constructor is what
 * sort uses to order objects before subclasses write them.
 */
using java.io;
using java.lang;
using Object = java.lang.Object;

namespace de.melsavan.pleditor.generator.xml
{
#region

    using MetaCustomPLMaterial = de.melsavan.pleditor.generator.meta.MetaCustomPLMaterial;
    using MetaMelsavanObjekt = de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt;
    using SSPTags = de.melsavan.pleditor.generator.parser.SSPTags;
    using DateFormat = java.text.DateFormat;
    using SimpleDateFormat = java.text.SimpleDateFormat;
    using ArrayList = java.util.ArrayList;
    using Collections = java.util.Collections;
    using Comparator = java.util.Comparator;
    using Date = java.util.Date;
    using Iterator = java.util.Iterator;
    using List = java.util.List;
    using Locale = java.util.Locale;

#endregion

    /// <summary>
    /// Abstract, so only subclasses are instantiated; every helper is virtual and can be overridden
    /// per output format.
    /// </summary>
    internal abstract class AbstractXmlGenerator : Object
    {
        /// <summary>
        /// One indentation level; indentation(prefix, n) appends this n times.
        /// </summary>
        protected internal const string DEFAULT_INDENTATION_STEP = "  ";

        /// <summary>
        /// Assigned once in the constructor and read only by sort.
        /// </summary>
        private Comparator comparator;

        /// <summary>
        /// Builds a deeper indent by appending the two-space step depth times, for example prefix "
        /// " with depth 2 gives six spaces. Depth 0 or any negative depth returns the prefix
        /// unchanged, and a null prefix stays null because the loop is skipped.
        /// </summary>
        protected internal virtual string indentation(string prefix, int depth)
        {
            if (prefix != null)
            {
                for (var i = 0; i < depth; i++)
                {
                    prefix = new StringBuffer().append(prefix).append(DEFAULT_INDENTATION_STEP).toString();
                }
            }

            return prefix;
        }

        /// <summary>
        /// The text ` name="value"` that printAttribut(stream, name, value) writes, for building a line.
        /// </summary>
        protected internal virtual string printAttribut(string name, string value)
        {
            // Writes into an in-memory byte buffer so the text comes from the same escaping code
            // as the stream overload.
            java.io.ByteArrayOutputStream bytes = new java.io.ByteArrayOutputStream();
            printAttribut(new PrintStream(bytes, true, "UTF-8"), name, value);
            // Decodes with the same charset used for writing, so non-ASCII characters in value
            // come back unchanged.
            return bytes.toString("UTF-8");
        }

        protected internal virtual void printAttribut(PrintStream stream, string name, string value)
        {
            string escaped;

            // A null value still produces the attribute, with empty content, as name="".
            if (value == null)
                escaped = "";
            else if (value.IndexOf('&') >= 0 || value.IndexOf('<') >= 0 || value.IndexOf('>') >= 0 || value.IndexOf('#') >= 0 ||
                     value.IndexOf('\"') >= 0)
            {
                StringBuffer buffer = new StringBuffer();

                for (var i = 0; i < value.Length; i++)
                {
                    char ch;
                    ch = value[i];

                    // Each character is replaced on its own, so an "&" that was already written
                    // into the buffer is never escaped a second time. For example, a<&b becomes
                    // a&lt;&amp;b.
                    if (ch == '&')
                        buffer.append("&amp;");
                    else if (ch == '<')
                        buffer.append("&lt;");
                    else if (ch == '>')
                        buffer.append("&gt;");
                    else if (ch == '#')
                        buffer.append("&#35;");
                    else if (ch == '\"')
                        buffer.append("&quot;");
                    else
                        buffer.append(value[i]);
                }

                escaped = buffer.toString();
            }
            else
                escaped = value;

            // The leading space lets several calls follow a tag name back to back, for example
            // name "id" and value "7" yield ` id="7"`, so "<survey" becomes "<survey id="7"".
            stream.print(new StringBuffer().append(" ").append(name).append("=\"").append(escaped).append("\"").toString());
        }

        /// <summary>
        /// Uses force false, so nothing is written unless stream, tag and indent are all non-null.
        /// </summary>
        protected internal virtual void printPCDATA(PrintStream stream, string tag, string text, string indent)
        {
            printPCDATA(stream, tag, text, indent, false);
        }

        /// <summary>
        /// Only status 1 maps to "approved"; every other value, including 0 and negatives, yields
        /// "locked".
        /// </summary>
        protected internal virtual string state(short status)
        {
            var result = "locked";

            if (status == 1)
                result = "approved";

            return result;
        }

        /// <summary>
        /// Escapes element text the same way printAttribut escapes attribute values, except that
        /// double quotes are kept as they are. A null text gives the empty string, and text without
        /// &amp;, &lt;, &gt; or # is returned unchanged.
        /// </summary>
        protected internal virtual string escapeStringXML(string text)
        {
            var result = "";

            if (text != null)
            {
                result = text;

                if (text.IndexOf('&') >= 0 || text.IndexOf('<') >= 0 || text.IndexOf('>') >= 0 ||
                    text.IndexOf('#') >= 0)
                {
                    // Capacity leaves 20 extra chars because each replacement is longer than the
                    // character it replaces.
                    var buffer = new StringBuffer(text.Length + 20);

                    for (var i = 0; i < text.Length; i++)
                    {
                        char ch;
                        ch = text[i];

                        if (ch == '&')
                            buffer.append("&amp;");
                        else if (ch == '<')
                            buffer.append("&lt;");
                        else if (ch == '>')
                            buffer.append("&gt;");
                        else if (ch == '#')
                            buffer.append("&#35;");
                        else
                            buffer.append(text[i]);
                    }

                    result = buffer.toString();
                }
            }

            return result;
        }

        protected internal virtual void printPCDATA(PrintStream stream, string tag, string text, string indent,
            bool force)
        {
            // With force true the null checks are skipped entirely; no substitute values are used
            // for stream, tag or indent.
            if (force || (stream != null && tag != null && indent != null))
            {
                // Writes one line: indent, opening tag, escaped text, closing tag and a line
                // break. A null text gives an empty element such as <tag></tag>.
                stream.print(new StringBuffer().append(indent).append("<").append(tag).append(">").toString());
                stream.print(escapeStringXML(text));
                stream.println(new StringBuffer().append("</").append(tag).append(">").toString());
            }
        }

        /// <summary>
        /// Writes one date or time field of date as its own element. The tag must equal the
        /// printTag result for one of the six field names, otherwise nothing is written. Nulls also
        /// make it return silently.
        /// </summary>
        protected internal virtual void printZeitPunkt(PrintStream stream, string indent, string tag, Date date)
        {
            if (stream == null || indent == null || tag == null || date == null)
                return;

            string pattern;
            pattern = null;

            // Each tag maps to a zero-padded numeric pattern, so a month of March is written as 03
            // and a minute of 5 as 05.
            if (tag.Equals(SSPTags.printTag("year")))
                pattern = "yyyy";
            else if (tag.Equals(SSPTags.printTag("month")))
                pattern = "MM";
            else if (tag.Equals(SSPTags.printTag("day")))
                pattern = "dd";
            else if (tag.Equals(SSPTags.printTag("hours")))
                pattern = "HH";
            else if (tag.Equals(SSPTags.printTag("minutes")))
                pattern = "mm";
            else if (tag.Equals(SSPTags.printTag("seconds")))
                pattern = "ss";

            if (pattern != null)
            {
                stream.print(new StringBuffer().append(indent).append("<").append(tag).append(">").toString());
                // A new formatter is created on each call. The locale is fixed, and Java's
                // SimpleDateFormat uses the default time zone unless one is set.
                var format = new SimpleDateFormat(pattern, Locale.GERMANY);
                var formatted = format.format(date);
                stream.print(formatted);
                stream.println(new StringBuffer().append("</").append(tag).append(">").toString());
            }

            return;
        }

        protected internal AbstractXmlGenerator()
        {
            // The comparator receives this instance, so it is constructed after the generator
            // object exists.
            comparator = null;
            comparator = new MetaObjectComparator(this);
        }

        /// <summary>
        /// Consumes the iterator and joins the ids with '.', for example ids a, b, c give "a.b.c".
        /// A null or already exhausted iterator gives "".
        /// </summary>
        protected internal virtual string generateIds(Iterator iterator)
        {
            var buffer = new StringBuffer();

            while ((iterator != null) && iterator.hasNext())
            {
                MetaMelsavanObjekt objekt;
                // Each element is cast to MetaMelsavanObjekt, so the iterator must yield only such
                // objects.
                objekt = (MetaMelsavanObjekt) iterator.next();

                // The separator is added only between items, so there is no leading or trailing
                // dot.
                if (buffer.length() > 0)
                    buffer.append('.');

                buffer.append(objekt.getId());
            }

            return buffer.toString();
        }

        /// <summary>
        /// Same joining as generateIds but with names, for example names X and Y give "X.Y"; a null
        /// or empty iterator gives "".
        /// </summary>
        protected internal virtual string generateNamen(Iterator iterator)
        {
            var buffer = new StringBuffer();

            if ((iterator != null) && iterator.hasNext())
                while (iterator.hasNext())
                {
                    MetaMelsavanObjekt objekt;
                    objekt = (MetaMelsavanObjekt) iterator.next();

                    if (buffer.length() > 0)
                        buffer.append('.');

                    buffer.append(objekt.getName());
                }

            return buffer.toString();
        }

        /// <summary>
        /// Wraps text in a CDATA section without escaping it. The opening tag with "&lt;![CDATA["
        /// and the closing "]]&gt;" with its tag each sit on their own lines around the text. A
        /// null text gives an empty section, and a null tag or indent writes nothing.
        /// </summary>
        protected internal virtual void printCDATA(PrintStream stream, string tag, string text, string indent)
        {
            if (tag != null && indent != null)
            {
                if (text == null)
                    text = "";
                stream.println(new StringBuffer().append(indent).append("<").append(tag).append(">\n<![CDATA[").toString());
                stream.print(text);
                stream.println(new StringBuffer().append("\n]]>\n").append(indent).append("</").append(tag).append(">").toString());
            }

            return;
        }

        /// <summary>
        /// Writes the context element containing a single survey element with optional children in
        /// a fixed order: surveyID, surveyName, referencePeriod and periodicity. With indent "  "
        /// the survey line gets four spaces and its children six.
        /// </summary>
        protected internal virtual void printContext(PrintStream stream, string indent, MetaCustomPLMaterial material)
        {
            string periodizitaet;
            string identifikation;
            periodizitaet = null;
            identifikation = null;

            // Identification and periodicity are read only for material where istErhebung is true;
            // otherwise the id attribute is written empty and periodicity is skipped.
            if (material.istErhebung())
            {
                periodizitaet = material.getPeriodizitaet();
                identifikation = material.getIdentifikation();
            }

            stream.println(new StringBuffer().append(indent).append("<").append(SSPTags.printTag("context")).append(">").toString());
            stream.print(new StringBuffer().append(indentation(indent, 1)).append("<").append(SSPTags.printTag("survey")).toString());
            printAttribut(stream, "id", identifikation);
            stream.println(">");

            if (material.getEVASNr() != null)
            {
                // The EVAS number is written with a fixed class attribute and without escaping.
                stream.print(new StringBuffer().append(indentation(indent, 2)).append("<").append(SSPTags.printTag("surveyID")).append(" class=\"EVAS\">")
                    .toString());
                stream.print(material.getEVASNr());
                stream.println(new StringBuffer().append("</").append(SSPTags.printTag("surveyID")).append(">").toString());
            }

            if (material.getExternerName() != null)
            {
                // This tag name is passed as a literal rather than through SSPTags.printTag, and
                // the text is escaped by printPCDATA.
                printPCDATA(stream, "surveyName", material.getExternerName(), indentation(indent, 2));
            }

            if (material.getBZR() != null)
            {
                // The BZR value becomes the year inside referencePeriod/dateTime and is written
                // unescaped at depth 4 below indent.
                stream.println(new StringBuffer().append(indentation(indent, 2)).append("<").append(SSPTags.printTag("referencePeriod")).append(">")
                    .toString());
                stream.println(new StringBuffer().append(indentation(indent, 3)).append("<").append(SSPTags.printTag("dateTime")).append(">")
                    .toString());
                stream.println(new StringBuffer().append(indentation(indent, 4)).append("<").append(SSPTags.printTag("year")).append(">")
                    .append(material.getBZR()).append("</").append(SSPTags.printTag("year")).append(">").toString());
                stream.println(new StringBuffer().append(indentation(indent, 3)).append("</").append(SSPTags.printTag("dateTime")).append(">")
                    .toString());
                stream.println(new StringBuffer().append(indentation(indent, 2)).append("</").append(SSPTags.printTag("referencePeriod")).append(">")
                    .toString());
            }

            // A periodicity made only of whitespace counts as absent.
            if (periodizitaet != null && periodizitaet.Trim().Length > 0)
            {
                stream.println(new StringBuffer().append(indentation(indent, 2)).append("<").append(SSPTags.printTag("periodicity")).append(">")
                    .toString());
                // The years line is placed at depth 4 although its parent is at depth 2, and there
                // is no element between them.
                stream.println(new StringBuffer().append(indentation(indent, 4)).append("<").append(SSPTags.printTag("years")).append(">")
                    .append(periodizitaet).append("</").append(SSPTags.printTag("years")).append(">").toString());
                stream.println(new StringBuffer().append(indentation(indent, 2)).append("</").append(SSPTags.printTag("periodicity")).append(">")
                    .toString());
            }

            stream.println(new StringBuffer().append(indentation(indent, 1)).append("</").append(SSPTags.printTag("survey")).append(">")
                .toString());
            stream.println(new StringBuffer().append(indent).append("</").append(SSPTags.printTag("context")).append(">").toString());
        }

        /// <summary>
        /// Writes id, name and state attributes in that order; state is derived from the approval
        /// status through state().
        /// </summary>
        protected internal virtual void printIdNameStateAttribute(PrintStream stream, MetaMelsavanObjekt objekt)
        {
            printAttribut(stream, "id", objekt.getId());
            printAttribut(stream, "name", objekt.getName());
            printAttribut(stream, "state", state(objekt.getFreigabeStatus()));
        }

        /// <summary>
        /// Writes a context whose survey is an empty self-closing element, one step deeper than
        /// indent.
        /// </summary>
        protected internal virtual void printLeeresContext(PrintStream stream, string indent)
        {
            stream.println(new StringBuffer().append(indent).append("<").append(SSPTags.printTag("context")).append(">").toString());
            stream.println(new StringBuffer().append(indent).append(DEFAULT_INDENTATION_STEP).append("<").append(SSPTags.printTag("survey")).append("/>")
                .toString());
            stream.println(new StringBuffer().append(indent).append("</").append(SSPTags.printTag("context")).append(">").toString());
        }

        /// <summary>
        /// Writes an opening and closing properties line with nothing between them.
        /// </summary>
        protected internal virtual void printLeeresProperties(PrintStream stream, string indent)
        {
            stream.println(new StringBuffer().append(indent).append("<").append(SSPTags.printTag("properties")).append(">").toString());
            stream.println(new StringBuffer().append(indent).append("</").append(SSPTags.printTag("properties")).append(">").toString());
        }

        /// <summary>
        /// Same three attributes as printIdNameStateAttribute, in the order name, id, state.
        /// </summary>
        protected internal virtual void printNameIdStateAttribute(PrintStream stream, MetaMelsavanObjekt objekt)
        {
            printAttribut(stream, "name", objekt.getName());
            printAttribut(stream, "id", objekt.getId());
            printAttribut(stream, "state", state(objekt.getFreigabeStatus()));
        }

        /// <summary>
        /// Same three attributes again, in the order name, state, id.
        /// </summary>
        protected internal virtual void printNameStateIdAttribute(PrintStream stream, MetaMelsavanObjekt objekt)
        {
            printAttribut(stream, "name", objekt.getName());
            printAttribut(stream, "state", state(objekt.getFreigabeStatus()));
            printAttribut(stream, "id", objekt.getId());
        }

        /// <summary>
        /// Writes objectContext/this with the object's id, name, package, class and version. The id
        /// and name are escaped. The class attributes are written empty, and the version is always
        /// the literal 1.
        /// </summary>
        protected internal virtual void printObjectContext(PrintStream stream, MetaMelsavanObjekt objekt, string indent)
        {
            string innerIndent;
            stream.println(new StringBuffer().append(indent).append("<").append(SSPTags.printTag("objectContext")).append(">").toString());
            stream.println(new StringBuffer().append(indentation(indent, 1)).append("<").append(SSPTags.printTag("this")).append(">").toString());
            // Children of this sit two levels below indent, one level below the this element.
            innerIndent = indentation(indent, 2);
            stream.print(new StringBuffer().append(innerIndent).append("<").append(SSPTags.printTag("objectID")).append(" ").append("class").append("=\"\">")
                .toString());
            stream.print(escapeStringXML(objekt.getMetaObjectContext().getObjectID()));
            stream.println(new StringBuffer().append("</").append(SSPTags.printTag("objectID")).append(">").toString());
            stream.print(new StringBuffer().append(innerIndent).append("<").append(SSPTags.printTag("objectName")).append(" ").append("class").append("=\"\">")
                .toString());
            stream.print(escapeStringXML(objekt.getName()));
            stream.println(new StringBuffer().append("</").append(SSPTags.printTag("objectName")).append(">").toString());
            // Package and class go through printPCDATA, so they are escaped, and a null value
            // gives an empty element.
            printPCDATA(stream, SSPTags.printTag("objectPackage"), objekt.getMetaObjectContext().getObjectPakage(), innerIndent);
            printPCDATA(stream, SSPTags.printTag("objectClass"), objekt.getMetaObjectContext().getObjectClass(), innerIndent);
            stream.print(new StringBuffer().append(innerIndent).append("<").append(SSPTags.printTag("objectVersion")).append(" ").append("class").append("=\"\">")
                .toString());
            stream.print("1");
            stream.println(new StringBuffer().append("</").append(SSPTags.printTag("objectVersion")).append(">").toString());
            stream.println(new StringBuffer().append(indentation(indent, 1)).append("</").append(SSPTags.printTag("this")).append(">").toString());
            stream.println(new StringBuffer().append(indent).append("</").append(SSPTags.printTag("objectContext")).append(">").toString());
        }

        /// <summary>
        /// Writes the properties element. The about and author blocks appear only when description
        /// and creating user are non-null. The date and time blocks are always written, and the
        /// annotation appears only when a comment exists.
        /// </summary>
        protected internal virtual void printProperties(PrintStream stream, MetaMelsavanObjekt objekt, string indent)
        {
            // The depth used for grandchildren such as description, fullName and the date and time
            // fields.
            string innerIndent = indentation(indent, 2);
            stream.println(new StringBuffer().append(indent).append("<").append(SSPTags.printTag("properties")).append(">").toString());
            if (objekt.getBeschreibung() != null)
            {
                stream.println(new StringBuffer().append(indentation(indent, 1)).append("<").append(SSPTags.printTag("about")).append(">").toString());
                printPCDATA(stream, SSPTags.printTag("description"), objekt.getBeschreibung(), innerIndent);
                stream.println(new StringBuffer().append(indentation(indent, 1)).append("</").append(SSPTags.printTag("about")).append(">")
                    .toString());
            }

            var createUser = objekt.getCreateUser();

            if (createUser != null)
            {
                stream.println(new StringBuffer().append(indentation(indent, 1)).append("<").append(SSPTags.printTag("author")).append(">")
                    .toString());
                printPCDATA(stream, SSPTags.printTag("fullName"), createUser, innerIndent);
                stream.println(new StringBuffer().append(indentation(indent, 1)).append("</").append(SSPTags.printTag("author")).append(">").toString());
            }

            // Captured once so that all six date and time fields describe the same instant, even
            // if the clock advances a second during writing.
            var now = new Date();
            stream.println(new StringBuffer().append(indentation(indent, 1)).append("<").append(SSPTags.printTag("date")).append(">").toString());
            printZeitPunkt(stream, innerIndent, SSPTags.printTag("year"), now);
            printZeitPunkt(stream, innerIndent, SSPTags.printTag("month"), now);
            printZeitPunkt(stream, innerIndent, SSPTags.printTag("day"), now);
            stream.println(new StringBuffer().append(indentation(indent, 1)).append("</").append(SSPTags.printTag("date")).append(">").toString());
            stream.println(new StringBuffer().append(indentation(indent, 1)).append("<").append(SSPTags.printTag("time")).append(">").toString());
            printZeitPunkt(stream, innerIndent, SSPTags.printTag("hours"), now);
            printZeitPunkt(stream, innerIndent, SSPTags.printTag("minutes"), now);
            printZeitPunkt(stream, innerIndent, SSPTags.printTag("seconds"), now);
            stream.println(new StringBuffer().append(indentation(indent, 1)).append("</").append(SSPTags.printTag("time")).append(">").toString());
            if (objekt.getKommentar() != null)
            {
                // The annotation is a direct child of properties, so it uses depth 1 rather than
                // innerIndent.
                printPCDATA(stream, SSPTags.printTag("annotation"), objekt.getKommentar(), indentation(indent, 1));
            }

            stream.println(new StringBuffer().append(indent).append("</").append(SSPTags.printTag("properties")).append(">").toString());
        }

        /// <summary>
        /// Copies every remaining element of the iterator into a new list and sorts it with the
        /// shared comparator. A null iterator gives an empty list. Java's Collections.sort is
        /// stable, so elements the comparator treats as equal keep their iteration order.
        /// </summary>
        protected internal virtual List sort(Iterator iterator)
        {
            var list = new ArrayList();

            while ((iterator != null) && iterator.hasNext())
                list.add(iterator.next());

            Collections.sort(list, comparator);
            return list;
        }
    }
}
