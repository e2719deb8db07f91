/*
 * Writes a plausibility descriptor as deflate-compressed ISO-8859-1 XML and reads such a stream
 * back into a new descriptor. serialize walks the descriptor directly and emits, in fixed order,
 * the root element, the default flow, the other flows, the mapping table, one element per field
 * and the specification code blocks. deserialize hands the inflated stream to a SAX parser with
 * this object as the handler. startElement builds the descriptor, flows and field chains,
 * characters collects text, and endElement turns that text into parameter types or code. Parse
 * state lives in instance fields shared by these callbacks, so one instance serves one parse at a
 * time.
 */
using ikvm.@internal;
using java.io;
using java.lang;
using java.util;
using java.util.zip;
using javax.xml.parsers;
using org.xml.sax;
using org.xml.sax.helpers;

#nullable disable
namespace de.melsavan.pleditor.generator.runtime;

internal class PlausiDescriptorSerializer : DefaultHandler
{
  /// <summary>
  /// Element and attribute names of the format. serialize writes the same literals inline, and the
  /// handler methods compare incoming tags against them case-insensitively.
  /// </summary>
  private const string ELEMENT_PLAUSI_DESCRIPTOR = "plausiDescriptor";
  private const string ELEMENT_DEFAULT_FLOW = "defaultFlow";
  private const string ELEMENT_FLOW = "flow";
  private const string ELEMENT_PARAMETER_TYPE = "parameterType";
  private const string ELEMENT_MAPPING = "mapping";
  private const string ELEMENT_FIELD_DESCRIPTOR = "fieldDescriptor";
  private const string ELEMENT_SPECIFICATION_CODE = "specificationCode";
  private const string ATTRIBUTE_NAME = "name";
  private const string ATTRIBUTE_DESCRIPTION = "description";
  private const string ATTRIBUTE_VERSION = "version";
  private const string ATTRIBUTE_ID = "id";
  private const string ATTRIBUTE_TYPE = "type";
  private const string ATTRIBUTE_DIMENSIONS = "dimensions";
  private const string ATTRIBUTE_MASK = "mask";
  private const string ATTRIBUTE_CHECK = "check";
  /// <summary>
  /// Result of the current parse; null until a plausiDescriptor start tag is seen, so deserialize
  /// returns null for a stream without one.
  /// </summary>
  private PlausiDescriptorExt descriptor;
  /// <summary>
  /// Name of the flow whose start tag was seen last, consumed when its end tag builds the FlowInfo.
  /// </summary>
  private string flowName;
  /// <summary>
  /// Classes collected from parameterType elements of the open flow; cleared at every flow start
  /// and end so flows do not share entries.
  /// </summary>
  private Vector paramTypes;
  /// <summary>
  /// Id of the open specificationCode element, used as the key when its end tag stores the buffered
  /// code.
  /// </summary>
  private string specificationCodeId;
  /// <summary>
  /// Mapping table read from mapping elements; the same table object is handed to every
  /// FeldDeskriptorExt built during the parse, so mappings must precede fieldDescriptor elements,
  /// as serialize writes them.
  /// </summary>
  private Hashtable mappings;
  /// <summary>
  /// Character data seen since the most recent start tag; startElement empties it, so endElement
  /// sees only the text of the element just closing.
  /// </summary>
  private StringBuffer buffer;
  private static CallerID callerId;

  public PlausiDescriptorSerializer()
  {
    this.paramTypes = new Vector();
    this.mappings = new Hashtable();
    this.buffer = new StringBuffer();
  }

