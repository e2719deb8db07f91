/*
 * Parses the time element of the XML stream and collects hours, minutes, seconds, fraction
 * seconds, a time zone name and a time zone offset. The enclosing parser feeds it SAX start and
 * end events. The opening time tag switches it on, and the closing tag switches it off and
 * notifies its superparser. Child events go first to a chain holding a TimeZoneOffsetParser, which
 * reports back through notifyObjectAvailable. Leaf values are read on each closing tag from the
 * character buffer shared with the superparser.
 */
namespace de.melsavan.pleditor.generator.parser
{

	internal class TimeParser : SubParser, SuperParser
	{
		/// <summary>
		/// Registers the offset parser in the chain so that offset tags are offered to it before
		/// this class's own tags.
		/// </summary>
		public TimeParser(SuperParser superParser, Resolver resolver):base(superParser, resolver)
		{
			this.currentElement = null;
			this.parserChain = new ParserChain();
			this.timeZoneOffsetParser = null;
			this.hours = 0;
			this.minutes = 0;
			this.seconds = 0;
			this.timeZoneOffset = null;
			this.timeZoneName = null;
			this.fraktionSeconds = 0;
			this.timeZoneOffsetParser = new TimeZoneOffsetParser(this, this.resolver());
			this.parserChain.addParser(this.timeZoneOffsetParser);
		}
		
		public virtual int getHours()
		{
			return this.hours;
		}
		
		public virtual int getMinutes()
		{
			return this.minutes;
		}
		
		public virtual int getSeconds()
		{
			return this.seconds;
		}
		
		/// <summary>
		/// Passes the element on to the offset parser as well, so both parsers report the same
		/// target element.
		/// </summary>
		public virtual void  setCurrentElement(de.melsavan.pleditor.generator.meta.MetaElement element)
		{
			this.currentElement = element;
			this.timeZoneOffsetParser.setCurrentElement(this.currentElement);
		}
		
