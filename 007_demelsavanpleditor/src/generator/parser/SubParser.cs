using de.melsavan.pleditor.generator.meta;

namespace de.melsavan.pleditor.generator.parser
{
	/// <summary>
	/// Base of every parser of one element kind. The parser chain of its super parser offers each
	/// tag to each allowed sub-parser; a sub-parser takes the tags while it is enabled (between its
	/// own start and end tag) and reports its finished object to the super parser.
	/// </summary>
	internal abstract class SubParser : java.lang.Object
	{
		private SuperParser superParserVal;
		private Resolver resolverVal;
		private bool enabled;
		private bool allowed;

		public SubParser(SuperParser superParser, Resolver resolver)
		{
			this.superParserVal = superParser;
			this.resolverVal = resolver;
			this.enabled = false;
			this.allowed = true;
		}

		public abstract bool canHandleOpenTag(string uri, string localName);

		public abstract bool canHandleClosedTag(string uri, string localName);

		public abstract void startElement(string uri, string localName, string qName, org.xml.sax.Attributes attributes);

		public abstract void endElement(string uri, string localName, string qName);

		public abstract MetaElement @object();

		public virtual SuperParser superParser()
		{
			return superParserVal;
		}

		public virtual Resolver resolver()
		{
			return resolverVal;
		}

		public virtual ParserKontext getParserKontext()
		{
			return superParserVal.getParserKontext();
		}

		public virtual string getKontextPath()
		{
			return superParserVal.getKontextPath();
		}

		/// <summary>Takes the following tags, up to the own end tag.</summary>
		public virtual void enable()
		{
			enabled = true;
		}

		/// <summary>Tells the super parser that this parser has begun its object.</summary>
		public virtual void notifyObjectStarted()
		{
			superParserVal.notifyObjectStarted(this);
		}

		/// <summary>Called by own sub-parsers when they begin an object; nothing to do by default.</summary>
		public virtual void notifyObjectStarted(SubParser subParser)
		{
		}

		public virtual void disable()
		{
			enabled = false;
		}

		/// <summary>Hands the finished object to the super parser.</summary>
		public virtual void notifyObjectAvailable()
		{
			superParserVal.notifyObjectAvailable(this);
		}

		/// <summary>Ends the own element and hands the finished object to the super parser.</summary>
		public virtual void disableAndNotify()
		{
			enabled = false;
			superParserVal.notifyObjectAvailable(this);
		}

		public virtual bool isEnabled()
		{
			return enabled;
		}

		public virtual void allow()
		{
			allowed = true;
		}

		public virtual void disallow()
		{
			allowed = false;
		}

		public virtual bool isAllowed()
		{
			return allowed;
		}
	}
}
