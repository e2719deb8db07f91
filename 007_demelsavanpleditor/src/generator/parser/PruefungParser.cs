/*
 * Builds one MetaCustomPruefung per check element. The opening tag creates it and reads its
 * attributes. Nested tags are offered first to a chain holding a properties parser and an
 * object-context parser. The closing tags of code, errorShort, errorLong and correctionDescription
 * store their trimmed text. The code text is parsed into a MetaProgram, and if parsing fails the
 * errors are reported through the parent and an empty program is used instead. The parser is
 * enabled only between the opening and closing check tags, and as a SuperParser it passes its
 * parent's character buffer on to its own sub-parsers.
 */
using System;
using ikvm.extensions;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.common;

using de.melsavan.pleditor.generator.parser.speclanguage;

using javax.xml.parsers;
using org.xml.sax;
using org.xml.sax.helpers;
using java.io;
using java.util;
using java.lang;
using Exception = java.lang.Exception;

namespace de.melsavan.pleditor.generator.parser {
internal class PruefungParser : SubParser, SuperParser {

    /// <summary>
    /// Check type used when the type attribute is absent; the same value typeForName gives for
    /// mandatory.
    /// </summary>
    private const short DEFAULT_TYPE = 1;
    /// <summary>
    /// Error weight used when the error-weight attribute is absent.
    /// </summary>
    private const short DEFAULT_ERROR_WEIGHT = 9;

    private MetaCustomPruefung currentPruefung;
    /// <summary>
    /// Holds the properties and object-context sub-parsers; startElement and endElement try it
    /// before the check's own text tags.
    /// </summary>
    private ParserChain parserChain;
    private PropertiesParser propertiesParser;
    private ObjectContextParser objectContextParser;

    //############################################
    // Konstruktoren
    //############################################
  
    public PruefungParser(SuperParser  parent, Resolver resolver) :
   base(parent,  resolver)
    {
      
      currentPruefung = null;
      parserChain = new ParserChain();
      // Both sub-parsers get this parser as parent, so their character data comes through the
      // delegating methods below.
      propertiesParser = new PropertiesParser(this,  resolver);
      parserChain.addParser(propertiesParser);

      objectContextParser = new ObjectContextParser(this,  resolver);
      parserChain.addParser(objectContextParser);
      
    }

    //############################################
    // Methoden
    //############################################

    public override MetaElement @object()
    {
    
      return currentPruefung;
      
    }

    /// <summary>
    /// Accepts only the four text-bearing child tags in the pl-editor namespace; startElement uses
    /// it to reject any other tag the chain did not take.
    /// </summary>
    private bool canHandleTag(string  uri, string  localName)
    {
      bool result;
      if ((( uri.equalsIgnoreCase("http://www.almetix.de/pl-editor")) && (( localName.equalsIgnoreCase("code")) || (( localName.equalsIgnoreCase("errorShort")) || (( localName.equalsIgnoreCase("errorLong")) || ( localName.equalsIgnoreCase("correctionDescription")))))))
      {
        result = true;
      }
      else
      {
        result = false;
      }
      return result;
    }

    //############################################
    // Methoden für Attribute & Inhalt
    //############################################

