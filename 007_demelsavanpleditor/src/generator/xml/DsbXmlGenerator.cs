/*
 * Writes one data set description object as an indented XML element to a print stream, including
 * its properties, technical and use data, record types and the fields nested inside them. printDsb
 * is the single public entry point; every other method writes one child element and passes on a
 * deeper indent built by indentation. Fields are read from one iterator shared by the record
 * printers, printDSBFeld, printGroupType and printGroup. A group reads fields from that iterator
 * until it reaches one that belongs to an outer level, and hands that field back up as a lookahead
 * so the caller prints it next instead of losing it.
 */
namespace de.melsavan.pleditor.generator.xml
{
	using de.melsavan.pleditor.generator.meta.generated;
	using java.io;
	using java.lang;
	using java.util;
	/// <summary>
	/// Builds on the base generator's attribute, text and indentation helpers and keeps no state of
	/// its own, so one instance can serve repeated calls.
	/// </summary>
	internal class DsbXmlGenerator : AbstractXmlGenerator
	{
		public DsbXmlGenerator()
		{
		}

		/// <summary>
		/// Writes the complete dataSetType element for dsb at the given indent, with its children
		/// always in the fixed sequence below. Changing the call order changes the document
		/// produced. Only stream and indent are checked here; dsb is used directly.
		/// </summary>
		public virtual void printDsb(PrintStream stream, MetaDsbObjekt dsb, string indent)
		{
			// A missing stream or indent stops the call with an exception before anything is
			// written, so no partial element is produced.
			if (stream == null)
			{
				throw new Exception("Der Ausgabe-Stream muss angegeben werden.");
			}
			if (indent == null)
			{
				throw new Exception("Der Abstand muss angegeben werden.");
			}
			// The opening tag is left open so the attributes written next land inside it; the
			// println of ">" closes it.
			stream.print(new StringBuffer(global::java.lang.String.valueOf(indent)).append("<").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("dataSetType")).toString());
			printAttribut(stream, "class", "");
			printAttribut(stream, "name", dsb.getName());
			printAttribut(stream, "id", dsb.getId());
			printAttribut(stream, "state", state(dsb.getFreigabeStatus()));
			stream.println(">");
			// Every direct child uses one level more than indent, and each child method nests its
			// own children one level further.
			string childIndent = indentation(indent, 1);
			printProperties(stream, dsb, childIndent);
			printObjectContext(stream, dsb, childIndent);
			printEncoding(stream, "", childIndent);
			printTechnicalProperties(stream, dsb, childIndent);
			printUseProperties(stream, dsb, childIndent);
			// With an AspBit of zero the object has one record layout, whose fields come from its
			// own component list. Otherwise a header type is written from that list, then one
			// record type for each record kind in the component set.
			if (dsb.getAspBit() == 0)
			{
				printRecordType(stream, childIndent, dsb, null);
			}
			else
			{
				printRecordHeaderType(dsb, stream, childIndent);
				// A null iterator is tolerated and simply yields no record types.
				global::java.util.Iterator recordKinds = dsb.getComps().getSatzList();
				while (recordKinds != null && recordKinds.hasNext())
				{
					MetaSatzart recordKind = (MetaSatzart)recordKinds.next();
					printRecordType(stream, childIndent, null, recordKind);
				}
			}
			printAnnotation(stream, "", childIndent);
			stream.println(new StringBuffer(global::java.lang.String.valueOf(indent)).append("</").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("dataSetType")).append(">").toString());
		}

		/// <summary>
		/// Writes an empty encoding element; within this class it is always called with an empty
		/// name.
		/// </summary>
		private void printEncoding(PrintStream stream, string name, string indent)
		{
			stream.print(new StringBuffer(global::java.lang.String.valueOf(indent)).append("<").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("encoding")).append(" ").toString());
			printAttribut(stream, "class", "");
			printAttribut(stream, "name", name);
			stream.println("/>");
		}

		/// <summary>
		/// Writes the technicalProperties block. Numeric getters are turned into text by appending
		/// them to a fresh StringBuffer.
		/// </summary>
		private void printTechnicalProperties(PrintStream stream, MetaDsbObjekt dsb, string indent)
		{
			stream.println(new StringBuffer(global::java.lang.String.valueOf(indent)).append("<").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("technicalProperties")).append(">").toString());
			string childIndent = indentation(indent, 1);
			printPCDATA(stream, global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("aspName"), dsb.getAspName(), childIndent);
			printPCDATA(stream, global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("index"), dsb.getIndex(), childIndent);
			printPCDATA(stream, global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("fileType"), new StringBuffer().append(dsb.getSatztyp()).toString(), childIndent);
			printPCDATA(stream, global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("recordFormat"), new StringBuffer().append(dsb.getSatzformat()).toString(), childIndent);
			printPCDATA(stream, global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("dataType"), new StringBuffer().append(dsb.getDatentyp()).toString(), childIndent);
			printPCDATA(stream, global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("internalState"), new StringBuffer().append(dsb.getDsbStatus()).toString(), childIndent);
			printPCDATA(stream, global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("fieldTyps"), new StringBuffer().append(dsb.getDsbTypen()).toString(), childIndent);
			stream.println(new StringBuffer(global::java.lang.String.valueOf(indent)).append("</").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("technicalProperties")).append(">").toString());
		}

		/// <summary>
		/// Writes the useProperties block, one text element per descriptive value of the object,
		/// each one level deeper than the wrapper.
		/// </summary>
		private void printUseProperties(PrintStream stream, MetaDsbObjekt dsb, string indent)
		{
			stream.println(new StringBuffer(global::java.lang.String.valueOf(indent)).append("<").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("useProperties")).append(">").toString());
			string childIndent = indentation(indent, 1);
			printPCDATA(stream, global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("author"), dsb.getBearbeiter(), childIndent);
			printPCDATA(stream, global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("currentName"), dsb.getDsName(), childIndent);
			printPCDATA(stream, global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("firstName"), dsb.getErsteller(), childIndent);
			printPCDATA(stream, global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("region"), dsb.getLand(), childIndent);
			printPCDATA(stream, global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("referencePeriod"), dsb.getZeitraum(), childIndent);
			printPCDATA(stream, global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("state"), dsb.getStand(), childIndent);
			printPCDATA(stream, global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("jobDescription"), dsb.getAufgabe(), childIndent);
			printPCDATA(stream, global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("sort"), dsb.getSort(), childIndent);
			stream.println(new StringBuffer(global::java.lang.String.valueOf(indent)).append("</").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("useProperties")).append(">").toString());
		}

		/// <summary>
		/// Exactly one of dsb and recordKind is expected to be non-null. dsb selects the
		/// single-layout form, which takes name, id, length, prefix and fields from the object.
		/// recordKind selects one record kind of a multi-kind object and adds a head prefix and
		/// record identifiers.
		/// </summary>
		private void printRecordType(PrintStream stream, string indent, MetaDsbObjekt dsb, MetaSatzart recordKind)
		{
			stream.print(new StringBuffer(global::java.lang.String.valueOf(indent)).append("<").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("recordType")).toString());
			// Both operands are read from whichever argument is non-null; a call with both null
			// fails here.
			string value = (dsb == null) ? recordKind.getName() : dsb.getName();
			string id = (dsb == null) ? recordKind.getId() : dsb.getId();
			printAttribut(stream, "name", value);
			printAttribut(stream, "id", id);
			printAttribut(stream, "class", "");
			value = ((dsb == null) ? new StringBuffer().append(recordKind.getSatzlaenge()).toString() : new StringBuffer().append(dsb.getSatzlaenge()).toString());
			printAttribut(stream, "length", value);
			// The two branches are exclusive in practice, so only one name-prefix attribute is
			// written per element.
			if (dsb != null)
			{
				printAttribut(stream, "name-prefix", dsb.getPraefix());
			}
			if (recordKind != null)
			{
				printAttribut(stream, "name-prefix", recordKind.getPraefix());
				printAttribut(stream, "name-headprefix", recordKind.getKopfPraefix());
			}
			stream.println(">");
			string childIndent = indentation(indent, 1);
			MetaDsbFeld field = null;
			// One iterator serves the whole record; nested group printing advances it too, which
			// is why it is passed down rather than re-created.
			global::java.util.Iterator fields = (dsb == null) ? recordKind.getFelder() : dsb.getComps().getCompList();
			// The loop keeps going while a lookahead field handed back by printDSBFeld is pending,
			// even if the iterator is already exhausted. That field came out of the iterator
			// inside a group and has not been printed yet.
			while (field != null || (fields != null && fields.hasNext()))
			{
				if (field == null)
				{
					field = (MetaDsbFeld)fields.next();
				}
				field = printDSBFeld(stream, field, childIndent, fields);
			}
			// Record identifiers belong only to record kinds; the single-layout form has none.
			if (recordKind != null)
			{
				printRecordIdentifiers(stream, childIndent, recordKind.getEf(), recordKind.getKey());
			}
			printEncoding(stream, "", childIndent);
			printAnnotation(stream, "", childIndent);
			stream.println(new StringBuffer(global::java.lang.String.valueOf(indent)).append("</").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("recordType")).append(">").toString());
		}

		/// <summary>
		/// Writes the header layout shared by all record kinds: an empty name, the object's record
		/// length and prefix, the object's own field list, and then the record selectors.
		/// </summary>
		private void printRecordHeaderType(MetaDsbObjekt dsb, PrintStream stream, string indent)
		{
			stream.print(new StringBuffer(global::java.lang.String.valueOf(indent)).append("<").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("recordHeaderType")).toString());
			printAttribut(stream, "name", "");
			printAttribut(stream, "class", "");
			printAttribut(stream, "length", new StringBuffer().append(dsb.getSatzlaenge()).toString());
			printAttribut(stream, "name-prefix", dsb.getPraefix());
			stream.println(">");
			// This is the same component list the single-layout form uses; here it describes the
			// common header part.
			global::java.util.Iterator fields = dsb.getComps().getCompList();
			string childIndent = indentation(indent, 1);
			MetaDsbFeld field = null;
			while (field != null || (fields != null && fields.hasNext()))
			{
				if (field == null)
				{
					field = (MetaDsbFeld)fields.next();
				}
				field = printDSBFeld(stream, field, childIndent, fields);
			}
			// Selectors come after the fields, so the header lists its fields first and then the
			// fields that tell record kinds apart.
			printRecordSelectors(dsb, stream, childIndent);
			printAnnotation(stream, "", childIndent);
			stream.println(new StringBuffer(global::java.lang.String.valueOf(indent)).append("</").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("recordHeaderType")).append(">").toString());
		}

		/// <summary>
		/// Writes nothing when text is null, empty or only whitespace. The many calls with "" in
		/// this class therefore produce no annotation element.
		/// </summary>
		private void printAnnotation(PrintStream stream, string text, string indent)
		{
			if (text != null && global::java.lang.String.instancehelper_length(global::java.lang.String.instancehelper_trim(text)) > 0)
			{
				stream.print(new StringBuffer(global::java.lang.String.valueOf(indent)).append("<").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("annotation")).append(">").toString());
				stream.print(escapeStringXML(text));
				// The closing tag follows the escaped text on the same line, so the annotation
				// stays on one line without indentation inside it.
				stream.println(new StringBuffer("</").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("annotation")).append(">").toString());
			}
		}

		/// <summary>
		/// Dispatches one field and returns the pending lookahead field, or null when nothing is
		/// pending. Comments and plain single fields always return null; only group types can
		/// return a field that ended the group.
		/// </summary>
		private MetaDsbFeld printDSBFeld(PrintStream stream, MetaDsbFeld field, string indent, global::java.util.Iterator fields)
		{
			if (field is MetaDsbKommentar)
			{
				printDsbKommentar(stream, (MetaDsbKommentar)((object)field), indent);
				return null;
			}
			if (field is MetaEinzelfeld)
			{
				MetaEinzelfeld singleField = (MetaEinzelfeld)((object)field);
				// The type codes Str, Wfgr and VKWG mark a field that opens a group, whose members
				// follow it in the iterator.
				if (global::java.lang.String.instancehelper_equals(singleField.getTyp(), "Str") || global::java.lang.String.instancehelper_equals(singleField.getTyp(), "Wfgr") || global::java.lang.String.instancehelper_equals(singleField.getTyp(), "VKWG"))
				{
					return printGroupType(stream, singleField, indent, fields);
				}
				printFiefdType(stream, singleField, indent);
				return null;
			}
			// Any other field subclass is skipped and prints nothing.
			return null;
		}

		/// <summary>
		/// Writes a record identifier that ties the selector field to the key value of this record
		/// kind. Nothing is written unless both the selector field and the key are present.
		/// </summary>
		private void printRecordIdentifiers(PrintStream stream, string indent, MetaEinzelfeld selectorField, string key)
		{
			if (selectorField == null || key == null)
			{
				return;
			}
			stream.println(new StringBuffer(global::java.lang.String.valueOf(indent)).append("<").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("recordIdentifiers")).append(">").toString());
			string childIndent = indentation(indent, 1);
			stream.print(new StringBuffer(global::java.lang.String.valueOf(childIndent)).append("<").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("recordIdentifier")).toString());
			printAttribut(stream, "record-selector", selectorField.getName());
			printAttribut(stream, "record-selector-id", selectorField.getId());
			// The key is escaped before it is written as the element text.
			stream.print(new StringBuffer(">").append(escapeStringXML(key)).toString());
			stream.println(new StringBuffer("</").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("recordIdentifier")).append(">").toString());
			stream.println(new StringBuffer(global::java.lang.String.valueOf(indent)).append("</").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("recordIdentifiers")).append(">").toString());
		}

		/// <summary>
		/// Comments become a plain comment text element at the current indent.
		/// </summary>
		private void printDsbKommentar(PrintStream stream, MetaDsbKommentar comment, string indent)
		{
			printPCDATA(stream, "comment", comment.getInhalt(), indent);
		}

		/// <summary>
		/// Writes a groupType element for field, then its members, which are the following fields
		/// with a higher level number. It returns the field that ended the group, or null if the
		/// iterator ran out.
		/// </summary>
		private MetaDsbFeld printGroupType(PrintStream stream, MetaEinzelfeld field, string indent, global::java.util.Iterator fields)
		{
			stream.print(new StringBuffer(global::java.lang.String.valueOf(indent)).append("<").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("groupType")).toString());
			printAttribut(stream, "name", field.getName());
			printAttribut(stream, "id", field.getId());
			printAttribut(stream, "class", "");
			string groupKind;
			// VKWG maps to infinite-group, Wfgr to group, and anything else reaching here (only
			// Str, given the dispatch above) to structur.
			if (global::java.lang.String.instancehelper_equals(field.getTyp(), "VKWG"))
			{
				groupKind = "infinite-group";
			}
			else
			{
				if (global::java.lang.String.instancehelper_equals(field.getTyp(), "Wfgr"))
				{
					groupKind = "group";
				}
				else
				{
					groupKind = "structur";
				}
			}
			printAttribut(stream, "type", groupKind);
			// A structure always occurs once. Repeating groups take their count from the text
			// before the first "*" of the internal type, so "12*..." gives "12". Without a "*" the
			// count stays "1".
			string occurrence = "1";
			if (global::java.lang.String.instancehelper_equals(field.getTyp(), "Wfgr") || global::java.lang.String.instancehelper_equals(field.getTyp(), "VKWG"))
			{
				string typIntern = field.getTypIntern();
				int starIndex = global::java.lang.String.instancehelper_indexOf(typIntern, "*");
				if (starIndex > -1)
				{
					occurrence = global::java.lang.String.instancehelper_trim(global::java.lang.String.instancehelper_substring(typIntern, 0, starIndex));
				}
			}
			printAttribut(stream, "occurrence", occurrence);
			stream.println(">");
			string childIndent = indentation(indent, 1);
			printLocation(stream, new StringBuffer().append(field.getSatzVon()).toString(), new StringBuffer().append(field.getSatzAnz()).toString(), childIndent);
			// Members are printed before encoding and annotation, so those two elements follow the
			// nested fields inside the group.
			MetaDsbFeld next = printGroup(stream, field.getStufenNr(), childIndent, fields);
			printEncoding(stream, "", childIndent);
			printAnnotation(stream, field.getInhalt(), childIndent);
			stream.println(new StringBuffer(global::java.lang.String.valueOf(indent)).append("</").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("groupType")).append(">").toString());
			return next;
		}

		/// <summary>
		/// Writes one single-field element: its location, then the generic and application data
		/// types derived from the internal type, then encoding and an optional annotation.
		/// </summary>
		private void printFiefdType(PrintStream stream, MetaEinzelfeld field, string indent)
		{
			string name = field.getName();
			string fieldClass = "single-field";
			string offset = new StringBuffer().append(field.getSatzVon()).toString();
			string length = new StringBuffer().append(field.getSatzAnz()).toString();
			string childIndent = indentation(indent, 1);
			stream.print(new StringBuffer(global::java.lang.String.valueOf(indent)).append("<").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("fieldType")).toString());
			printAttribut(stream, "name", name);
			printAttribut(stream, "id", field.getId());
			printAttribut(stream, "class", fieldClass);
			stream.println(">");
			printLocation(stream, offset, length, childIndent);
			printGenericDataType(stream, field, childIndent);
			printApplicationDataType(stream, field, childIndent);
			printEncoding(stream, "", childIndent);
			// An empty content string skips the annotation call altogether; whitespace-only
			// content still reaches printAnnotation, which drops it.
			if (field.getInhalt() != null && global::java.lang.String.instancehelper_length(field.getInhalt()) > 0)
			{
				printAnnotation(stream, field.getInhalt(), childIndent);
			}
			stream.println(new StringBuffer(global::java.lang.String.valueOf(indent)).append("</").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("fieldType")).append(">").toString());
		}

		/// <summary>
		/// Collects the distinct selector fields of all record kinds, in the order first seen, and
		/// writes them as recordSelectors. Duplicates are found with List.contains, so two record
		/// kinds sharing one selector produce a single entry.
		/// </summary>
		private void printRecordSelectors(MetaDsbObjekt dsb, PrintStream stream, string indent)
		{
			global::java.util.Iterator recordKinds = dsb.getComps().getSatzList();
			global::java.util.List selectors = new global::java.util.ArrayList();
			while (recordKinds != null && recordKinds.hasNext())
			{
				MetaSatzart recordKind = (MetaSatzart)recordKinds.next();
				// Record kinds without a selector field are skipped.
				if (recordKind != null && recordKind.getEf() != null && !selectors.contains(recordKind.getEf()))
				{
					selectors.add(recordKind.getEf());
				}
			}
			// With no selector at all the wrapper element is omitted, not written empty.
			if (selectors.size() > 0)
			{
				stream.println(new StringBuffer(global::java.lang.String.valueOf(indent)).append("<").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("recordSelectors")).append(">").toString());
				string childIndent = indentation(indent, 1);
				for (int index = 0; index < selectors.size(); index++)
				{
					MetaEinzelfeld selector = (MetaEinzelfeld)selectors.get(index);
					printRecordSelector(stream, selector, childIndent);
				}
				stream.println(new StringBuffer(global::java.lang.String.valueOf(indent)).append("</").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("recordSelectors")).append(">").toString());
			}
		}

		/// <summary>
		/// Writes a self-closing selector element carrying only name and id.
		/// </summary>
		private void printRecordSelector(PrintStream stream, MetaEinzelfeld selector, string indent)
		{
			stream.print(new StringBuffer(global::java.lang.String.valueOf(indent)).append("<").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("recordSelector")).toString());
			printAttribut(stream, "name", selector.getName());
			printAttribut(stream, "id", selector.getId());
			stream.println("/>");
		}

		/// <summary>
		/// Writes the location element for offset and length. Within this class both callers pass
		/// text built from numbers, so the offset attribute is always present.
		/// </summary>
		private void printLocation(PrintStream stream, string offset, string length, string indent)
		{
			stream.print(new StringBuffer(global::java.lang.String.valueOf(indent)).append("<").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("location")).toString());
			if (offset != null)
			{
				printAttribut(stream, "absolute-offset", offset);
			}
			printAttribut(stream, "length", length);
			stream.println("/>");
		}

		/// <summary>
		/// Splits the internal type at its first space into a type key and its digit counts. The
		/// key is mapped through SSPTags to a base type, while the name attribute carries the
		/// external type.
		/// </summary>
		private void printGenericDataType(PrintStream stream, MetaEinzelfeld field, string indent)
		{
			stream.print(new StringBuffer(global::java.lang.String.valueOf(indent)).append("<").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("genericDataType")).toString());
			string typIntern = field.getTypIntern();
			field.getTyp();
			string totalDigits = "";
			string fractionDigits = "";
			// Without a space the whole internal type is the key, and both digit counts stay empty
			// strings.
			int position = global::java.lang.String.instancehelper_indexOf(typIntern, " ");
			string text;
			if (position > -1)
			{
				text = global::java.lang.String.instancehelper_substring(typIntern, 0, position);
				// The total digit count is the three characters after the first space, so the code
				// expects at least three characters there. Tracing "N 010 K 2": the space is at
				// index 1, the substring from 2 to 5 is "010", and stripping gives "10".
				totalDigits = global::java.lang.String.instancehelper_substring(typIntern, position + 1, position + 4);
				// Leading zeros and surrounding spaces are removed, so a padded count such as "005"
				// becomes "5".
				totalDigits = stripLeadingZeros(totalDigits);
				// The fraction count starts two characters after the first "K" and runs to the
				// end. In "N 010 K 2" the K is at index 6, so the substring from 8 is "2".
				position = global::java.lang.String.instancehelper_indexOf(typIntern, "K");
				if (position > -1)
				{
					fractionDigits = global::java.lang.String.instancehelper_substring(typIntern, position + 2);
					fractionDigits = stripLeadingZeros(fractionDigits);
				}
			}
			else
			{
				text = typIntern;
			}
			// Only the part before the space goes into the lookup, so the digit counts do not
			// affect the base type.
			string text2 = global::de.melsavan.pleditor.generator.parser.SSPTags.getInstance().getBaseTypeFor(text);
			printAttribut(stream, "name", field.getTyp());
			printAttribut(stream, "class", "");
			printAttribut(stream, "base-type", text2);
			printAttribut(stream, "fraction-digits", fractionDigits);
			printAttribut(stream, "total-digits", totalDigits);
			printAttribut(stream, "white-space", "default");
			printAttribut(stream, "zero-equivalent", "default");
			printAttribut(stream, "zero-equivalent-character", "");
			stream.println("/>");
		}

		/// <summary>
		/// Repeats the parsing done in printGenericDataType but writes the raw internal type as
		/// name and the part before the space as type.
		/// </summary>
		private void printApplicationDataType(PrintStream stream, MetaEinzelfeld field, string indent)
		{
			string typIntern = field.getTypIntern();
			string totalDigits = null;
			// Unlike the generic type, absent digit counts stay null instead of empty strings, so
			// printAttribut receives null here.
			string fractionDigits = null;
			int position = global::java.lang.String.instancehelper_indexOf(typIntern, " ");
			string text;
			if (position > -1)
			{
				text = global::java.lang.String.instancehelper_substring(typIntern, 0, position);
				// Same three-character window after the first space as in the generic data type.
				totalDigits = global::java.lang.String.instancehelper_substring(typIntern, position + 1, position + 4);
				totalDigits = stripLeadingZeros(totalDigits);
				int fractionPosition = global::java.lang.String.instancehelper_indexOf(typIntern, "K");
				if (fractionPosition > -1)
				{
					fractionDigits = global::java.lang.String.instancehelper_substring(typIntern, fractionPosition + 2);
					fractionDigits = stripLeadingZeros(fractionDigits);
				}
			}
			else
			{
				text = typIntern;
			}
			stream.print(new StringBuffer(global::java.lang.String.valueOf(indent)).append("<").append(global::de.melsavan.pleditor.generator.parser.SSPTags.printTag("applicationDataType")).toString());
			printAttribut(stream, "name", field.getTypIntern());
			printAttribut(stream, "class", "");
			printAttribut(stream, "type", text);
			printAttribut(stream, "fraction-digits", fractionDigits);
			printAttribut(stream, "total-digits", totalDigits);
			stream.println("/>");
		}

		/// <summary>
		/// Trims the text, skips leading '0' characters and trims again. "005" becomes "5", "000"
		/// becomes an empty string, and " 0 7" becomes "7" because the gap left after the zero is
		/// trimmed away.
		/// </summary>
		private static string stripLeadingZeros(string digits)
		{
			string trimmed = global::java.lang.String.instancehelper_trim(digits);
			int start = 0;
			// The bounds check comes first, so an all-zero or empty input stops at the end of the
			// string without indexing past it.
			while (start < global::java.lang.String.instancehelper_length(trimmed) && global::java.lang.String.instancehelper_charAt(trimmed, start) == '0')
			{
				start++;
			}
			return global::java.lang.String.instancehelper_trim(global::java.lang.String.instancehelper_substring(trimmed, start));
		}

		/// <summary>
		/// Prints the members of a group whose level is level, reading from the shared iterator. It
		/// stops at the first single field whose level is not greater, and returns that field
		/// unprinted. For a group at level 2 followed by fields at levels 3, 3 and 2, the two
		/// level-3 fields go inside the group and the level-2 field is returned.
		/// </summary>
		private MetaDsbFeld printGroup(PrintStream stream, int level, string indent, global::java.util.Iterator fields)
		{
			MetaDsbFeld result = null;
			while (true)
			{
				// A field held over from the previous pass, such as the lookahead returned by a
				// nested group, is examined again before the iterator is advanced.
				if (result == null && fields.hasNext())
				{
					result = (MetaDsbFeld)fields.next();
				}
				// An exhausted iterator with nothing pending ends the group, and null goes back to
				// the caller.
				if (result == null)
				{
					break;
				}
				if (result is MetaEinzelfeld)
				{
					// A field at this level or above ends the group. It stays in result so the
					// caller can print it as a sibling.
					if (((MetaEinzelfeld)((object)result)).getStufenNr() <= level)
					{
						break;
					}
					// A nested group may return its own lookahead. The next pass tests it against
					// this group's level, which closes several groups in turn when a field jumps
					// back more than one level.
					result = printDSBFeld(stream, result, indent, fields);
				}
				else
				{
					// Comments inside a group are printed at member indent and consumed, so the
					// next field is pulled from the iterator.
					if (result is MetaDsbKommentar)
					{
						printDsbKommentar(stream, (MetaDsbKommentar)((object)result), indent);
						result = null;
					}
				}
			}
			// Returns the field that ended the group, or null when the iterator ran out.
			return result;
		}
	}
}