  public virtual void serialize(PlausiDescriptorExt plausiDescriptor, OutputStream outStream)
  {
    // Everything goes through the compressor, so the caller's stream receives zlib-compressed
    // bytes that deserialize reads with InflaterInputStream.
    DeflaterOutputStream outputStream = new DeflaterOutputStream(outStream);
    // The encoding must match the XML declaration below; characters outside ISO-8859-1 cannot be
    // represented by this writer.
    PrintStream printStream = new PrintStream(outputStream, false, "ISO-8859-1");
    printStream.println("<?xml version=\"1.0\" encoding=\"iso-8859-1\"?>");
    printStream.print('<');
    printStream.print("plausiDescriptor");
    if (plausiDescriptor.name() != null)
    {
      printStream.print(' ');
      printStream.print("name");
      printStream.print("=\"");
      printStream.print(this.getXMLTextISO_8859_1(plausiDescriptor.name()));
      printStream.print('"');
    }
    printStream.print(' ');
    printStream.print("version");
    printStream.print("=\"");
    // The version is written unescaped as a number, and deserialize parses it back with
    // Integer.parseInt.
    printStream.print(plausiDescriptor.version());
    printStream.println("\">");
    // The standard flow gets its own defaultFlow element; deserialize both adds it to the flows
    // and marks it as standard.
    PlausiDescriptor.FlowInfo flowInfo1 = plausiDescriptor.standardFlow();
    if (flowInfo1 != null)
    {
      printStream.print("   <");
      printStream.print("defaultFlow");
      if (flowInfo1.name != null)
      {
        printStream.print(' ');
        printStream.print("name");
        printStream.print("=\"");
        printStream.print(this.getXMLTextISO_8859_1(flowInfo1.name));
        printStream.print('"');
      }
      printStream.println('>');
      if (flowInfo1.paramTypes != null)
      {
        for (int index = 0; index < flowInfo1.paramTypes.Length; ++index)
        {
          printStream.print("      <");
          printStream.print("parameterType");
          printStream.print('>');
          // Parameter types are stored as fully qualified class names, which the reader resolves
          // again through Class.forName.
          printStream.print(flowInfo1.paramTypes[index].getName());
          printStream.print("</");
          printStream.print("parameterType");
          printStream.println('>');
        }
      }
      printStream.print("   </");
      printStream.print("defaultFlow");
      printStream.println('>');
    }
    Iterator iterator1 = plausiDescriptor.flows();
    while (iterator1.hasNext())
    {
      PlausiDescriptor.FlowInfo flowInfo2 = (PlausiDescriptor.FlowInfo) iterator1.next();
      printStream.print("   <");
      printStream.print("flow");
      if (flowInfo2.name != null)
      {
        printStream.print(' ');
        printStream.print("name");
        printStream.print("=\"");
        printStream.print(this.getXMLTextISO_8859_1(flowInfo2.name));
        printStream.print('"');
      }
      printStream.println('>');
      if (flowInfo2.paramTypes != null)
      {
        for (int index = 0; index < flowInfo2.paramTypes.Length; ++index)
        {
          printStream.print("      <");
          printStream.print("parameterType");
          printStream.print('>');
          printStream.print(flowInfo2.paramTypes[index].getName());
          printStream.print("</");
          printStream.print("parameterType");
          printStream.println('>');
        }
      }
      printStream.print("   </");
      printStream.print("flow");
      printStream.println('>');
    }
    // The mapping table is taken from the first field's descriptor only; with no fields, no
    // mapping elements are written at all.
    Iterator iterator2 = plausiDescriptor.fields();
    if (iterator2.hasNext())
    {
      FeldDeskriptorImpl next = (FeldDeskriptorImpl) iterator2.next();
      Hashtable mappings = next.getFeldDeskriptor().getMappings();
      if (mappings != null)
      {
        Iterator iterator3 = mappings.keySet().iterator();
        while (iterator3.hasNext())
        {
          string key = (string) iterator3.next();
          string str = (string) mappings.get(key);
          printStream.print("   <");
          printStream.print("mapping");
          printStream.print(' ');
          printStream.print("id");
          printStream.print("=\"");
          printStream.print(this.getXMLTextISO_8859_1(key));
          printStream.print('"');
          if (str != null)
          {
            printStream.print(' ');
            printStream.print("name");
            printStream.print("=\"");
            printStream.print(this.getXMLTextISO_8859_1(str));
            printStream.print('"');
          }
          printStream.println("/>");
        }
      }
    }
    Iterator iterator4 = plausiDescriptor.fields();
    while (iterator4.hasNext())
    {
      FeldDeskriptorImpl next = (FeldDeskriptorImpl) iterator4.next();
      // The hierarchy string is the field id; a dotted id tells the reader to rebuild parent
      // descriptors, one per segment before the last.
      string str1 = next.hierarchyAsString();
      printStream.print("   <");
      printStream.print("fieldDescriptor");
      printStream.print(' ');
      printStream.print("id");
      printStream.print("=\"");
      printStream.print(this.getXMLTextISO_8859_1(str1));
      printStream.print('"');
      if (next.getFeldDeskriptor().getFeldNameTB() != null)
      {
        printStream.print(' ');
        printStream.print("name");
        printStream.print("=\"");
        printStream.print(this.getXMLTextISO_8859_1(next.getFeldDeskriptor().getFeldNameTB()));
        printStream.print('"');
      }
      if (((FeldDeskriptorExt) next.getFeldDeskriptor()).getFeldBezeichnung() != null)
      {
        printStream.print(' ');
        printStream.print("description");
        printStream.print("=\"");
        string escapedDescription = this.getXMLTextISO_8859_1(((FeldDeskriptorExt) next.getFeldDeskriptor()).getFeldBezeichnung());
        printStream.print(escapedDescription);
        printStream.print('"');
      }
      printStream.print(' ');
      printStream.print("type");
      printStream.print("=\"");
      // The field type is written unescaped as a number and must parse as an int when read.
      printStream.print(next.getFeldDeskriptor().getFeldTyp());
      printStream.print('"');
      printStream.print(' ');
      printStream.print("dimensions");
      printStream.print("=\"");
      // Dimensions of the whole predecessor chain, encoded so that the reader can give every
      // rebuilt level its own sizes.
      printStream.print(this.getDimensionsAsString((FeldDeskriptorExt) next.getFeldDeskriptor()));
      printStream.print('"');
      if (next.getFeldDeskriptor().getMaske() != null)
      {
        printStream.print(' ');
        printStream.print("mask");
        printStream.print("=\"");
        printStream.print(this.getXMLTextISO_8859_1(next.getFeldDeskriptor().getMaske()));
        printStream.print('"');
      }
      // The check attribute is written only when a check method is registered for this field id.
      string checkMethod = plausiDescriptor.getCheckMethod(str1);
      if (checkMethod != null)
      {
        printStream.print(' ');
        printStream.print("check");
        printStream.print("=\"");
        printStream.print(this.getXMLTextISO_8859_1(checkMethod));
        printStream.print('"');
      }
      printStream.println("/>");
    }
    Iterator iterator5 = plausiDescriptor.specifications();
    while (iterator5.hasNext())
    {
      string key = (string) iterator5.next();
      // Specification ids with no code are skipped, so they do not appear after a round trip.
      string code = plausiDescriptor.getCode(key);
      if (code != null)
      {
        printStream.print("   <");
        printStream.print("specificationCode");
        printStream.print(' ');
        printStream.print("id");
        printStream.print("=\"");
        printStream.print(this.getXMLTextISO_8859_1(key));
        printStream.print('"');
        printStream.println('>');
        // The code is wrapped in CDATA unescaped; the line breaks written around it become part of
        // the text read back.
        printStream.println("<![CDATA[");
        printStream.println(code);
        printStream.println("]]>");
        printStream.print("   </");
        printStream.print("specificationCode");
        printStream.println('>');
      }
    }
    printStream.print("</");
    printStream.print("plausiDescriptor");
    printStream.print('>');
    // finish writes the remaining compressed data and trailer without closing the caller's stream.
    outputStream.finish();
  }

