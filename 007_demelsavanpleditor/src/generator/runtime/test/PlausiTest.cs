/*
 * Builds an in-memory test description from an XML file: SAX parsing drives the nested XmlParser,
 * which creates field, flow and mapping test cases, named value sets, materials and expected
 * errors and hands them to the owning PlausiTest. The parser records the chain of open element
 * names in a slash-separated path and checks each element's parent against it before acting. Text
 * content is gathered in a buffer and applied when the element closes. Once parsing finishes,
 * callers query the collected test cases and value sets by name, count or mapping direction.
 */
using System;
using java.io;
using java.util;
using javax.xml.parsers;
using org.xml.sax;
using org.xml.sax.helpers;

namespace de.melsavan.pleditor.generator.runtime.test
{
	internal class PlausiTest
	{
		private string	name;
		private string	plausiFileName;

		/// <summary>
		/// Holds PlausiTestCase objects in document order, so lookups by name return the first
		/// match.
		/// </summary>
		private List	testCases;

		/// <summary>
		/// Value sets defined directly under the root, including those loaded from a file; a values
		/// element inside a material finds them here by its ref attribute.
		/// </summary>
		private List	fieldValues;

		public PlausiTest ()
		{
			name = null;
			plausiFileName = null;
			testCases = new ArrayList ();
			fieldValues = new ArrayList ();
		}

		public PlausiTest (string testFileName) : this (new File (testFileName))
		{
		}

		/// <summary>
		/// Delegates to the parameterless constructor first so the lists exist before the handler
		/// calls addTestCase or addFieldValues. Parser and SAXException errors are not caught, so a
		/// malformed file aborts construction.
		/// </summary>
		public PlausiTest (File plausiTestFile) : this ()
		{
			SAXParserFactory factory = SAXParserFactory.newInstance ();
			// Both external entity features are switched off, so entity references in the test
			// file are not fetched from outside it.
			factory.setFeature ("http://xml.org/sax/features/external-general-entities", false);
			factory.setFeature ("http://xml.org/sax/features/external-parameter-entities", false);

			SAXParser saxParser = factory.newSAXParser ();

			saxParser.parse (plausiTestFile, new XmlParser (this));
		}

		private class XmlParser : DefaultHandler
		{
			private PlausiTest		owner;
			/// <summary>
			/// The current* fields act as a cursor into the object being built; child elements use
			/// them and end tags clear them.
			/// </summary>
			private PlausiTestCase	currentTestCase;
			private FieldValues		currentFieldValues;
			private string			currentField;
			private MaterialValues	currentMaterialValues;
			private ExpectedPlausiError	currentError;
			/// <summary>
			/// Starts as "" and gains "/name" per open element, for example
			/// "/PlausiTest/flowTest/material".
			/// </summary>
			private string	currentPath;

			/// <summary>
			/// Cleared at every start tag and appended to by characters, so at an end tag it holds
			/// only the text that followed the most recent start tag.
			/// </summary>
			private java.lang.StringBuffer buffer;

			internal XmlParser (PlausiTest owner)
			{
				this.owner = owner;
				currentTestCase = null;
				currentFieldValues = null;
				currentField = null;
				currentMaterialValues = null;
				currentError = null;
				currentPath = "";

				buffer = new java.lang.StringBuffer ();
			}

			private static bool isElement (string qName, string elementName)
			{
				return string.Equals (qName, elementName, StringComparison.OrdinalIgnoreCase);
			}

