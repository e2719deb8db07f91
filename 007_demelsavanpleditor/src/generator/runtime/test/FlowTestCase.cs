/*
 * Runs one flow as a test against three back ends: compiled Java plausi code through
 * PlausiInterface.gesamtPlausi, the interpreter on the flow's meta program, and a JavaScript
 * engine loaded with plausilib.js and a generated script. The setters fill in the configuration
 * that the runners read, so they must be called first. Each runner builds a fresh
 * PlausiTestCaseResult and merges the input FieldValues into one field map, skipping null and
 * empty values. It then passes the errors to handlePlausiResult tagged with its code kind and,
 * when enabled, compares the resulting field values with the expected outputs. Its finally block
 * adds the result to the global result, so an exception still yields a recorded failure.
 */
using de.melsavan.pleditor.generator.codegen.java;
using de.melsavan.pleditor.generator.common;
using de.melsavan.pleditor.generator.interpreter;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.parser;
using de.melsavan.pleditor.generator.runtime.plausi;

namespace de.melsavan.pleditor.generator.runtime.test
{
	/**
	 * PlausiTestCase for tests on a specific "plausibilisierungsablauf"
	 */
	internal class FlowTestCase : PlausiTestCase
	{
		/// <summary>
		/// The flow name is handed to PlausiKontext in the Java run and becomes the function name
		/// prg_&lt;escaped name&gt; in the JavaScript run.
		/// </summary>
		private string flow = null;
		private bool featureCheckValueAccessAsString = false;
		/// <summary>
		/// Defaults to 1 and is only used by execute, as the error weight threshold; the
		/// interpreter and JavaScript runs ignore it.
		/// </summary>
		private int errorLevel = 1;
		/// <summary>
		/// Only execute uses these, passing them to the context as an object array in field
		/// iteration order.
		/// </summary>
		private FieldValues initValues = new FieldValues();
		/// <summary>
		/// Lists of FieldValues; when they are merged into one map, a later entry overwrites an
		/// earlier one for the same field.
		/// </summary>
		private java.util.List inputValues = new java.util.ArrayList();
		private java.util.List outputValues = new java.util.ArrayList();
		/// <summary>
		/// Keyed by material name, so adding a second MaterialValues with the same name replaces
		/// the first.
		/// </summary>
		private java.util.Map materialValues = new java.util.HashMap();

		/// <summary>
		/// False by default, so output values are only compared after setCheckOutputValues(true).
		/// </summary>
		private bool checkOutputValuesEnabled;

		public virtual string getFlow()
		{
			return flow;
		}

		/// <summary>
		/// Merges the FieldValues in list order, so later values win, and, unlike the runners,
		/// keeps null and empty values. For example, [{a:"1"}, {a:"2", b:""}] becomes {a:"2",
		/// b:""}.
		/// </summary>
		private java.util.HashMap convertListToMap(java.util.List values)
		{
			java.util.HashMap map = new java.util.HashMap();
			java.util.Iterator it = values.iterator();
			while (it.hasNext())
			{
				FieldValues values2 = (FieldValues) it.next();
				java.util.Iterator itt = values2.getFields();
				while (itt.hasNext())
				{
					string field = (string) itt.next();
					map.put(field, values2.getValue(field));
				}
			}
			return map;
		}

		public virtual int getErrorLevel()
		{
			return errorLevel;
		}

		public virtual java.util.Map getMaterialValues()
		{
			return materialValues;
		}

		public virtual bool isFeatureCheckValueAccessAsString()
		{
			return featureCheckValueAccessAsString;
		}

		public virtual java.util.Iterator getInputValues()
		{
			return inputValues.iterator();
		}

		public virtual FieldValues getInitValue()
		{
			return initValues;
		}

		public virtual bool isCheckOutputValues()
		{
			return checkOutputValuesEnabled;
		}