    private void handleAttributes(string  uri, string  localName, string  qName, Attributes  attributes)
    /*[
      throws=[org/xml/sax/SAXException]
    ]*/
    {
      // startElement calls this for every tag, but only the check tag itself carries attributes;
      // other tags fall through.
      if (localName.equalsIgnoreCase("check"))
      {
        string name = attributes.getValue("name");
         if(name == null) {
          throw new ILParseException("Fuer die Prüfung ist kein Name definiert!");
        }
       // The check name is required and, trimmed, becomes the check key and the name the
       // documentation and the rule-set diff show. The id falls back to the
       // name as given when ID mode is off or the id attribute is blank.
       currentPruefung.setPruefschluessel(name.trim());
       currentPruefung.setName(name.trim());
       
        string id = attributes.getValue("id");
         if(id != null && id.trim().length() > 0 &&  this.resolver().isUseIDasRef()) {
          currentPruefung.setId(id.trim());
        } else {
          currentPruefung.setId(name);
        }
       
        // nr is optional; a value that is present but not numeric makes Long.parseLong throw
        // NumberFormatException.
        string nr = attributes.getValue("nr");
        if(nr != null) {
         currentPruefung.setLfdNr(java.lang.Long.parseLong(nr));
        }
       
        string type = attributes.getValue("type");
       // A missing type yields mandatory (1); an unknown type throws, see typeForName.
       currentPruefung.setPruefungsart(typeForName(type));
       
        // method-id and correction-id are required and must parse as short values.
        string methodId = attributes.getValue("method-id");
         if(methodId == null) {
          throw new ILParseException(new java.lang.StringBuffer("Fuer die Prüfung ").append(name).append(" ist keine Methoden-ID definiert!").toString());
        }
       currentPruefung.setMethodenKategorieID(java.lang.Short.parseShort(methodId));
       
        string correctionId = attributes.getValue("correction-id");
         if(correctionId == null) {
          throw new ILParseException(new java.lang.StringBuffer("Fuer die Prüfung ").append(name).append(" ist keine Korrektur-ID definiert!").toString());
        }
       currentPruefung.setKorrekturart(java.lang.Short.parseShort(correctionId));
       
        string errorWeight = attributes.getValue("error-weight");
         if(errorWeight == null) {
         currentPruefung.setFehlergewicht(DEFAULT_ERROR_WEIGHT);
        } else {
         currentPruefung.setFehlergewicht(java.lang.Short.parseShort(errorWeight));
        }

       
        // ref-field is a dot-separated list of field names, e.g. "A.B" gives tokens A and B.
        string refField = attributes.getValue("ref-field");
        java.util.StringTokenizer refFieldTokens = null;
        if(refField != null && refField.length() > 0) {
         refFieldTokens = new java.util.StringTokenizer(refField, ".");
        }
        // In ID mode a non-blank ref-field-id supplies the references; otherwise the trimmed field
        // names do, so outside ID mode the names serve as ids.
        string refFieldId = attributes.getValue("ref-field-id");
        string fieldIds = null;
        if(refFieldId != null && refFieldId.trim().length() > 0 &&  this.resolver().isUseIDasRef()) {
         fieldIds = refFieldId;
        } else if(refField != null && refField.trim().length() > 0) {
         fieldIds = refField.trim();
        }
        
         
        // Feldnamen bzw. Feld-IDs, welche als Attribut in der Prüfung vorliegen
        if(fieldIds != null && fieldIds.trim().length() > 0) {
         this.currentPruefung.setFieldIds(fieldIds);
         
         java.util.Iterator fieldIdIterator = this.currentPruefung.getHauptBezugsfeldIds();
         
          // Pairs each main reference field id with the field name at the same position and
          // registers the pair for resolution to a MetaCustomTBFeld; the loop stops at whichever
          // list ends first. With ids x,y and ref-field "A.B" it registers (x,A) and (y,B). With
          // no ref-field, refFieldTokens is null and nothing is registered. Blank ids are skipped
          // but still consume a name.
          while(fieldIdIterator != null && fieldIdIterator.hasNext() && refFieldTokens != null && refFieldTokens.hasMoreTokens()) {
            string fieldId = (string)fieldIdIterator.next();
            string fieldName = refFieldTokens.nextToken();
            if(fieldId != null && fieldId.length() > 0) {
             this.resolver().registerForResolve(this.currentPruefung, fieldId, fieldName, typeof(de.melsavan.pleditor.generator.meta.MetaCustomTBFeld));
            }
          }
          
        }
         
        string state = attributes.getValue("state");
         // Only the exact trimmed value approved sets the release status to 1; any other value
         // leaves it unchanged.
         if(state != null && state.trim().equals("approved")) {
         currentPruefung.setFreigabeStatus(1);
        }
       
       string refFieldIndex = attributes.getValue("ref-field-index");
       
       if(refFieldIndex!=null){
        this.currentPruefung.setHauptbezugsfeldIndex(Helper.parseDimensionSpec(refFieldIndex.trim()));
        this.currentPruefung.setHauptbezugsfeldIndex(refFieldIndex);
       }
      }
    }

    /// <summary>
    /// Called for closing tags the chain did not take. It reads the parent's character data,
    /// trimmed, and returns false for any unrecognised tag so endElement can throw.
    /// </summary>
    private bool handleTag(string  uri, string  localName, string  qName)
    /*[
      throws=[org/xml/sax/SAXException]
    ]*/
    {
      int  handled = 1;

      string text = superParser().charData().toString().trim();
      
      if (localName.equalsIgnoreCase("code"))
      {
        ReplacementUtil replacementUtil = ReplacementUtil.getInstance();
        // Textual replacements apply only when the replacement utility selects the parser
        // context's version.
        if (replacementUtil.sollErsetztWerden(superParser().getParserKontext().getVersion()))
        {
          text = replacementUtil.replace(text);
        }
        currentPruefung.setPLSpezifikation(text);
        
        MetaProgram program;
        try
        {
          // A message context with no detail ties parse messages to this check's id and key.
          program = Helper.metaStructureFor(getMessageContext(null), text);
        }
        catch (SpecLangParseException e)
        {
          Iterator messages = e.messageIterator();
          while (messages.hasNext())
          {
            AbstractMessage message = (AbstractMessage)messages.next();
            this.error(message);

          }
          MetaProgram fallbackProgram = new MetaProgram("Prüfung "+currentPruefung.getPruefschluessel(),new MetaStatementSequence());
          program = fallbackProgram;
        }
        // Both the parsed program and the fallback program end up named by the check key.
        program.setName(currentPruefung.getPruefschluessel());
        currentPruefung.setMetaSpezifikation(program);
      }
      else if (localName.equalsIgnoreCase("errorShort"))
      {
        currentPruefung.setFehlertextKurz(text);
        // The detail text marks which message text a reported problem came from.
        currentPruefung.setFehlerTextKurzProgram(Helper.getFehlerTextAlsMetaProgram(text, getMessageContext("(Fehlertext kurz)")));
      }
      else if (localName.equalsIgnoreCase("errorLong"))
      {
        currentPruefung.setFehlertextLang(text);
        currentPruefung.setFehlerTextLangProgram(Helper.getFehlerTextAlsMetaProgram(text, getMessageContext("(Fehlertext lang)")));
      }
      else if (localName.equalsIgnoreCase("correctionDescription"))
      {
        currentPruefung.setKorrekturhinweis(text);
        currentPruefung.setKorrekturhinweisProgram(Helper.getFehlerTextAlsMetaProgram(text, getMessageContext("(Korrekturhinweis)")));
      }
      else
      {
        handled = 0;
      }
      return handled != 0;
    }

