/*
 * Reads a recordIdentifiers block for the record type given through setCurrentSA. Each
 * recordIdentifier opening tag registers its selector field with the resolver. Each
 * recordIdentifier closing tag stores the element's trimmed text as that record type's key. The
 * parser switches itself on at the opening recordIdentifiers tag and off, notifying its parent, at
 * the closing one. setCurrentSA must be called before the block starts, since both steps write to
 * the stored record type.
 */
using ikvm.extensions;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.common;
using de.melsavan.pleditor.generator.parser.speclanguage;

using javax.xml.parsers;
using org.xml.sax;
using org.xml.sax.helpers;
using java.io;
using de.melsavan.pleditor.generator.parser;
using java.util;
using java.lang;


namespace de.melsavan.pleditor.generator.parser {
internal class Dsb_RecordIdentifiersParser : SubParser {

    /// <summary>
    /// Record type that receives the key and the selector reference; object() hands it back to the
    /// parent.
    /// </summary>
    private MetaSatzart currentSA;
    
    //############################################
    // Konstruktoren
    //############################################ 

    public Dsb_RecordIdentifiersParser(SuperParser  parent, Resolver resolver) :
                    base(parent,  resolver)
    {
      
      currentSA = null;
      
    }

    //############################################
    // Methoden
    //############################################

    public virtual void setCurrentSA(MetaSatzart  satzart)
    {
    
      currentSA = satzart;
      
    }

    /// <summary>
    /// Only recordIdentifier tags carry attributes here; the enclosing recordIdentifiers tag passes
    /// through with no effect. A missing record-selector throws. In ID mode a non-blank
    /// record-selector-id is the reference; outside ID mode the selector name is. In ID mode with a
    /// blank or missing id, reference stays null and nothing is registered, e.g.
    /// record-selector-id=" " yields no registration.
    /// </summary>
    private void handleAttributes(string  uri, string  localName, string  qName, Attributes  attributes)
    /*[
      throws=[org/xml/sax/SAXException]
    ]*/
    {
      if (localName.equalsIgnoreCase("recordIdentifier"))
      {
        string recordSelector = attributes.getValue("record-selector");
         if(recordSelector == null) {
          throw new ILParseException("Fuer das Satzartauswahlfeld ist kein Name definiert!");
        }
        string recordSelectorId = attributes.getValue("record-selector-id");
        string reference = null;
        if(recordSelectorId != null && recordSelectorId.trim().length() > 0 &&  this.resolver().isUseIDasRef()) {
          reference = recordSelectorId;
        }
        else if( !this.resolver().isUseIDasRef()) {
          reference = recordSelector;
        }
        if(reference != null) {
           // Queues the trimmed reference for resolution to a MetaCustomEinzelfeld, with the
           // untrimmed selector name passed alongside.
           this.resolver().registerForResolve(this.currentSA, reference.trim(), recordSelector, typeof(de.melsavan.pleditor.generator.meta.MetaCustomEinzelfeld));
        }
      }
    }

    /// <summary>
    /// The key is the parent's accumulated character data, trimmed. Any tag other than
    /// recordIdentifier returns false, so endElement can reject it.
    /// </summary>
    private bool handleTag(string  uri, string  localName, string  qName)
    /*[
      throws=[org/xml/sax/SAXException]
    ]*/
    {
      bool handled;
      if (localName.equalsIgnoreCase("recordIdentifier")) {
       string key = this.superParser().charData().toString().trim();
       currentSA.setKey(key);
       handled = true;
      } else {
       handled = false;
      }
      return handled;
    }

    //############################################
    // Implementierte Methoden
    //############################################

    public override bool canHandleOpenTag(string  uri, string  localName)
    {
      bool result;
      // Claims the opening recordIdentifiers tag in the destatis namespace even while disabled;
      // any other tag is claimed only while this parser is enabled.
      if (!( uri.equalsIgnoreCase("http://www.destatis.de/schema/datml-ssp/1.0")) || !( localName.equalsIgnoreCase("recordIdentifiers")))
      {
        result =  this.isEnabled() != false;
      }
      else
      {
        result = true;
      }
      return result;
    }

    /// <summary>
    /// Closing tags are claimed only between the opening and closing recordIdentifiers tags.
    /// </summary>
    public override bool canHandleClosedTag(string  uri, string  localName)
    {
      return  this.isEnabled() != false;
    }

    public override void startElement(string  uri, string  localName, string  qName, Attributes  attributes)
    /*[
      throws=[org/xml/sax/SAXException]
    ]*/
    {
      if (localName.equalsIgnoreCase("recordIdentifiers"))
      {
        this.enable();
        this.handleAttributes(uri, localName, qName, attributes);
      }
      else
      {
        this.handleAttributes(uri, localName, qName, attributes);
      }
    }

    public override void endElement(string  uri, string  localName, string  qName)
    /*[
      throws=[org/xml/sax/SAXException]
    ]*/
    {
      if (localName.equalsIgnoreCase("recordIdentifiers"))
      {
        // Switches this parser off and notifies its parent; the record type is then read through
        // object().
        this.disableAndNotify();
      }
      else
      {
        if (!( this.handleTag(uri, localName, qName)))
        {
          throw ILParseException.unkownClosingTagException(localName);
        }
      }
    }

    public override MetaElement @object()
    {
      return  this.currentSA;
    }

    //############################################
    // Delegation
    //############################################

    public virtual StringBuffer charData()
    {
      // Exposes the parent's character buffer, the same one handleTag reads the key from.
      return  this.superParser().charData();
    }
}
}
