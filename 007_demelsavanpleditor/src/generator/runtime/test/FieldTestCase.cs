/*
 * Runs one field plausibility test case three ways against the same field path and input value:
 * through the Java plausibility interface, through the program interpreter, and through a
 * JavaScript engine. Each of execute, interprete and performJavaScript builds its own
 * PlausiTestCaseResult and passes the errors it gets to handlePlausiResult, tagged with the name
 * of the run. A Java exception becomes a TestFailure, and the finally block always adds the result
 * to the shared PlausiTestResult. The field path may carry bracketed indices, which the Java run
 * shifts by one and the interpreter run rewrites into a hash notation before lookup.
 */
using System;
using IKVM.Runtime;
using de.melsavan.pleditor.generator.codegen.java;
using de.melsavan.pleditor.generator.common;
using de.melsavan.pleditor.generator.interpreter;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.parser;
using de.melsavan.pleditor.generator.runtime.plausi;

namespace de.melsavan.pleditor.generator.runtime.test
{
    internal class FieldTestCase : PlausiTestCase
    {
        // Fields

        private string @field;

        /// <summary>
        /// Input value under test; null or empty means the field gets no value, so the Java run
        /// leaves it out of the dataset and the interpreter sets InvalidValue.
        /// </summary>
        private string value;

        // Methods

        public FieldTestCase()
            : base()
        {
            // Both start null and are read by the three runs only through the getters.
            this.@field = null;
            this.value = null;
        }

        public virtual string getField()
        {
            return this.@field;
        }

        public virtual void setField(string field)
        {
            this.@field = field;
        }

        public virtual void setValue(string value)
        {
            this.value = value;
        }

        public virtual string getValue()
        {
            return this.value;
        }

        public override void execute(PlausiInterface tbInterface, PlausiTestResult testResult)
        {
            // Created before the try so the finally block can report it even when the run fails.
            PlausiTestCaseResult ptcr = new PlausiTestCaseResult(this);

            try
            {
                PlausiKontext kontext = new PlausiKontext();
                // Input map for the dataset, keyed by the field path exactly as set, not by the
                // rewritten path passed to feldPlausi below.
                global::java.util.HashMap inHM = new global::java.util.HashMap();
                string str = this.getValue();

                if (str != null && global::java.lang.String.instancehelper_length(str) > 0)
                {
                    inHM.put(this.getField(), str);
                }

                string str2 = this.getField();

                // Indices are rewritten only when a '[' appears after the first character; a path
                // starting with '[' is passed on unchanged.
                if (global::java.lang.String.instancehelper_indexOf(str2, "[") > 0)
                {
                    global::java.lang.StringBuffer stringBuffer1 = new global::java.lang.StringBuffer();
                    // Example: a.b[0][1] splits into a and b[0][1]; the second part gives b, then
                    // the index text 0][1 split on ][ gives 0 and 1, producing a.b[1][2].
                    string[] string_splitted = global::java.lang.String.instancehelper_split(str2, "\\.");

                    for (int i = 0; i < string_splitted.Length; i++)
                    {
                        if (stringBuffer1.length() > 0)
                        {
                            stringBuffer1.append('.');
                        }

                        // 91 is the character code of '['; a part whose '[' is absent or at
                        // position 0 is copied unchanged.
                        int num = global::java.lang.String.instancehelper_indexOf(string_splitted[i], 91);

                        if (num > 0)
                        {
                            stringBuffer1.append(global::java.lang.String.instancehelper_substring(string_splitted[i], 0, num));
                            // Takes the text between the first '[' and the last character, relying
                            // on the part ending in ']', and splits it at each ][ boundary.
                            string[] string_splitted_indices = global::java.lang.String.instancehelper_split(global::java.lang.String.instancehelper_substring(string_splitted[i], global::java.lang.String.instancehelper_indexOf(string_splitted[i], 91) + 1, global::java.lang.String.instancehelper_length(string_splitted[i]) - 1), "\\]\\[");

                            for (int j = 0; j < string_splitted_indices.Length; j++)
                            {
                                // Shifts each zero-based index to one-based for the Java
                                // interface; a non-numeric index makes parseInt throw, which is
                                // recorded as a failure below.
                                stringBuffer1.append('[').append(global::java.lang.Integer.parseInt(string_splitted_indices[j]) + 1).append(']');
                            }
                        }
                        else
                        {
                            stringBuffer1.append(string_splitted[i]);
                        }
                    }

                    str2 = stringBuffer1.toString();
                }

                SimpleDataset dataset = new SimpleDataset(inHM);
                // Bracket prefix and suffix match the index notation of the rewritten path.
                dataset.setIndicesPrefix("[");
                dataset.setIndicesSuffix("]");
                tbInterface.feldPlausi(str2, dataset, kontext);
                // Copies the errors collected in the context into an array sized by the context's
                // error count.
                PlausiFehler[] fehlerArray = new PlausiFehler[kontext.getAnzahlFehler()];

                for (int i2 = 0; i2 < kontext.getAnzahlFehler(); i2++)
                {
                    fehlerArray[i2] = kontext.getFehler(i2);
                }

                ptcr.handlePlausiResult(fehlerArray, "Java");
            }
            catch (global::System.Exception ex)
            {
                // Only exceptions that map to java.lang.Exception become a failure; anything else
                // is rethrown, after the finally block has recorded the result.
                global::java.lang.Exception ex2 = ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);

                if (ex2 == null)
                {
                    throw;
                }

                ptcr.addFailure(new TestFailure(this.getName(), "Java", 5, ex2));
            }
            finally
            {
                testResult.addTestCaseResult(ptcr);
            }
        }