    //############################################
    // Fehler-Behandlung
    //############################################

    public static short typeForName(string  name)
  
    {
      // A null name keeps DEFAULT_TYPE. Names are matched exactly after trimming, so "Mandatory"
      // throws while " optional " gives 2.
      short  type = DEFAULT_TYPE;
      if(name != null) {
        string trimmed = name.trim();
        if("mandatory".equals(trimmed)) {
          type = 1;
        }
        else if("optional".equals(trimmed)) {
        type = 2;
        }
        else if("imputation".equals(trimmed)) {
        type = 3;
       }
        else {
         throw new ILParseException("Unbekannter Prüfungs-Typ '"+trimmed+"'!");
        }
      }
      return type;
    }

    /// <summary>
    /// Builds a fresh context from the current check's id and key, so it reflects those values only
    /// after the check tag's attributes have been read.
    /// </summary>
    protected internal virtual MessageContextInterface getMessageContext(string  detail)
    {
      return new ElementMessageContext(ElementMessageContext.TYPE_PRUEFUNG, currentPruefung.getId(), currentPruefung.getPruefschluessel(), detail);
    }

    public virtual void error(AbstractMessage  message)
    {
   
        // Forwards each message to the parent unchanged.
        this.superParser().error(message);
 
    }

    //############################################
    // Implementierte Methoden
    //############################################

    public override bool canHandleOpenTag(string  uri, string  localName)
    {
      bool result;
      // Claims the opening check tag in the pl-editor namespace even while disabled; any other tag
      // is claimed only while enabled.
      if (!( uri.equalsIgnoreCase("http://www.almetix.de/pl-editor")) || !( localName.equalsIgnoreCase("check")))
      {
        result =  this.isEnabled() != false;
      }
      else
      {
        result = true;
      }
      return result;
    }

    public override bool canHandleClosedTag(string  uri, string  localName)
    {

      return isEnabled() != false;
    }

    public override void startElement(string  uri, string  localName, string  qName, Attributes  attributes)
    /*[
      throws=[org/xml/sax/SAXException]
    ]*/
    {
      if (localName.equalsIgnoreCase("check"))
      {
        this.enable();
        // A new element is made per check, so values from a previous check never carry over; both
        // sub-parsers are pointed at it before any nested tag arrives.
        currentPruefung = new MetaCustomPruefung();
        // A text whose tag is missing counts as empty, as the documentation statistics read it.
        currentPruefung.setFehlertextKurz(""); currentPruefung.setFehlertextLang(""); currentPruefung.setKorrekturhinweis("");

        this.propertiesParser.setCurrentElement(this.currentPruefung);
        this.objectContextParser.setCurrentElement(this.currentPruefung);
      }
      else
      {
        
        // Nested tags go to the sub-parsers first; a tag they reject must be one of the four text
        // tags or parsing fails.
        bool isHandled = this.parserChain.startElement( uri, localName, qName,  attributes);
        if(!isHandled) {
          if(!canHandleTag(uri,localName)) {
            throw ILParseException.unknownTagException(localName);
          }
        } 
      }
      // Runs for every opening tag after the branch above, so a check's attributes are read only
      // once its element exists.
      this.handleAttributes(uri, localName, qName, attributes);
    }

    public override void endElement(string  uri, string  localName, string  qName)
    /*[
      throws=[org/xml/sax/SAXException]
    ]*/
    {
      if (localName.equalsIgnoreCase("check"))
      {
        // Ends the check; from here this parser claims no more closing tags until the next check
        // opens.
        this.disableAndNotify();
      }
      else
      {
        
        // Closing tags are also offered to the sub-parsers before handleTag.
        bool isHandled = this.parserChain.endElement( uri, localName, qName);
        if(!isHandled) {
          if(!handleTag(uri,localName,qName)) {
            throw ILParseException.unknownTagException(localName);
          }
        }
       
      }
    }

    /// <summary>
    /// Ignores notifications from the sub-parsers; they were given currentPruefung when the check
    /// opened.
    /// </summary>
    public virtual void notifyObjectAvailable(SubParser parser)
    {
    }

    //############################################
    // Delegation
    //############################################

    public virtual StringBuffer charData()
    {
      // Hands sub-parsers the parent's character buffer, the same one handleTag reads.
      return (this.superParser().charData());
    }

    public virtual string parentElement()
    {
      return (this.superParser().parentElement());
    }
}
}