  public virtual PlausiDescriptorExt deserialize(InputStream inStream)
  {
    // Reset leftovers of an earlier parse; paramTypes is cleared separately at each flow start.
    this.descriptor = null;
    this.mappings.clear();
    SAXParserFactory parserFactory = SAXParserFactory.newInstance();
    // External general and parameter entities are switched off, so the parser loads no external
    // content referenced by the document.
    parserFactory.setFeature("http://xml.org/sax/features/external-general-entities", false);
    parserFactory.setFeature("http://xml.org/sax/features/external-parameter-entities", false);
    SAXParser saxParser = parserFactory.newSAXParser();
    // The parser drives this object's startElement, characters and endElement callbacks, which
    // fill this.descriptor.
    saxParser.parse(new InflaterInputStream(inStream), this);
    return this.descriptor;
  }

  /// <summary>
  /// Escapes the four characters that would end an attribute value or open markup, for example
  /// a&lt;"b" becomes a&amp;lt;&amp;quot;b&amp;quot;. Apostrophes and non-ASCII characters pass
  /// through unchanged, and null stays null.
  /// </summary>
  private string getXMLTextISO_8859_1(string str)
  {
    if (str == null)
      return null;
    StringBuffer stringBuffer = new StringBuffer();
    char[] charArray = str.ToCharArray();
    for (int index = 0; index < charArray.Length; ++index)
    {
      switch (charArray[index])
      {
        case '"':
          stringBuffer.append("&quot;");
          break;
        case '&':
          stringBuffer.append("&amp;");
          break;
        case '<':
          stringBuffer.append("&lt;");
          break;
        case '>':
          stringBuffer.append("&gt;");
          break;
        default:
          stringBuffer.append(charArray[index]);
          break;
      }
    }
    return stringBuffer.toString();
  }

