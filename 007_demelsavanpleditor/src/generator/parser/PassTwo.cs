/*
 * Walks a meta element tree as a visitor and collects cross-references for a Resolver, and also
 * holds a SAX sub-parser for the "this" block. `perform` makes a fresh Resolver, then lets the
 * tree accept the visitor. The visitor descends from Plausibilisierung into its Themenbereiche and
 * then into their fields, and each field's hierarchy strings are registered for resolution against
 * the MetaMappingElement class. During the same walk, the "referenced by material" flag spreads to
 * every Themenbereich reachable through fields typed as Themenbereiche. `ThisParser` becomes
 * active on a "this" element and copies the trimmed text of its known child tags into the current
 * element.
 */
using System;
using System.Runtime.CompilerServices;
using MetaElement = de.melsavan.pleditor.generator.meta.MetaElement;
using AbstractElementVisitor = de.melsavan.pleditor.generator.meta.AbstractElementVisitor;
using generated_MetaPlausibilisierung = de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung;
using generated_MetaThemenbereich = de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich;
using generated_MetaTBFeld = de.melsavan.pleditor.generator.meta.generated.MetaTBFeld;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.melsavan.pleditor.generator.parser
{
	[ModifiersAttribute(Modifiers.Super, true)]
	internal class PassTwo:AbstractElementVisitor
	{
		/// <summary>
		/// Created anew in perform; visitTBFeld uses it, so the walk has to start through perform
		/// rather than calling accept directly.
		/// </summary>
		private Resolver resolver;
		/// <summary>
		/// Static cache, shared by all instances, filled the first time a field has at least one
		/// hierarchy string.
		/// </summary>
		internal static java.lang.Class mappingElementClass;
		private static CallerID callerID;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{28, 136})]
		public PassTwo()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[]{"java.lang.Exception"})]
		[LineNumberTable(new byte[]{45, 107, 103, 140})]
		public virtual MetaElement perform(MetaElement b)
		{
			// A fresh resolver per run keeps registrations from an earlier run out of this run's
			// doResolve.
			resolver = new Resolver();
			
			b.accept(this);
			// Resolution runs only after the whole tree has been visited, so every field's
			// registrations are present when doResolve starts.
			resolver.doResolve(b);
			
			return b;
		}

		/// <summary>
		/// Marks the Themenbereich and, recursively, every Themenbereich that its fields are typed
		/// as. Areas already flagged return at once, so cycles end: with A's field typed B and B's
		/// field typed A, A is flagged, B is flagged, and the recursion back into A stops.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{127, 136, 161, 135, 103, 130, 108, 141, 241, 59, 232, 72})]
		private void  setReferencedByMaterial(MetaCustomThemenbereich b)
		{
			if (b.referencedByMaterial())
			{
				return ;
			}
			// The flag is set before descending, which is what makes the early return above stop
			// cycles.
			b.setReferencedByMaterial(true);
			java.util.Iterator e = b.getFelder();
			while (e.hasNext())
			{
				MetaCustomTBFeld f = (MetaCustomTBFeld)e.next();
				// Fields whose class is not a Themenbereich have nothing further to flag.
				if (!(f.getKlasse() is generated_MetaThemenbereich))
				{
					continue;
				}
				setReferencedByMaterial((MetaCustomThemenbereich) f.getKlasse());
			}
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{58, 110})]
		public override void visitPlausibilisierung(generated_MetaPlausibilisierung b)
		{
			visitElements(b.getThemenbereiche());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{70, 110})]
		public override void visitThemenbereich(generated_MetaThemenbereich b)
		{
			visitElements(b.getFelder());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{ 81, 135, 173, 43, 161, 144, 241, 69, 103, 167, 103, 99, 99, 127, 94, 225, 60, 229, 61, 236, 73 })]
		public override void visitTBFeld(generated_MetaTBFeld b)
		{
			MetaCustomTBFeld feld = (MetaCustomTBFeld)(object)b;
			// A field typed as another Themenbereich passes the flag on only when its owning area
			// describes material or is itself flagged.
			if (feld.getKlasse() is generated_MetaThemenbereich)
			{
				MetaCustomThemenbereich customThemenbereich = (MetaCustomThemenbereich)(object)feld.getThemenbereich();
				if (customThemenbereich.describesMaterial() || customThemenbereich.referencedByMaterial())
				{
					setReferencedByMaterial((MetaCustomThemenbereich)(object)feld.getKlasse());
				}
			}
			// Each hierarchy string gives one registration; an empty array registers nothing.
			string[] array = feld.hierachiesAsString();

			for (int i = 0; i < array.Length; ++i)
			{
				java.lang.Class cls = mappingElementClass;
				// Loads the class once; a ClassNotFoundException is rethrown as
				// NoClassDefFoundError with the same message.
				if (cls == null)
				{
					try
					{
						cls = java.lang.Class.forName("de.melsavan.pleditor.generator.meta.generated.MetaMappingElement", getCallerClass());
					}
					catch (java.lang.ClassNotFoundException ex)
					{
						throw new java.lang.NoClassDefFoundError(ex.getMessage());
					}
					mappingElementClass = cls;
				}
				resolver.registerForResolve(feld, array[i], array[i], cls, false);
			}
		}

        /// <summary>
        /// Created on first use and reused afterwards.
        /// </summary>
        internal static CallerID getCallerClass()
        {
            if (callerID == null)
            {
                callerID = new PassTwoCallerID();
            }
            return callerID;
        }

        private sealed class PassTwoCallerID : CallerID
        {
            internal PassTwoCallerID()
            {
            }
        }
    }
    
    [ModifiersAttribute(Modifiers.Super, true)]
    internal class ThisParser:SubParser
    {
        /// <summary>
        /// Must be set through setCurrentElement before child tags close, because handleTag
        /// dereferences it.
        /// </summary>
        private MetaMelsavanObjekt currentElement;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
            {
                17,
                234,
                53,
                231,
                76
            })]
        public ThisParser(SuperParser b, Resolver c)
          : base(b, c)
        {
            currentElement = null;
        }
		
		public virtual void  setCurrentElement(MetaMelsavanObjekt b)
		{
			currentElement = b;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[]{"org.xml.sax.SAXException"})]
		[LineNumberTable(new byte[]{110, 141, 237, 69, 98, 141, 237, 69, 98, 141, 237, 69, 98, 141, 237, 71})]
		private void  handleAttributes(string uri, string localName, string qName, org.xml.sax.Attributes attributes)
		{
			if (java.lang.String.instancehelper_equalsIgnoreCase("this", localName))
			{
				attributes.getValue("version");
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase("objectID", localName))
			{
				attributes.getValue("class");
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase("objectName", localName))
			{
				attributes.getValue("class");
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase("objectVersion", localName))
			{
				attributes.getValue("class");
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[]{"org.xml.sax.SAXException"})]
		[LineNumberTable(new byte[]{160, 92, 130, 150, 141, 113, 101, 141, 108, 101, 208, 109, 141, 145, 98, 173, 141, 108, 151, 162, 162})]
		private bool  handleTag(string uri, string localName, string qName)
		{
			// Returns true for a recognised tag, even if nothing is stored, and false otherwise so
			// that endElement can reject it; the text comes trimmed from the super parser's shared
			// character buffer.
			if (java.lang.String.instancehelper_equalsIgnoreCase("objectID", localName))
			{
				currentElement.getMetaObjectContext().setObjectID(java.lang.String.instancehelper_trim(superParser().charData().toString()));
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase("objectName", localName))
			{
				currentElement.setName(java.lang.String.instancehelper_trim(superParser().charData().toString()));
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase("objectVersion", localName))
			{
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase("objectPakage", localName) || java.lang.String.instancehelper_equalsIgnoreCase("objectPackage", localName))
			{
				currentElement.getMetaObjectContext().setObjectPakage(java.lang.String.instancehelper_trim(superParser().charData().toString()));
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase("objectClass", localName))
			{
				if (currentElement is MetaCustomPLMaterial)
				{
					string s = java.lang.String.instancehelper_trim(superParser().charData().toString());
					// The flag is true when "Erhebung" occurs anywhere in the text, matched
					// case-sensitively: "PLErhebung" gives index 2, so true; "plerhebung" gives
					// -1, so false.
					int index = java.lang.String.instancehelper_indexOf(s, "Erhebung");
					((MetaCustomPLMaterial)(System.Object) currentElement).setErhebung(index != -1);
				}
			}
			else
			{
				return false;
			}

			return true;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{26, 109, 141, 162})]
		public override bool canHandleOpenTag(string uri, string localName)
		{
			// Before enabling, only "this" in this namespace (both compared ignoring case) is
			// accepted; once enabled, any open tag is.
			if (java.lang.String.instancehelper_equalsIgnoreCase("http://www.destatis.de/schema/datml-ssp/1.0", uri) && java.lang.String.instancehelper_equalsIgnoreCase("this", localName))
			{
				return true;
			}
			return isEnabled();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(91)]
		public override bool canHandleClosedTag(string uri, string localName)
		{
			return isEnabled();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[]{"org.xml.sax.SAXException"})]
		[LineNumberTable(new byte[]{54, 141, 166, 109})]
		public override void  startElement(string uri, string localName, string qName, org.xml.sax.Attributes attributes)
		{
			// Opening "this" switches the parser on; attributes are still passed on for every tag.
			if (java.lang.String.instancehelper_equalsIgnoreCase("this", localName))
			{
				enable();
			}
			handleAttributes(uri, localName, qName, attributes);
		}


        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "org.xml.sax.SAXException" })]
        [LineNumberTable(new byte[] { 71, 141, 102, 162, 139, 172 })]
        public override void endElement(string uri, string localName, string qName)
        {
            // Closing "this" ends the block; any other closing tag has to be one that handleTag
            // knows, or parsing fails.
            if (java.lang.String.instancehelper_equalsIgnoreCase("this", localName))
            {
                disableAndNotify();
            }
            else if (!handleTag(uri, localName, qName))
            {
                throw ILParseException.unkownClosingTagException(localName);
            }
        }

		public override MetaElement @object()
		{
			return currentElement;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(251)]
		public virtual java.lang.StringBuffer charData()
		{
			return superParser().charData();
		}
	}
}