        public override void interprete(MetaCustomPlausibilisierung meta, PlausiTestResult testResult)
        {
            PlausiTestCaseResult ptcr = new PlausiTestCaseResult(this);

            try
            {
                MetaMelsavanObjekt metaObject = this.getMetaObject(meta);
                MetaProgram metaStructureFor = Helper.metaStructureFor(this.getElementMessage(metaObject), this.getProgramCode(metaObject));
                InterpreterContext context = new InterpreterContext();
                context.setClassificationFactory(new PlausiClassificationFactory(meta));
                // The checked value is exposed to the program under the variable name feld.
                context.declareVariable("feld");
                string str = this.getValue();

                if (str != null && global::java.lang.String.instancehelper_length(str) > 0)
                {
                    context.setVariableValue("feld", ValueFactory.instance().valueFor(str));
                }
                else
                {
                    // A missing or empty value still gives feld a value, InvalidValue, rather than
                    // leaving it unset.
                    context.setVariableValue("feld", InvalidValue.instance());
                }

                string str2 = this.getField();

                // Same path parsing as in execute, but indices keep their written numbers and are
                // appended with '#': a.b[0][1] becomes a.b#0#1, which is then passed to
                // getFieldDescriptor.
                if (global::java.lang.String.instancehelper_indexOf(str2, "[") > 0)
                {
                    global::java.lang.StringBuffer stringBuffer1 = new global::java.lang.StringBuffer();
                    string[] string_splitted = global::java.lang.String.instancehelper_split(str2, "\\.");

                    for (int i = 0; i < string_splitted.Length; i++)
                    {
                        if (stringBuffer1.length() > 0)
                        {
                            stringBuffer1.append('.');
                        }

                        int num = global::java.lang.String.instancehelper_indexOf(string_splitted[i], 91);

                        if (num > 0)
                        {
                            stringBuffer1.append(global::java.lang.String.instancehelper_substring(string_splitted[i], 0, num));
                            string[] string_splitted_indices = global::java.lang.String.instancehelper_split(global::java.lang.String.instancehelper_substring(string_splitted[i], global::java.lang.String.instancehelper_indexOf(string_splitted[i], 91) + 1, global::java.lang.String.instancehelper_length(string_splitted[i]) - 1), "\\]\\[");

                            for (int j = 0; j < string_splitted_indices.Length; j++)
                            {
                                stringBuffer1.append('#').append(string_splitted_indices[j]);
                            }
                        }
                        else
                        {
                            stringBuffer1.append(string_splitted[i]);
                        }
                    }

                    str2 = stringBuffer1.toString();
                }

                TBFieldDescriptorFactory sharedInstance = new TBFieldDescriptorFactory(meta);
                FeldDeskriptorImpl feldDeskriptor = sharedInstance.getFieldDescriptor(str2);
                // Links the program structure built from this object's element message and program
                // code with the descriptor of the referenced field.
                ProgramDescriptor descriptor = new ProgramDescriptor(metaStructureFor, null, metaObject);
                descriptor.setRefField(feldDeskriptor);
                ProgramInterpreter interpreter = new ProgramInterpreter();
                interpreter.execute(descriptor, null, context);
                ptcr.handlePlausiResult(context.getPlausiErrors(), "Interpreter");
            }
            catch (global::System.Exception ex)
            {
                global::java.lang.Exception ex2 = ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);

                if (ex2 == null)
                {
                    throw;
                }

                ptcr.addFailure(new TestFailure(this.getName(), "Interpreter", 5, ex2));
            }
            finally
            {
                testResult.addTestCaseResult(ptcr);
            }
        }

        public override void performJavaScript(MetaCustomPlausibilisierung metaCustomPlausibilisierung, global::java.io.File jsDir, PlausiTestResult testResult)
        {
            PlausiTestCaseResult ptcr = new PlausiTestCaseResult(this);

            try
            {
                global::javax.script.ScriptEngineManager scriptEngineManager = new global::javax.script.ScriptEngineManager();
                // The bundled library script is evaluated first, then the generated script read
                // from the file jsDir, so both share one engine scope.
                global::javax.script.ScriptEngine scriptEngine = scriptEngineManager.getEngineByName("JavaScript");
                global::java.io.Reader reader = new global::java.io.InputStreamReader(global::java.lang.Object.instancehelper_getClass(this)
                    .getResourceAsStream("/de/melsavan/pleditor/generator/codegen/js/runtime/plausilib.js"));

                try
                {
                    scriptEngine.eval(reader);
                }
                finally
                {
                    // Closed even when eval fails.
                    reader.close();
                }

                global::java.io.FileReader fileReader = new global::java.io.FileReader(jsDir);

                try
                {
                    scriptEngine.eval(fileReader);
                }
                finally
                {
                    fileReader.close();
                }

                global::java.lang.StringBuffer sb = new global::java.lang.StringBuffer();
                // Defines getValue so that, whatever field the script asks for, it gets this test
                // case's value as a single-quoted string literal; a null value is appended by
                // StringBuffer as the text null.
                sb.append("function getValue(field) {return '").append(escapeJavaScript(this.getValue())).append("';}");
                scriptEngine.eval(sb.toString());
                MetaMelsavanObjekt metaElement = this.getMetaObject(metaCustomPlausibilisierung);
                // Builds the call prg_Merkmal_<escaped object name>('<field path>'), passing the
                // field path with its original, unshifted indices.
                string str = new global::java.lang.StringBuffer().append("prg_Merkmal_").append(StringHelper.getEscapedName(metaElement.getName())).append("('").append(escapeJavaScript(this.getField())).append("')").toString();
                ptcr.handlePlausiResult(this.performJavaScriptPlausi(scriptEngine, str), "JavaScript");
            }
            catch (global::System.Exception ex)
            {
                global::java.lang.Exception ex2 = ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);

                if (ex2 == null)
                {
                    throw;
                }

                ptcr.addFailure(new TestFailure(this.getName(), "JavaScript", 5, ex2));
            }
            finally
            {
                testResult.addTestCaseResult(ptcr);
            }
        }

        /// <summary>
        /// Escapes backslashes first so the ones added for quotes and line breaks are not doubled;
        /// for example it's becomes it\'s and a line break becomes \n.
        /// </summary>
        private static string escapeJavaScript(string text)
        {
            if (text == null)
            {
                return null;
            }

            return text.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }
    }
}