  /// <summary>
  /// Encodes dimensions from the outermost predecessor down to the given descriptor: each level's
  /// sizes joined by commas, "0" for a level without sizes, levels joined by semicolons. A parent
  /// with {2,3} above a child without dimensions gives "2,3;0".
  /// </summary>
  private string getDimensionsAsString(FeldDeskriptorExt feldDesc)
  {
    StringBuffer stringBuffer = new StringBuffer();
    Vector vector = new Vector();
    while (feldDesc != null)
    {
      // Inserting at the front reverses the predecessor walk, so the root comes first in the
      // output.
      vector.insertElementAt(feldDesc, 0);
      feldDesc = (FeldDeskriptorExt) feldDesc.getVorgaenger();
    }
    for (int index = 0; index < vector.size(); ++index)
    {
      feldDesc = (FeldDeskriptorExt) vector.get(index);
      if (feldDesc.getDimension() != null && feldDesc.getDimension().Length > 0)
      {
        for (int index1 = 0; index1 < feldDesc.getDimension().Length; ++index1)
        {
          stringBuffer.append(feldDesc.getDimension()[index1]);
          if (index1 < feldDesc.getDimension().Length - 1)
            stringBuffer.append(',');
        }
      }
      else
        stringBuffer.append('0');
      if (index < vector.size() - 1)
        stringBuffer.append(';');
    }
    return stringBuffer.toString();
  }

  /// <summary>
  /// Inverse of getDimensionsAsString: "2,3;0" becomes {{2,3},{}}. A "0" level becomes an empty
  /// array, and any non-numeric size raises a SAXException so the parse stops.
  /// </summary>
  private int[][] getDimensionsAsIntArray(string dims)
  {
    string[] strArray = java.lang.String.instancehelper_split(dims, ";");
    int[][] dimensionsAsIntArray = new int[strArray.Length][];
    for (int index = 0; index < strArray.Length; ++index)
    {
      if (!java.lang.String.instancehelper_equals(strArray[index], "0"))
      {
        string[] strArray1 = java.lang.String.instancehelper_split(strArray[index], ",");
        dimensionsAsIntArray[index] = new int[strArray1.Length];
        for (int index1 = 0; index1 < strArray1.Length; ++index1)
        {
          try
          {
            dimensionsAsIntArray[index][index1] = Integer.parseInt(strArray1[index1]);
          }
          catch (NumberFormatException nfe)
          {
            throw new SAXException("Dimension ist ungueltig.", nfe);
          }
        }
      }
      else
        dimensionsAsIntArray[index] = new int[0];
    }
    return dimensionsAsIntArray;
  }