			public override void startElement (string namespaceURL, string localName, string qName, Attributes atts)
			{
				// Clearing here keeps the text of one element from carrying over into the next.
				buffer.delete (0, buffer.length ());

				if (isElement (qName, "PlausiTest"))
				{
					// The path is still "" only for the outermost element, so PlausiTest is
					// accepted only as the root.
					assertParent ("");

					owner.setName (atts.getValue ("name"));
					owner.setPlausiFileName (atts.getValue ("plausi"));
				}
				else if (isElement (qName, "fieldTest"))
				{
					assertParent ("PlausiTest");

					FieldTestCase ftc = new FieldTestCase ();
					ftc.setName (atts.getValue ("name"));
					ftc.setContext (atts.getValue ("context"));
					owner.addTestCase (ftc);
					currentTestCase = ftc;
				}
				else if (isElement (qName, "flowTest"))
				{
					assertParent ("PlausiTest");

					FlowTestCase ftc = new FlowTestCase ();
					ftc.setName (atts.getValue ("name"));
					// java.lang.Boolean yields true only for the text "true" in any case; a
					// missing attribute gives false.
					ftc.setFeatureCheckValueAccessAsString (new java.lang.Boolean (atts.getValue ("feature-check-value-access-as-string")).booleanValue ());
					ftc.setCheckOutputValues (new java.lang.Boolean (atts.getValue ("check-output-values")).booleanValue ());
					ftc.setContext (atts.getValue ("context"));
					owner.addTestCase (ftc);
					currentTestCase = ftc;
				}
				else if (isElement (qName, "mappingTest"))
				{
					assertParent ("PlausiTest");

					MappingTestCase mtc = new MappingTestCase ();
					mtc.setName (atts.getValue ("name"));
					mtc.setDirection (atts.getValue ("direction"));
					mtc.setTestDeprecatedMapping (new java.lang.Boolean (atts.getValue ("test-deprecated-mapping")).booleanValue ());
					mtc.setContext (atts.getValue ("context"));
					owner.addTestCase (mtc);
					currentTestCase = mtc;
				}


				else if (isElement (qName, "values"))
				{
					// The parent check runs before this element is added to the path, so the path
					// here ends at the parent.
					assertParent ("PlausiTest material");

					string file = atts.getValue ("file");
					if (file != null)
					{
						try
						{
							FieldValues fieldValues = new FieldValues (file);
							if (withinParent ("material"))
							{
								fieldValues.setId (atts.getValue ("id"));
								currentMaterialValues.addFieldValues (fieldValues);
							}
							else
							{
								fieldValues.setId (atts.getValue ("id"));
								owner.addFieldValues (fieldValues);
							}
						}
						catch (IOException e)
						{
							throw new SAXException (e);
						}
					}
					else
					{
						// A reference only reuses an existing root-level value set, and only
						// inside a material; an unknown id fails the parse.
						string reference = atts.getValue ("ref");
						if (reference != null)
						{
							assertParent ("material");

							FieldValues	val = owner.getFieldValues (reference);
							if (val == null)
							{
								throw new SAXException ("Werte <" + reference + "> nicht definiert.");
							}

							currentMaterialValues.addFieldValues (val);
						}
						else
						{
							// With neither file nor ref, an empty set is created and filled by the
							// field elements that follow.
							currentFieldValues = new FieldValues ();

							if (withinParent ("material"))
							{
								currentFieldValues.setId (atts.getValue ("id"));
								currentMaterialValues.addFieldValues (currentFieldValues);
							}
							else
							{
								currentFieldValues.setId (atts.getValue ("id"));
								owner.addFieldValues (currentFieldValues);
							}
						}
					}
				}

				else if (isElement (qName, "inputValues"))
				{
					assertParent ("mappingTest flowTest");

					currentFieldValues = new FieldValues ();
					// The cast to MappingTestCase or FlowTestCase is chosen by the parent in the
					// path, which also decides which element created currentTestCase.
					if (withinParent ("mappingTest"))
					{
						((MappingTestCase) currentTestCase).addInputValue (currentFieldValues);
					}
					else if (withinParent ("flowTest"))
					{
						((FlowTestCase) currentTestCase).addInputValues (currentFieldValues);
					}
				}
				else if (isElement (qName, "outputValues"))
				{
					assertParent ("mappingTest flowTest");

					currentFieldValues = new FieldValues ();
					if (withinParent ("mappingTest"))
					{
						((MappingTestCase) currentTestCase).addOutputValue (currentFieldValues);
					}
					else if (withinParent ("flowTest"))
					{
						((FlowTestCase) currentTestCase).addOutputValues (currentFieldValues);
					}
				}
				else if (isElement (qName, "initValues"))
				{
					assertParent ("flowTest");

					// Hier gibt es nichts zu tun.
				}
				else if (isElement (qName, "field"))
				{
					// The value itself is not known until the closing tag, so only the field name
					// is stored here.
					assertParent ("values fieldTest initValues inputValues outputValues");

					if (withinParent ("values initValues inputValues outputValues"))
					{
						currentField = atts.getValue ("name");

						// In den Kaskaden und initValues kommt der Wert zwischen den Tags <field>
					}
					else
					{
						((FieldTestCase) currentTestCase).setField (atts.getValue ("name"));

						// Im FieldTest steht der Wert als alleiniges Kind-Tag im Tag <fieldTest>
					}
				}

				else if (isElement (qName, "expectedError"))
				{
					assertParent ("fieldTest flowTest");

					currentError = new ExpectedPlausiError ();
					currentError.setId (atts.getValue ("id"));
					currentError.setCheckRuntimeException (new java.lang.Boolean (atts.getValue ("check-runtime-exception")).booleanValue ());
					currentError.setCheckReferenceField (new java.lang.Boolean (atts.getValue ("check-ref-field")).booleanValue ());
					currentError.setCheckUsedFields (new java.lang.Boolean (atts.getValue ("check-used-fields")).booleanValue ());
					currentError.setContext (atts.getValue ("context"));
					currentTestCase.addExpectedError (currentError);
				}

				else if (isElement (qName, "material"))
				{
					assertParent ("flowTest");

					currentMaterialValues = new MaterialValues ();
					currentMaterialValues.setMaterialName (atts.getValue ("name"));
					((FlowTestCase) currentTestCase).addMaterialValues (currentMaterialValues);
				}


				//
				// Einige nützliche Unterelemente.
				//
				else if (isElement (qName, "refField"))
				{
					assertParent ("expectedError");

					currentError.setReferenceField (atts.getValue ("name"));

					// A refField child switches on the reference-field check even if the attribute
					// left it off; usedField and runtimeException below do the same for their
					// checks.
					if (currentError.isCheckReferenceField () == false)
					{
						currentError.setCheckReferenceField (true);
					}
				}
				else if (isElement (qName, "usedField"))
				{
					assertParent ("expectedError");

					currentError.addUsedField (atts.getValue ("name"));

					if (currentError.isCheckUsedFields () == false)
					{
						currentError.setCheckUsedFields (true);
					}
				}
				else if (isElement (qName, "runtimeException"))
				{
					assertParent ("expectedError");

					currentError.setRuntimeExceptionClass (atts.getValue ("class"));

					if (currentError.isCheckRuntimeException () == false)
					{
						currentError.setCheckRuntimeException (true);
					}
				}


				///
				/// Aufräumen
				///
				currentPath = currentPath + "/" + qName;
			}