		/// <summary>
		/// Mutates actualValues: each expected key found there is removed, so whatever is left
		/// afterwards counts as an unexpected field.
		/// </summary>
		private void checkOutputValues(java.util.Map actualValues,
				java.util.Set hiddenFields, PlausiTestCaseResult testCaseResult,
				string codeKind)
		{
			java.util.HashMap expectedValues = getOutputValuesAsMap();
			java.util.Iterator it = expectedValues.keySet().iterator();
			while (it.hasNext())
			{
				string key = (string) it.next();
				// A numeric actual value of any Number type is compared by its string form.
				string value = actualValues.get(key) is java.lang.Number ? ((java.lang.Number) actualValues
						.get(key)).toString()
						: (string) actualValues.get(key);
				string expectedValue = (string) expectedValues.get(key);
				// A null here means the key is absent from the actual values, or present with a
				// null value; both cases get the same failure naming the key.
				if (value != null)
				{
					actualValues.remove(key);
					// A null expected value never equals a non-null actual value, so it is
					// reported as a mismatch carrying both values.
					if (!value.Equals(expectedValue))
					{
						testCaseResult
								.addFailure(new TestFailure(getName(), codeKind,
										7, key,
										10,
										expectedValue, value));
					}
				}
				else
				{
					testCaseResult.addFailure(new TestFailure(getName(), codeKind,
							6, key));
				}
			}
			// Example: with expected {a:"1"} and actual {a:"1", b:"x"}, a is removed above and b
			// is reported here unless hiddenFields contains it.
			java.util.Iterator it2 = actualValues
					.keySet().iterator();
			while (it2.hasNext())
			{
				string key = (string) it2.next();
				// The Java and JavaScript runs pass null, so every leftover key fails; the
				// interpreter passes its dataset's PL variables.
				if (hiddenFields == null || !hiddenFields.contains(key))
				{
					testCaseResult.addFailure(new TestFailure(getName(), codeKind,
							5, key));
				}
			}
		}

		public virtual java.util.HashMap getOutputValuesAsMap()
		{
			return convertListToMap(outputValues);
		}

		public virtual void setFlow(string flow)
		{
			this.flow = flow;
		}

		public virtual void setFeatureCheckValueAccessAsString(
				bool featureCheckValueAccessAsString)
		{
			this.featureCheckValueAccessAsString = featureCheckValueAccessAsString;
		}

		public virtual void setErrorLevel(int errorLevel)
		{
			this.errorLevel = errorLevel;
		}

		public virtual void addInputValues(FieldValues values)
		{
			inputValues.add(values);
		}

		public virtual java.util.HashMap getInputValuesAsMap()
		{
			return convertListToMap(inputValues);
		}

		public virtual void addOutputValues(FieldValues values)
		{
			outputValues.add(values);
		}

		public virtual java.util.Iterator getOutputValues()
		{
			return outputValues.iterator();
		}

		public virtual void addMaterialValues(MaterialValues values)
		{
			materialValues.put(values.getMaterialName(), values);
		}

		public virtual void setCheckOutputValues(bool checkOutputValues)
		{
			this.checkOutputValuesEnabled = checkOutputValues;
		}

		/**
		 * excecutes Java plausi
		 */
		public override void execute(PlausiInterface execution,
				PlausiTestResult globalResult)
		{
			PlausiTestCaseResult testCaseResult = new PlausiTestCaseResult(
					this);
			try
			{
				// A new context per run keeps errors from earlier runs out of this result.
				PlausiKontext plausikontext = new PlausiKontext();
				java.util.HashMap inputValues = new java.util.HashMap();
				plausikontext.setPlausiAblauf(getFlow());
				plausikontext.setFehlerGewichtSchranke(getErrorLevel());
				plausikontext
						.setReferenzDateien(new TestMaterialAccess(getMaterialValues()));
				// Strategy 2 is only set when the feature flag is on; otherwise the context keeps
				// its own default.
				if (isFeatureCheckValueAccessAsString())
				{
					plausikontext
							.setMerkmalsPruefungWertAbfrageStrategie(2);
				}
				java.util.Iterator it = getInputValues();
				while (it.hasNext())
				{
					FieldValues values = (FieldValues) it.next();
					java.util.Iterator fields = values.getFields();
					while (fields.hasNext())
					{
						string field = (string) fields.next();
						string val = values.getValue(field);
						// An empty string is treated as absent, so that field never reaches the
						// dataset and cannot count as an actual value.
						if (val != null && val.Length > 0)
						{
							inputValues.put(field, val);
						}
					}
				}
				FieldValues initValues = getInitValue();
				// Init values are only passed when at least one exists, and in the order getFields
				// yields them.
				if (initValues.getValuesCount() > 0)
				{
					object[] ws = new object[initValues.getValuesCount()];
					java.util.Iterator it2 = initValues.getFields();
					int cnt = 0;
					while (it2.hasNext())
					{
						string key = (string) it2.next();
						ws[cnt++] = initValues.getValue(key);
					}
					plausikontext.setInitWerte(ws);
				}
				// The same inputValues map is later given to checkOutputValues as the actual
				// values.
				SimpleDataset dataset = new SimpleDataset(inputValues);
				// Indexed field names use square brackets, matching getIndicesAsString in the
				// JavaScript run.
				dataset.setIndicesPrefix("[");
				dataset.setIndicesSuffix("]");
				execution.gesamtPlausi(dataset, plausikontext);
				// Copies the errors out of the context by index, because handlePlausiResult takes
				// an array.
				PlausiFehler[] result = new PlausiFehler[plausikontext
						.getAnzahlFehler()];
				for (int cnt = 0; cnt < plausikontext.getAnzahlFehler(); cnt++)
				{
					result[cnt] = plausikontext.getFehler(cnt);
				}
				testCaseResult.handlePlausiResult(result, "Java");
				if (isCheckOutputValues())
				{
					checkOutputValues(inputValues, null, testCaseResult, "Java");
				}
			}
			catch (System.Exception except)
			{
				testCaseResult.addFailure(new TestFailure(getName(), "Java",
						5, except));
			}
			finally
			{
				globalResult.addTestCaseResult(testCaseResult);
			}
		}