		/// <summary>
		/// Only checks that the opening tag is a known leaf; values are read later, in handleTag.
		/// </summary>
		private bool canHandleTag(string namespaceUri, string localName)
		{
			if (java.lang.String.instancehelper_equalsIgnoreCase("hours", localName) || java.lang.String.instancehelper_equalsIgnoreCase("minutes", localName) || java.lang.String.instancehelper_equalsIgnoreCase("seconds", localName) || java.lang.String.instancehelper_equalsIgnoreCase("fractionSeconds", localName) || java.lang.String.instancehelper_equalsIgnoreCase("timeZoneName", localName))
			{
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Returns false for any tag it does not know, so endElement can raise the unknown closing
		/// tag error.
		/// </summary>
		private bool handleTag(string namespaceUri, string localName, string qName)
		{
		    bool handled = true;
		    // Text comes from the superparser's shared buffer and is trimmed, so " 7 " becomes 7.
		    string text = java.lang.String.instancehelper_trim(this.superParser().charData().toString());
		    if (java.lang.String.instancehelper_equalsIgnoreCase("hours", localName))
		    {
		        try
		        {
		            // Empty or blank text leaves the field unchanged, which keeps a value set
		            // earlier or the constructor's 0.
		            if (java.lang.String.instancehelper_length(text) > 0)
		            {
		                this.hours = java.lang.Integer.parseInt(text);
		                // The range is inclusive at both ends: 24 is accepted and 25 raises a
		                // parse exception.
		                if (this.hours < 0 || this.hours > 24)
		                {
		                    throw new ILParseException("Fehlerhafte Stundenangabe!");
		                }
		            }
		        }
		        catch (java.lang.NumberFormatException e)
		        {
		            java.lang.Throwable.instancehelper_printStackTrace(e);
		            throw new ILParseException("Fehlerhafte Stundenangabe!");
		        }
		    }
		    else if (java.lang.String.instancehelper_equalsIgnoreCase("minutes", localName))
		    {
		        try
		        {
		            if (java.lang.String.instancehelper_length(text) > 0)
		            {
		                this.minutes = java.lang.Integer.parseInt(text);
		                // Accepts 0 through 60 inclusive, so 60 passes this check.
		                if (this.minutes < 0 || this.minutes > 60)
		                {
		                    throw new ILParseException("Fehlerhafte Minutenangabe!");
		                }
		            }
		        }
		        catch (java.lang.NumberFormatException e)
		        {
		            java.lang.Throwable.instancehelper_printStackTrace(e);
		            throw new ILParseException("Fehlerhafte Minutenangabe!");
		        }
		    }
		    else if (java.lang.String.instancehelper_equalsIgnoreCase("seconds", localName))
		    {
		        try
		        {
		            if (java.lang.String.instancehelper_length(text) > 0)
		            {
		                this.seconds = java.lang.Integer.parseInt(text);
		                if (this.seconds < 0 || this.seconds > 60)
		                {
		                    throw new ILParseException("Fehlerhafte Sekundenangabe!");
		                }
		            }
		        }
		        catch (java.lang.NumberFormatException e)
		        {
		            java.lang.Throwable.instancehelper_printStackTrace(e);
		            throw new ILParseException("Fehlerhafte Sekundenangabe!");
		        }
		    }
		    else if (java.lang.String.instancehelper_equalsIgnoreCase("fractionSeconds", localName))
		    {
		        try
		        {
		            // Unlike the other number fields, this value has no range check; only text
		            // that is not an integer raises an error.
		            if (java.lang.String.instancehelper_length(text) > 0)
		            {
		                this.fraktionSeconds = java.lang.Integer.parseInt(text);
		            }
		        }
		        catch (java.lang.NumberFormatException e)
		        {
		            java.lang.Throwable.instancehelper_printStackTrace(e);
		            throw new ILParseException("Fehlerhafte 'FractionSeconds'- Angabe!");
		        }
		    }
		    else if (java.lang.String.instancehelper_equalsIgnoreCase("timeZoneName", localName))
		    {
		        // Stored as trimmed text; when the tag is empty this is the empty string, not
		        // null.
		        this.timeZoneName = text;
		    }
		    else
		    {
		        handled = false;
		    }
		    return handled;
		}
		
		/// <summary>
		/// A time tag counts only in the expected namespace; every other tag is accepted only while
		/// the parser is enabled.
		/// </summary>
		public override bool canHandleOpenTag(string namespaceUri, string localName)
		{
			if (java.lang.String.instancehelper_equalsIgnoreCase("http://www.destatis.de/schema/datml-ssp/1.0", namespaceUri) && java.lang.String.instancehelper_equalsIgnoreCase("time", localName))
			{
				return true;
			}
			return this.isEnabled();
		}
		
		public override bool canHandleClosedTag(string namespaceUri, string localName)
		{
			return this.isEnabled();
		}
		
		public override void  startElement(string namespaceUri, string localName, string qName, org.xml.sax.Attributes attributes)
		{
			// Compares only the local name, so a time tag here switches the parser on whatever its
			// namespace.
			if (java.lang.String.instancehelper_equalsIgnoreCase("time", localName))
			{
				this.enable();
			}
			else if (!this.parserChain.startElement(namespaceUri, localName, qName, attributes) && !this.canHandleTag(namespaceUri, localName))
			{
				throw ILParseException.unknownTagException(localName);
			}
		}
		
		public override void  endElement(string namespaceUri, string localName, string qName)
		{
			// disableAndNotify ends this parser's scope, and the offset, if any, has already been
			// copied in by then.
			if (java.lang.String.instancehelper_equalsIgnoreCase("time", localName))
			{
				this.disableAndNotify();
			}
			else if (!this.parserChain.endElement(namespaceUri, localName, qName) && !this.handleTag(namespaceUri, localName, qName))
			{
				throw ILParseException.unkownClosingTagException(localName);
			}
		}
		
		public override de.melsavan.pleditor.generator.meta.MetaElement @object()
		{
			return this.currentElement;
		}
		
		public virtual string parentElement()
		{
			return this.superParser().parentElement();
		}
		
		/// <summary>
		/// Copies the offset only when the notification comes from this instance's own offset
		/// parser; other senders are ignored.
		/// </summary>
		public virtual void  notifyObjectAvailable(SubParser parser)
		{
			if (timeZoneOffsetParser == parser)
			{
				this.timeZoneOffset = this.timeZoneOffsetParser.getTimeZoneOffset();
			}
		}
		
		/// <summary>
		/// Gives child parsers the same buffer as the superparser, so they read the text that this
		/// parser and its superparser see.
		/// </summary>
		public virtual java.lang.StringBuffer charData()
		{
			return this.superParser().charData();
		}
		
		public virtual void  error(de.melsavan.pleditor.generator.common.AbstractMessage message)
		{
			this.superParser().error(message);
		}
		
		public virtual int getFraktionSeconds()
		{
			return this.fraktionSeconds;
		}
		
		public virtual string getTimeZoneName()
		{
			return this.timeZoneName;
		}
		
		public virtual string getTimeZoneOffset()
		{
			return this.timeZoneOffset;
		}
		
		private de.melsavan.pleditor.generator.meta.MetaElement currentElement;
		
		private ParserChain parserChain;
		
		private TimeZoneOffsetParser timeZoneOffsetParser;
		
		private int hours;
		
		private int minutes;
		
		private int seconds;
		
		private string timeZoneOffset;
		
		private string timeZoneName;
		
		private int fraktionSeconds;
	}
}