  public override void startElement(string uri, string localName, string qName, Attributes attributes)
  {
    // Clearing here limits the buffer to text after the latest start tag, which is what endElement
    // reads for parameterType and specificationCode.
    this.buffer.delete(0, this.buffer.length());
    if (java.lang.String.instancehelper_equalsIgnoreCase(PlausiDescriptorSerializer.ELEMENT_PLAUSI_DESCRIPTOR, qName))
    {
      this.descriptor = new PlausiDescriptorExt();
      this.descriptor.setName(attributes.getValue("name"));
      try
      {
        // A missing or non-numeric version attribute makes parseInt throw, which is reported as a
        // SAXException.
        this.descriptor.setVersion(Integer.parseInt(attributes.getValue(PlausiDescriptorSerializer.ATTRIBUTE_VERSION)));
      }
      catch (NumberFormatException numberFormatException)
      {
        throw new SAXException("Versionsangabe ist ungueltig.", numberFormatException);
      }
    }
    else if (java.lang.String.instancehelper_equalsIgnoreCase(PlausiDescriptorSerializer.ELEMENT_DEFAULT_FLOW, qName))
    {
      this.flowName = attributes.getValue("name");
      this.paramTypes.clear();
    }
    else if (java.lang.String.instancehelper_equalsIgnoreCase(PlausiDescriptorSerializer.ELEMENT_FLOW, qName))
    {
      this.flowName = attributes.getValue("name");
      this.paramTypes.clear();
    }
    else if (java.lang.String.instancehelper_equalsIgnoreCase(PlausiDescriptorSerializer.ELEMENT_MAPPING, qName))
      this.mappings.put(attributes.getValue(PlausiDescriptorSerializer.ATTRIBUTE_ID), attributes.getValue("name"));
    else if (java.lang.String.instancehelper_equalsIgnoreCase(PlausiDescriptorSerializer.ELEMENT_FIELD_DESCRIPTOR, qName))
    {
      string str = attributes.getValue("id");
      int[][] dimensionsAsIntArray = this.getDimensionsAsIntArray(attributes.getValue("dimensions"));
      FeldDeskriptorExt feldDeskriptorExt = null;
      FeatureVariable parentVariable = null;
      // Only ids with a dot after the first character build parents: "a.b" creates a parent for
      // "a" of fixed type 7 using dimension level 0, while "b" is not used as a name.
      if (str != null && java.lang.String.instancehelper_indexOf(str, 46) > 0)
      {
        string[] strArray = java.lang.String.instancehelper_split(str, "\\.");
        for (int index = 0; index < strArray.Length - 1; ++index)
        {
          feldDeskriptorExt = new FeldDeskriptorExt(this.mappings, strArray[index], feldDeskriptorExt, 7, dimensionsAsIntArray[index], null);
          // Each FeatureVariable wraps its descriptor and points to the variable of the level
          // above, mirroring the descriptor chain.
          parentVariable = new FeatureVariable(parentVariable, feldDeskriptorExt, new int[0]);
        }
      }
      int fieldType;
      try
      {
        fieldType = Integer.parseInt(attributes.getValue("type"));
      }
      catch (NumberFormatException numberFormatException)
      {
        throw new SAXException("Feldtyp ist ungueltig.", numberFormatException);
      }
      // The field itself takes its name from the name attribute and the last dimension level; with
      // "2;0" and id "a.b" the parent gets {2} and the field gets {}.
      FeldDeskriptorExt fieldDescriptor = new FeldDeskriptorExt(this.mappings, attributes.getValue("name"), feldDeskriptorExt, fieldType, attributes.getValue(PlausiDescriptorSerializer.ATTRIBUTE_MASK), dimensionsAsIntArray[dimensionsAsIntArray.Length - 1], attributes.getValue(PlausiDescriptorSerializer.ATTRIBUTE_DESCRIPTION));
      FeatureVariable featureVariable = new FeatureVariable(parentVariable, fieldDescriptor, new int[0]);
      this.descriptor.setFeldDeskriptor(str, featureVariable);
      // getIndex distinguishes an absent check attribute from one that is present, so only present
      // ones register a check method.
      if (attributes.getIndex("check") >= 0)
        this.descriptor.setCheckMethod(str, attributes.getValue("check"));
    }
    else
    {
      // Unknown elements, parameterType included, only reset the buffer here.
      if (!java.lang.String.instancehelper_equalsIgnoreCase(PlausiDescriptorSerializer.ELEMENT_SPECIFICATION_CODE, qName))
        return;
      this.specificationCodeId = attributes.getValue(PlausiDescriptorSerializer.ATTRIBUTE_ID);
    }
  }