		/**
		 * excecutes "custom" plausi (interpreter based)
		 */
		public override void interprete(MetaCustomPlausibilisierung code,
				PlausiTestResult globalResult)
		{
			PlausiTestCaseResult testCaseResult = new PlausiTestCaseResult(
					this);
			try
			{
				MetaMelsavanObjekt metaObject = getMetaObject(code);
				MetaProgram program = Helper.metaStructureFor(
                         getElementMessage(metaObject), getProgramCode(metaObject));
				InterpreterContext interpreterContext = new InterpreterContext();
				interpreterContext
						.setClassificationFactory(new PlausiClassificationFactory(
								code));
				interpreterContext
						.setMaterialNameResolver(new PlausiMaterialNameResolver(
								code));

				// The meta object must be a MetaCustomAblauf; an InvalidCastException here is
				// caught below and recorded as a failure.
				MetaCustomAblauf flow = (MetaCustomAblauf) metaObject;
				// One descriptor factory is shared by the interpreter context and the program
				// factory, so both resolve fields of the same subject area.
				TBFieldDescriptorFactory tbFieldDescriptorFactory = new TBFieldDescriptorFactory(
						flow.getThemenbereich());
				interpreterContext
						.setFieldDescriptorFactory(tbFieldDescriptorFactory);
				interpreterContext.setProgramFactory(new PlausiProgramFactory(
						code, flow.getThemenbereich(), tbFieldDescriptorFactory));

				// Unlike execute, this context gets no flow name, error threshold or init values.
				PlausiKontext plausikontext = new PlausiKontext();
				plausikontext
						.setReferenzDateien(new TestMaterialAccess(getMaterialValues()));
				if (isFeatureCheckValueAccessAsString())
				{
					plausikontext
							.setMerkmalsPruefungWertAbfrageStrategie(2);
				}
				interpreterContext.setPlausiKontext(plausikontext);
				java.util.HashMap inputValues = new java.util.HashMap();
				java.util.Iterator it = getInputValues();
				while (it.hasNext())
				{
					FieldValues values = (FieldValues) it.next();
					java.util.Iterator fields = values.getFields();
					while (fields.hasNext())
					{
						string field = (string) fields.next();
						string val = values.getValue(field);
						if (val != null && val.Length > 0)
						{
							inputValues.put(field, val);
						}
					}
				}
				SimpleDataset dataset = new SimpleDataset(inputValues);
				dataset.setIndicesPrefix("[");
				dataset.setIndicesSuffix("]");
				// The dataset wraps the map that is later compared, as in execute.
				interpreterContext.setSatz(dataset);
				ProgramDescriptor programDescriptor = new ProgramDescriptor(
						program, null, metaObject);
				ProgramInterpreter pi = new ProgramInterpreter();
				pi.execute(programDescriptor, null, interpreterContext);
				testCaseResult.handlePlausiResult(interpreterContext
						.getPlausiErrors(), "Interpreter");
				if (isCheckOutputValues())
				{
					// PL variables of the dataset are passed as hidden fields, so they are not
					// reported as unexpected outputs.
					checkOutputValues(inputValues, dataset.getPlVariables(),
							testCaseResult, "Interpreter");
				}
			}
			catch (System.Exception except)
			{
				testCaseResult.addFailure(new TestFailure(getName(),
						"Interpreter", 5,
						except));
			}
			finally
			{
				globalResult.addTestCaseResult(testCaseResult);
			}
		}

