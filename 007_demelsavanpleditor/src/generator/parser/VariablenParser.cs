/*
 * Builds a MetaCustomVariable from a variable element and its children, arriving as SAX callbacks
 * from the owning super-parser. An opening variable tag creates a fresh object and reads its
 * attributes. The closing child tags fill in the initial value code and the description from the
 * owner's character buffer. Closing variable disables the parser and notifies the owner, which
 * then fetches the result through object().
 */
using System;
using org.xml.sax;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.common;
namespace de.melsavan.pleditor.generator.parser
{
	internal class VariablenParser:SubParser
	{
		/// <summary>
		/// A new object replaces this at each opening variable; it is null before the first one.
		/// </summary>
		private MetaCustomVariable currentVar;
		public VariablenParser(SuperParser b, Resolver c):base(b, c)
		{
			currentVar = null;
		}
		
		public override MetaElement @object()
		{
			return currentVar;
		}
		
		private void  handleAttributes(System.String uri, System.String localName, System.String qName, org.xml.sax.Attributes atts)
		{
			if (localName.ToLower().Equals("variable"))
			{
				// name and type are required; if either is missing, an exception is thrown before
				// the later attributes are read.
				System.String name = atts.getValue("name");
				if (name == null)
				{
					throw new ILParseException("Fuer die Variable ist kein Name definiert!");
				}
				currentVar.setName(name.Trim());
				System.String type = atts.getValue("type");
				if (type == null)
				{
					throw new ILParseException("Fuer die Variable " + name + " ist kein Typ definiert!");
				}
				else
				{
					currentVar.setTyp(Helper.typeByName(type.Trim()));
				}
				
				// A missing length means 0. A present one must parse as a 64-bit integer, so " 12
				// " gives 12 and a non-number throws a FormatException.
				System.String length = atts.getValue("length");
				if (length == null)
				{
					currentVar.setLaenge(0);
				}
				else
				{
					currentVar.setLaenge(System.Int64.Parse(length.Trim()));
				}
				System.String dimensions = atts.getValue("dimensions");
				// Any dimensions attribute marks the variable as a list and keeps both the parsed
				// spec and the raw text.
				if (dimensions != null)
				{
					currentVar.setListe(true);
					currentVar.setDimensions(Helper.parseDimensionSpec(dimensions));
					currentVar.setDimension(dimensions);
				}
				
				System.String persistent = atts.getValue("persistent");
				if (persistent == null)
				{
					currentVar.setPersistent(false);
				}
				else
				{
					currentVar.setPersistent(Helper.toBoolean(persistent.Trim()));
				}
			}
		}
		
		private bool handleTag(System.String uri, System.String localName, System.String qName)
		{
			bool b = true;
			System.String tmp = superParser().charData().ToString().Trim();
			
			if (localName.ToLower().Equals("code"))
			{
				// Empty code is skipped. Otherwise the text is stored and also turned into a
				// MetaProgram named init__var__ plus the variable name, so variable x gives
				// init__var__x.
				if (tmp.Length > 0)
				{
					currentVar.setBelegung(tmp);
					MetaProgram b2 = Helper.metaStructureFor(tmp);
					b2.setName("init__var__" + currentVar.getName());
					currentVar.setMetaBelegung(b2);
				}
			}
			else if (localName.ToLower().Equals("properties"))
			{
			}
			else if (localName.ToLower().Equals("about"))
			{
			}
			else if (localName.ToLower().Equals("description"))
			{
				// The buffer is read again without trimming, so leading and trailing whitespace is
				// kept in the description.
				tmp = superParser().charData().ToString();
				currentVar.setBeschreibung(tmp);
			}
			else
			{
				b = false;
			}
			
			return b;
		}
		
		public override bool canHandleOpenTag(System.String uri, System.String tag)
		{
			if (uri.ToLower().Equals("http://www.almetix.de/pl-editor") && tag.ToLower().Equals("variable"))
			{
				return true;
			}
			
			return (isEnabled());
		}
		
		public override bool canHandleClosedTag(System.String uri, System.String tag)
		{
			return isEnabled();
		}
		
		public override void  startElement(System.String uri, System.String localName, System.String qName, Attributes atts)
		{
			if (localName.ToLower().Equals("variable"))
			{
				enable();
				currentVar = new MetaCustomVariable();
			}
			// This runs for every opening tag but acts only on variable, after the new object
			// exists to receive the attributes.
			handleAttributes(uri, localName, qName, atts);
		}
		
		public override void  endElement(System.String uri, System.String localName, System.String qName)
		{
			if (localName.ToLower().Equals("variable"))
			{
				disableAndNotify();
			}
			else if (!handleTag(uri, localName, qName))
			{
				// Unknown closing tags in the schema namespace are ignored; an unknown tag from
				// any other namespace throws.
				if (uri.ToLower().Equals("http://www.destatis.de/schema/datml-ssp/1.0"))
				{
					return ;
				}
				else
				{
					throw ILParseException.unknownTagException(localName);
				}
			}
		}
	}
}
