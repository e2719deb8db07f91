namespace de.melsavan.pleditor.generator.runtime.test {

	using java.util;
	using File = java.io.File;

	using FMap = de.melsavan.pleditor.generator.codegen.mapping.structure.Mapping;
	using MappingProgramCodeGenerator = de.melsavan.pleditor.generator.codegen.mapping.MappingProgramCodeGenerator;
	using MappingProgramGenerator = de.melsavan.pleditor.generator.codegen.mapping.MappingProgramGenerator;
	using MappingMeta = de.melsavan.pleditor.generator.codegen.mapping.structure.MappingMeta;
	using InterpreterContext = de.melsavan.pleditor.generator.interpreter.InterpreterContext;
	using ProgramInterpreter = de.melsavan.pleditor.generator.interpreter.ProgramInterpreter;
	using SimpleDataset = de.melsavan.pleditor.generator.interpreter.SimpleDataset;
	using Helper = de.melsavan.pleditor.generator.parser.Helper;
	using MetaCustomMapping = de.melsavan.pleditor.generator.meta.MetaCustomMapping;
	using MetaCustomPlausibilisierung = de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung;
	using MetaPlausibilisierung = de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung;
	using MappingFactory = de.melsavan.pleditor.generator.runtime.mapping.MappingFactory;
	using MappingInterface = de.melsavan.pleditor.generator.runtime.mapping.MappingInterface;
	using SplittetSatzImpl = de.melsavan.pleditor.generator.runtime.mapping.SplittetSatzImpl;
	using PlausiInterface = de.melsavan.pleditor.generator.runtime.plausi.PlausiInterface;


	/// <summary>
	/// TestCase for automatic TB &lt;=> RAW data  mapping
	/// 
	/// <br>
	/// 
	/// The direction of this test case has to be be set to <c>RAW_TO_TB</c>, <c>TB_TO_RAW</c>,
	/// <c>DSB_TO_TB</c> or <c>TB_TO_DSB</c>
	/// </summary>
	internal class MappingTestCase : PlausiTestCase {
		/// <summary>
		/// 0 means unset; setDirection stores 1 to 4.
		/// </summary>
		private int direction = 0;

		/// <summary>
		/// The level (severity) of the TestFailures
		/// 
		/// </summary>
		private int errorLevel = 1;
		private List inputValues;
		private List outputValues;

		private bool testDeprecatedMapping = false;

		/// <summary>
		/// Constructor
		/// </summary>
		public MappingTestCase() : base() {
			inputValues = new ArrayList();
			outputValues = new ArrayList();
		}


		/// <summary>
		/// An unrecognised string leaves the direction unchanged, and a null string throws.
		/// </summary>
		public virtual void setDirection(string s) {
			if (s.Equals("RAW_TO_TB")) {
				direction = 1;
			} else if (s.Equals("TB_TO_RAW")) {
				direction = 2;
			} else if (s.Equals("DSB_TO_TB")) {
				direction = 3;
			} else if (s.Equals("TB_TO_DSB")) {
				direction = 4;
			}
		}

		public virtual void setTestDeprecatedMapping(bool b) {
			int toInt = b ? 1 : 0;
			testDeprecatedMapping = toInt != 0;
		}

		/// <summary>
		/// Add an input value
		/// </summary>
		/// <param name="value"> the value set </param>
		public virtual void addInputValue(FieldValues value) {
			inputValues.add(value);
		}

		/// <summary>
		/// Add an output value
		/// </summary>
		/// <param name="value"> the value set </param>
		public virtual void addOutputValue(FieldValues value) {
			outputValues.add(value);
		}

		public virtual int getDirection() {
			return direction;
		}


		/// <summary>
		/// Fields are merged across all value sets. When a key occurs twice, the later set wins,
		/// and an empty list gives an empty map.
		/// </summary>
		private HashMap convertListToMap(List values) {
			HashMap map = new HashMap();
			for (Iterator i = values.iterator(); i.hasNext();) {
				FieldValues fv = (FieldValues) i.next();
				for (Iterator j = fv.getFields(); j.hasNext();) {
					string key = (string) j.next();
					map.put(key, fv.getValue(key));
				}
			}
			return map;
		}

		public virtual HashMap getInputValuesAsMap() {
			return convertListToMap(inputValues);
		}

		/// <summary>
		/// Processes the output HashMap from the <seealso cref="MappingInterface"/> or
		/// <seealso cref="ProgramInterpreter"/> and adds possible <seealso cref="TestFailure"/>s to the
		/// result
		/// </summary>
		/// <param name="values"> the result from mapping or interpretation)
		/// </param>
		/// <param name="result"> the TestCaseResult for recording the failures </param>
		/// <param name="phase"> Java or Interpreter - to help the developer </param>
		private void handleMapping(Map values, PlausiTestCaseResult result, string phase) {
			// Every expected field is checked. A field mapped to null or not mapped at all is
			// reported with code 6, and a differing value with code 7.
			HashMap outputMap = getOutputValuesAsMap();
			for (Iterator it = outputMap.keySet().iterator(); it.hasNext();) {
				string currentKey = (string) it.next();
				string mappedValue = (string) values.get(currentKey);
				string compareValue = (string) outputMap.get(currentKey);
				if (null != mappedValue) {
					// Removing matched keys leaves only fields the mapping produced without an
					// expected value, and the loop below reports each of those with code 5. The
					// caller's map is changed by this.
					values.remove(currentKey);
					if (!mappedValue.Equals(compareValue)) {
						result.addFailure(new TestFailure(getName(), phase, 7, currentKey, 10, compareValue, mappedValue));
					}
				} else {
					result.addFailure(new TestFailure(getName(), phase, 6, currentKey));
				}
			}
			for (Iterator it = values.keySet().iterator(); it.hasNext();) {
				result.addFailure(new TestFailure(getName(), phase, 5, (string) it.next()));
			}
		}

		public virtual bool isTestDeprecatedMapping() {
			return testDeprecatedMapping;
		}

		/// <summary>
		/// Returns the direction code used by the interpreter
		/// </summary>
		/// <returns> either 100, 101, 102 or 103 </returns>
		private int getInterpreterDirection() {
			int direction = 0;
			switch (getDirection()) {
			case 3:
				direction = 102;
				break;
			case 4:
				direction = 103;
				break;
			case 1:
				direction = 100;
				break;
			case 2:
				direction = 101;
				break;
			}
			return direction;
		}

		/// <summary>
		/// Maps the values using the <seealso cref="ProgramInterpreter"/>
		/// </summary>
		/// <param name="program"> the mapping class </param>
		/// <param name="rawFields"> the input properties </param>
		/// <param name="tbFields"> the output (empty) properties </param>
		private void map(string program, Map rawFields, Map tbFields) {
			InterpreterContext ctx = buildInterpreterContext(rawFields, tbFields);
			ProgramInterpreter interpreter = new ProgramInterpreter();
			interpreter.execute(Helper.metaStructureFor(program), ctx);
		}

		/// <summary>
		/// 
		/// Both input and output are instances of <seealso cref="SimpleDataset"/>
		/// </summary>
		/// <param name="rawFields"> </param>
		/// <param name="tbFields"> </param>
		/// <returns> the context </returns>
		private InterpreterContext buildInterpreterContext(Map rawFields, Map tbFields) {
			InterpreterContext ctx = new InterpreterContext();
			ctx.setCheckArrayIndices(false);
			SimpleDataset rawSet = new SimpleDataset(rawFields);
			// Brackets delimit indices in both datasets, the same as in execute, so indexed field
			// names compare alike in the Java and Interpreter runs.
			rawSet.setIndicesPrefix("[");
			rawSet.setIndicesSuffix("]");
			SimpleDataset tbSet = new SimpleDataset(tbFields);
			tbSet.setIndicesPrefix("[");
			tbSet.setIndicesSuffix("]");
			ctx.setSatz(new SplittetSatzImpl(rawSet, tbSet));
			return ctx;
		}

		public virtual HashMap getOutputValuesAsMap() {
			return convertListToMap(outputValues);
		}

		public virtual int getErrorLevel() {
			return errorLevel;
		}

		public virtual void setErrorLevel(int level) {
			errorLevel = level;
		}

		public virtual List getInputValues() {
			return inputValues;
		}

		public virtual List getOutputValues() {
			return outputValues;
		}

		public override void execute(PlausiInterface plausi, PlausiTestResult result) {
			PlausiTestCaseResult tcResult = new PlausiTestCaseResult(this);
			try {
				MappingInterface mapping = (new MappingFactory()).createMapping(plausi.getPlausiName(), getDirection(), java.lang.Object.instancehelper_getClass(plausi).getClassLoader());
				// If no mapping class exists, nothing is compared and an empty result is still
				// recorded.
				if (null != mapping) {
					SimpleDataset input = new SimpleDataset(getInputValuesAsMap());
					input.setIndicesPrefix("[");
					input.setIndicesSuffix("]");
					HashMap outMap = new HashMap();
					SimpleDataset output = new SimpleDataset(outMap);
					output.setIndicesPrefix("[");
					output.setIndicesSuffix("]");
					mapping.map(input, output);
					handleMapping(outMap, tcResult, "Java");
				}
			} catch (System.Exception ex) {
				// Any exception, including one during comparison, is recorded as a single code 5
				// failure.
				tcResult.addFailure(new TestFailure(getName(), "Java", 5, ex));
			} finally {
				// The result is added whether or not the run failed.
				result.addTestCaseResult(tcResult);
			}
		}

		public override void interprete(MetaCustomPlausibilisierung plausi, PlausiTestResult result) {
			PlausiTestCaseResult tcResult = new PlausiTestCaseResult(this);
			try {
				MetaCustomMapping customMapping = null;
				for (Iterator it = plausi.getMappings(); it.hasNext();) {
					MetaCustomMapping mapping = (MetaCustomMapping) it.next();
					// Only the first mapping on the plausi's root Themenbereich that fits the
					// direction is used. DSB directions need a DSB, raw directions a raw data set,
					// and direction 0 matches none.
					if (mapping.getThemenbereich() == plausi.rootThemenbereich()) {
						if (getDirection() == 3 || getDirection() == 4) {
							if (mapping.getDSB() == null) {
								continue;
							}
							customMapping = mapping;
							break;
						} else if (getDirection() == 1 || getDirection() == 2) {
							if (mapping.getRawDataSet() != null) {
								customMapping = mapping;
								break;
							}
						}
					}
				}
				HashMap input = null;
				HashMap output = new HashMap();
				// Input is built only if at least one interpreter run follows. Both runs then
				// receive the same input map.
				if (null != customMapping || isTestDeprecatedMapping()) {
					input = getInputValuesAsMap();
				}
				if (null != customMapping) {
					FMap mappingMeta = new MappingMeta(getInterpreterDirection(), customMapping);
					string program = (new MappingProgramGenerator()).createMappingProgram(mappingMeta);
					map(program, input, output);
					handleMapping(output, tcResult, "Interpreter");
				}
				if (isTestDeprecatedMapping()) {
					string program = (new MappingProgramCodeGenerator()).createMappingProgram(plausi, getInterpreterDirection());
					// A fresh output map keeps the deprecated run's results apart from the
					// custom-mapping run, whose map handleMapping has already emptied of matched
					// keys.
					output = new HashMap();
					map(program, input, output);
					handleMapping(output, tcResult, "Interpreter");
				}
			} catch (System.Exception ex) {
				// This also catches failures of the deprecated run, which are then recorded under
				// the same phase.
				tcResult.addFailure(new TestFailure(getName(), "Interpreter", 5, ex));
			} finally {
				result.addTestCaseResult(tcResult);
			}
		}

		public override void performJavaScript(MetaCustomPlausibilisierung map, File projectDir, PlausiTestResult result) {
		}
	}
}