		/**
		 * executes "custom" plausi (javascript based)
		 */
		public override void performJavaScript(MetaCustomPlausibilisierung code,
				java.io.File javaScriptFile, PlausiTestResult globalResult)
		{
			PlausiTestCaseResult testCaseResult = new PlausiTestCaseResult(
					this);
			try
			{
				// If no engine is registered under "JavaScript", engine is null and the first eval
				// throws, which ends as a failure.
				javax.script.ScriptEngineManager factory = new javax.script.ScriptEngineManager();
				javax.script.ScriptEngine engine = factory.getEngineByName("JavaScript");
				java.io.InputStreamReader plausiLibReader = new java.io.InputStreamReader(java.lang.Object.instancehelper_getClass(this)
						.getResourceAsStream(
								"/de/melsavan/pleditor/generator/codegen/js/runtime/plausilib.js"));
				try
				{
					// The library is evaluated before the generated script, and each reader is
					// closed in finally even when eval fails.
					engine.eval(plausiLibReader);
				}
				finally
				{
					plausiLibReader.close();
				}
				java.io.FileReader jsReader = new java.io.FileReader(javaScriptFile);
				try
				{
					engine.eval(jsReader);
				}
				finally
				{
					jsReader.close();
				}
				// values is a global used as a map from field name to string; the helpers defined
				// below read and write it.
				engine.eval("var values = new Array();");
				java.util.Iterator it = getInputValues();
				while (it.hasNext())
				{
					FieldValues values = (FieldValues) it.next();
					java.util.Iterator fields = values.getFields();
					while (fields.hasNext())
					{
						string field = (string) fields.next();
						string val = values.getValue(field);
						if (val != null && val.Length > 0)
						{
							// Both name and value are escaped because they are inserted into
							// single-quoted JavaScript literals.
							engine.eval("values['" + escapeJavaScript(field) + "'] = '" + escapeJavaScript(val) + "';");
						}
					}
				}
				// These helpers are evaluated after the script but before the call, so the script
				// can reference them.
				engine.eval("function getValue(field) {return values[field];}");
				engine
						.eval("function setValue(field, value) {values[field] = value;}");
				// The count of an indexed field is stored under its name plus "#anzahl"; for
				// example, values['x#anzahl'] = '3' yields '3', and 0 when that key is missing.
				engine
						.eval("function getSizeOf(field) {var size = getValue(field + '#anzahl'); return size != null ? size : 0;}");
				engine
						.eval("function getIndicesAsString(indices) {return '[' + indices + ']';}");
				engine.eval("function trace(text) {println(text);}");
				// Example: a flow whose escaped name is F becomes the call prg_F().
				string funCall = "prg_"
						+ StringHelper.getEscapedName(getFlow()) + "()";
				testCaseResult.handlePlausiResult(performJavaScriptPlausi(engine,
						funCall), "JavaScript");
				if (isCheckOutputValues())
				{
					// Collects every key of values, including keys the script added, so new fields
					// show up as unexpected.
					engine.eval("var fields = new Array();");
					engine.eval("for (var field in values) {fields.push(field);}");
					// Looks up each value by name; numbers returned by the engine are turned into
					// strings in checkOutputValues.
					java.lang.Number fieldCnt = (java.lang.Number) engine.eval("fields.length");
					java.util.HashMap newValues = new java.util.HashMap();
					for (int cnt = 0; cnt < fieldCnt.intValue(); cnt++)
					{
						string field = (string) engine.eval("fields[" + cnt
								+ "]");
						newValues.put(field, engine.eval("values['" + escapeJavaScript(field) + "']"));
					}
					checkOutputValues(newValues, null, testCaseResult, "JavaScript");
				}
			}
			catch (System.Exception except)
			{
				testCaseResult.addFailure(new TestFailure(getName(),
						"JavaScript", 5,
						except));
			}
			finally
			{
				globalResult.addTestCaseResult(testCaseResult);
			}
		}

		/// <summary>
		/// Backslashes are doubled first, so the backslashes added for quotes and line breaks are
		/// not doubled again; for example, it's becomes it\'s. A null input is returned unchanged.
		/// </summary>
		private static string escapeJavaScript(string text)
		{
			if (text == null)
			{
				return text;
			}
			return text.Replace("\\", "\\\\").Replace("'", "\\'")
					.Replace("\r", "\\r").Replace("\n", "\\n");
		}
	}
}