  public override void endElement(string uri, string localName, string qName)
  {
    if (java.lang.String.instancehelper_equalsIgnoreCase(PlausiDescriptorSerializer.ELEMENT_DEFAULT_FLOW, qName))
    {
      // The collected classes become the flow's parameter array in document order.
      PlausiDescriptor.FlowInfo flowInfo = new PlausiDescriptor.FlowInfo(this.flowName, (Class[]) this.paramTypes.toArray(new Class[this.paramTypes.size()]));
      this.descriptor.addFlow(flowInfo);
      this.descriptor.setStandardFlow(flowInfo);
      this.paramTypes.clear();
    }
    else if (java.lang.String.instancehelper_equalsIgnoreCase(PlausiDescriptorSerializer.ELEMENT_FLOW, qName))
    {
      PlausiDescriptor.FlowInfo flowInfo = new PlausiDescriptor.FlowInfo(this.flowName, (Class[]) this.paramTypes.toArray(new Class[this.paramTypes.size()]));
      this.descriptor.addFlow(flowInfo);
      this.paramTypes.clear();
    }
    else if (java.lang.String.instancehelper_equalsIgnoreCase(PlausiDescriptorSerializer.ELEMENT_PARAMETER_TYPE, qName))
    {
      try
      {
        // Resolves the buffered class name with the shared caller id as the lookup context; an
        // unknown name aborts the parse.
        this.paramTypes.add(Class.forName(this.buffer.toString(), PlausiDescriptorSerializer.getCallerId()));
      }
      catch (ClassNotFoundException classNotFoundException)
      {
        throw new SAXException("Parametertyp wird nicht unterstuetzt.", classNotFoundException);
      }
    }
    else
    {
      if (!java.lang.String.instancehelper_equalsIgnoreCase(PlausiDescriptorSerializer.ELEMENT_SPECIFICATION_CODE, qName))
        return;
      // The stored code is the whole buffered text, including whitespace around the CDATA section.
      this.descriptor.setCodeFor(this.specificationCodeId, this.buffer.toString());
    }
  }

  public override void characters(char[] c, int start, int len)
  {
    // SAX may deliver one element's text in several calls, so chunks are appended rather than
    // replaced.
    this.buffer.append(c, start, len);
  }

  /// <summary>
  /// Creates the shared caller id lazily on first use and hands the same instance to every later
  /// call.
  /// </summary>
  internal static CallerID getCallerId()
  {
    if (PlausiDescriptorSerializer.callerId == null)
      PlausiDescriptorSerializer.callerId = new PlausiDescriptorSerializer.SerializerCallerId();
    return PlausiDescriptorSerializer.callerId;
  }

  private sealed class SerializerCallerId : CallerID
  {
    internal SerializerCallerId()
    {
    }
  }
}