			/// <summary>
			/// Any element in an unexpected place ends the parse with a SAXException.
			/// </summary>
			private void assertParent (string parent)
			{
				if ( ! withinParent (parent))
				{
					string errorMessage = "Falsches Format";
					throw new SAXException (errorMessage);
				}
			}

			/// <summary>
			/// A space-separated list matches if any entry matches, for example "values initValues"
			/// against path "/PlausiTest/flowTest/initValues" is true. An entry that is "" or
			/// starts with "/" must equal the whole path, ignoring case. Any other entry needs only
			/// the path to end with "/" plus that name, compared ordinally.
			/// </summary>
			private bool withinParent (string parent)
			{
				if (parent.IndexOf (' ') > 0)
				{
					// Machen wir eine Liste draus:
					return withinParent (parent.Substring (0, parent.IndexOf (' '))) || withinParent (parent.Substring (parent.IndexOf (' ') + 1));
				}
				else if (parent == "" || parent.StartsWith ("/", StringComparison.Ordinal))
				{
					return string.Equals (currentPath, parent, StringComparison.OrdinalIgnoreCase);
				}
				else
				{
					return currentPath.EndsWith ("/" + parent, StringComparison.Ordinal);
				}
			}


			public override void endElement (string namespaceURL, string localName, string qName)
			{
				// The last segment is removed first, so every check below sees the parent of the
				// element being closed.
				currentPath = currentPath.Substring (0, currentPath.LastIndexOf ('/'));

				if (isElement (qName, "fieldTest") || isElement (qName, "flowTest") || isElement (qName, "mappingTest"))
				{
					currentTestCase = null;
				}
				else if (isElement (qName, "flow"))
				{
					// A flow element has no start-tag branch; its text is taken here when it
					// closes directly inside flowTest.
					assertParent ("flowTest");

					((FlowTestCase) currentTestCase).setFlow (buffer.toString ());
				}
				else if (isElement (qName, "errorLevel"))
				{
					assertParent ("flowTest");

					((FlowTestCase) currentTestCase).setErrorLevel (java.lang.Integer.parseInt (buffer.toString ()));
				}
				else if (isElement (qName, "values"))
				{
					currentFieldValues = null;
				}
				else if (isElement (qName, "field"))
				{
					// Values go to whichever set the start tags prepared; outside those containers
					// the parent can only be fieldTest, so the text becomes the field test's
					// single value.
					if (withinParent ("values inputValues outputValues"))
					{
						currentFieldValues.setValue (currentField, buffer.toString ());
					}
					else if (withinParent ("initValues"))
					{
						((FlowTestCase) currentTestCase).getInitValue ().setValue (currentField, buffer.toString ());
					}
					else
					{
						((FieldTestCase) currentTestCase).setValue (buffer.toString ());
					}

					// Clearing the field name keeps one field's name from being applied to another
					// field's value.
					currentField = null;
				}
				else if (isElement (qName, "expectedError"))
				{
					currentError = null;
				}

				else if (isElement (qName, "runtimeException"))
				{
					assertParent ("expectedError");

					currentError.setRuntimeExceptionMessage (buffer.toString ());
				}

				//
				// Unterelemente von expectedError
				//
				else if (isElement (qName, "textShort"))
				{
					assertParent ("expectedError");

					currentError.setTextShort (buffer.toString ());
				}
				else if (isElement (qName, "textLong"))
				{
					assertParent ("expectedError");

					currentError.setTextLong (buffer.toString ());
				}
				else if (isElement (qName, "correctionAdvice"))
				{
					assertParent ("expectedError");

					currentError.setCorrectionAdvice (buffer.toString ());
				}

				else if (isElement (qName, "material"))
				{
					currentMaterialValues = null;
				}
			}

			/// <summary>
			/// SAX may deliver one text node in several chunks, so they are joined rather than
			/// replacing the buffer.
			/// </summary>
			public override void characters (char[] ch, int start, int length)
			{
				buffer.append (ch, start, length);
			}
		}

		public virtual void setName (string name)
		{
			this.name = name;
		}
		public virtual void setPlausiFileName (string plausiFileName)
		{
			this.plausiFileName = plausiFileName;
		}
		public virtual void addTestCase (PlausiTestCase testCase)
		{
			testCases.add (testCase);
		}

		public virtual Iterator getTestCases ()
		{
			return testCases.iterator ();
		}
		public virtual void addFieldValues (FieldValues values)
		{
			fieldValues.add (values);
		}
		/// <summary>
		/// Linear search by id that returns the first match, or null if none matches.
		/// </summary>
		public virtual FieldValues getFieldValues (string name)
		{
			Iterator	it = fieldValues.iterator ();

			while (it.hasNext ())
			{
				FieldValues	values = (FieldValues) it.next ();
				if (values.getId ().Equals (name))
				{
					return values;
				}
			}

			return null;
		}
		public virtual string getName ()
		{
			return name;
		}
		public virtual string getPlausiFileName ()
		{
			return plausiFileName;
		}

		public virtual int getTestCasesCount ()
		{
			return testCases.size ();
		}

		/// <summary>
		/// Returns the first test case whose name equals testName exactly, or null.
		/// </summary>
		public virtual PlausiTestCase getTestCase (string testName)
		{
			Iterator iterator = getTestCases ();
			while (iterator.hasNext ())
			{
				PlausiTestCase	test = (PlausiTestCase) iterator.next ();
				if (test.getName ().Equals (testName))
				{
					return test;
				}
			}

			return null;
		}

		/// <summary>
		/// True as soon as any mapping test case has direction code 1 or 2; other test case types
		/// are skipped.
		/// </summary>
		public virtual bool containsRawMappingTestCase ()
		{
			Iterator iterator = getTestCases ();
			while (iterator.hasNext ())
			{
				PlausiTestCase testCase = (PlausiTestCase) iterator.next ();
				if (testCase is MappingTestCase)
				{
					switch (((MappingTestCase) testCase).getDirection ())
					{
						case 1:
						case 2:
							return true;
					}
				}
			}

			return false;
		}


		/// <summary>
		/// Same scan as containsRawMappingTestCase but for direction codes 3 or 4.
		/// </summary>
		public virtual bool containsDsbMappingTestCase ()
		{
			Iterator iterator = getTestCases ();
			while (iterator.hasNext ())
			{
				PlausiTestCase testCase = (PlausiTestCase) iterator.next ();

				if (testCase is MappingTestCase)
				{
					switch (((MappingTestCase) testCase).getDirection ())
					{
						case 3:
						case 4:
							return true;
					}
				}
			}

			return false;
		}
	}
}
