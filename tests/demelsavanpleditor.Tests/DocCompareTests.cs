/*
 * Drives the rule-editor generator on a small spec and a second version of it, read from data/doc
 * under the test output folder, and checks the results by their content. The documentation tests
 * run one DokugenFacade job into a string writer and match XML fragments and summary counts, and
 * the diff tests compare the two spec files through EdtDiffFacade. The complexity and frequency
 * tests resolve complexity on a parsed rule set before reading or moving branch frequencies, and
 * the code-assist test builds symbol scopes and asks for proposals at a caret. The compare tests
 * build value trees over hand-made records; the n-way one is also rendered to PDF and read back
 * with PdfPig. Each test parses its own fresh copy of the spec, so no parsed state is shared
 * between tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using de.melsavan.pleditor.generator.codeassist;
using de.melsavan.pleditor.generator.codegen.analysis.complexity.frequency;
using de.melsavan.pleditor.generator.codegen.analysis.complexity.program;
using de.melsavan.pleditor.generator.codegen.diff;
using de.melsavan.pleditor.generator.codegen.doku;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.data;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.parser;
using UglyToad.PdfPig;
using Xunit;

namespace demelsavanpleditor.Tests
{
    /// <summary>
    /// Documentation and statistics, rule-set diff, complexity figures, code assist, the record
    /// compares and the compare's PDF report, on a small spec (data/doc/Plausi_Person.xml: three
    /// variables, a classification, a topic with two checks and a flow, a record description)
    /// and a second version of it (data/doc/Plausi_Person_v2.xml).
    /// </summary>
    public class DocCompareTests
    {
        /// <summary>
        /// Resolves against AppContext.BaseDirectory, so the spec files must be copied into the
        /// test output folder, not left next to the sources.
        /// </summary>
        private static string SpecFile(string name) => Path.Combine(AppContext.BaseDirectory, "data", "doc", name);

        private static MetaCustomPlausibilisierung Parse(string name = "Plausi_Person.xml")
        {
            // The file is read whole into a java StringReader for the parser, and the cast throws
            // InvalidCastException if the parser returns any other rule-set type.
            return (MetaCustomPlausibilisierung)new IntermediateLanguageParser().parse(new java.io.StringReader(File.ReadAllText(SpecFile(name))));
        }

        // The number in <tag><doc:count>n</doc:count> of a documentation summary.
        private static int Count(string xml, string tag)
        {
            // The pattern needs the bare tag with no attributes, so it finds the summary entry and
            // skips the attributed element entries. If there is no match, Groups[1].Value is empty
            // and int.Parse throws a FormatException, which fails the test.
            return int.Parse(Regex.Match(xml, "<" + tag + ">\\s*<doc:count>(\\d+)</doc:count>").Groups[1].Value);
        }

        /// <summary>
        /// Each call uses a new facade, a freshly parsed spec and its own writer, so the returned
        /// XML holds only what this one job wrote.
        /// </summary>
        private static string Doc(Action<DokugenFacade, MetaPlausibilisierung, java.io.Writer> job)
        {
            java.io.StringWriter writer = new java.io.StringWriter();
            job(new DokugenFacade(), Parse(), writer);
            return writer.toString();
        }

        [Theory]
        [InlineData("all", "<doc:statisticVariableDoc>", "<doc:checkDoc>")]
        [InlineData("statVar", "<doc:statisticVariableDoc>", "<doc:element name=\"Alter\" id=\"Alter\" type=\"statisticVariable\"")]
        [InlineData("field", "<doc:fieldDoc>", "<doc:element name=\"Person.geschlecht\" id=\"geschlecht\" type=\"field\"")]
        [InlineData("check", "<doc:checkDoc>", "<doc:element name=\"P002\" id=\"P002\" type=\"check\"")]
        [InlineData("annotation", "<doc:annotationDoc>", "Alter in ganzen Jahren")]
        [InlineData("classification", "<doc:classificationDoc>", "<doc:classificationElements>")]
        [InlineData("dataSetType", "<doc:dataSetTypeDoc>", "<doc:element name=\"NAME\" id=\"NAME\" type=\"single-field\" name-add-on=\"\">\n")]
        [InlineData("flow", "<doc:flowDoc>", "<doc:condition>alter &gt; 150</doc:condition>")]
        [InlineData("checkDoc", "<doc:checkSpecificationDoc>", "<doc:condition>name = ''</doc:condition>")]
        [InlineData("checkOrder", "<doc:checkOrderDoc>", "<doc:element name=\"P001\" id=\"P001\" type=\"check\"")]
        [InlineData("statVarDoc", "<doc:statisticVariableDoc>", "<doc:displayName>Familienname</doc:displayName>")]
        public void Documentation_EachJob_WritesItsDocumentXml(string job, string block, string content)
        {
            // An unknown job name falls through the switch and writes nothing, so the header
            // assertion below fails for it.
            string xml = Doc((f, p, w) =>
            {
                switch (job)
                {
                    case "all": f.getAndPrintAllAnalysisOnly(p, false, w); break;
                    case "statVar": f.getAndPrintStatVarAnalysisOnly(p, false, w); break;
                    case "field": f.getAndPrintFieldAnalysisOnly(p, false, w); break;
                    case "check": f.getAndPrintCheckAnalysisOnly(p, false, w); break;
                    case "annotation": f.getAndPrintAnnotationAnalysisOnly(p, false, w); break;
                    case "classification": f.getAndPrintClassificationDocOnly(p, false, w, null); break;
                    case "dataSetType": f.getAndPrintDataSetTypeDocOnly(p, false, w); break;
                    case "flow": f.getAndPrintFlowDocOnly(p, false, w, "Standard"); break;
                    case "checkDoc": f.getAndPrintCheckDocOnly(p, false, w, "Standard"); break;
                    case "checkOrder": f.getAndPrintCheckOrderOnly(p, false, w, "Standard"); break;
                    case "statVarDoc": f.getAndPrintStatVarDocOnly(p, false, w); break;
                }
            });
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>", xml);
            Assert.Contains("<doc:documentation xmlns:doc=", xml);
            Assert.Contains(block, xml);
            // Line endings are normalized only for the content check, so the dataSetType
            // expectation written with a bare newline matches whatever line ending the writer
            // used.
            Assert.Contains(content, xml.Replace("\r\n", "\n"));
        }

        [Fact]
        public void CheckAnalysis_CountsChecksByKindAndTheirGaps()
        {
            string xml = Doc((f, p, w) => f.getAndPrintCheckAnalysisOnly(p, false, w));
            Assert.Equal(2, Count(xml, "doc:allChecks"));
            Assert.Equal(1, Count(xml, "doc:errorChecks"));
            Assert.Equal(1, Count(xml, "doc:warningChecks"));
            // P002 has neither a long error text nor a correction hint.
            Assert.Equal(1, Count(xml, "doc:noCorrectionOrErrorTextChecks"));
            // The flow checks both.
            Assert.Equal(0, Count(xml, "doc:notReferencedChecks"));
        }

        [Fact]
        public void AnnotationAnalysis_CountsTheAnnotatedElements()
        {
            string xml = Doc((f, p, w) => f.getAndPrintAnnotationAnalysisOnly(p, false, w));
            Assert.Equal(1, Count(xml, "doc:statisticVariableAnnotations"));
            Assert.Equal(0, Count(xml, "doc:checkAnnotations"));
            // Every documented element is counted, annotated or not: 3 variables, the
            // classification, the topic, 3 fields, 2 checks, the flow, the record description
            // and its mapping.
            Assert.Equal(13, Count(xml, "doc:element"));
        }

        private static DiffResultContainer Diff(DiffConfig config = null)
        {
            // The default argument passes a null config straight to the facade; the first file is
            // always the original spec and the second the v2 spec.
            return EdtDiffFacade.diff(new java.io.File(SpecFile("Plausi_Person.xml")), new java.io.File(SpecFile("Plausi_Person_v2.xml")), config);
        }

        [Theory]
        [InlineData(typeof(DiffResultElementChanged), DiffElement.DT_PRUEFUNG_CHANGED, "Pruefung (Name: P001) geändert ['PL-Spezifikation': 'WENN alter > 150 DANN FEHLER ENDE' => 'WENN alter > 120 DANN FEHLER ENDE']")]
        [InlineData(typeof(DiffResultElementRemoved), DiffElement.DT_PRUEFUNG_REMOVED, "Pruefung wurde entfernt (Name: P002)")]
        [InlineData(typeof(DiffResultElementAdded), DiffElement.DT_PRUEFUNG_ADDED, "Pruefung wurde hinzugefügt (Name: P003)")]
        [InlineData(typeof(DiffResultElementChanged), DiffElement.DT_ABLAUF_CHANGED, "Ablauf (Name: Standard) geändert ['Spezifikation': 'PRUEFE P001 PRUEFE P002' => 'PRUEFE P001 PRUEFE P003']")]
        [InlineData(typeof(DiffResultElementAdded), DiffElement.DT_TBFELD_ADDED, "TBFeld wurde hinzugefügt (Name: ort)")]
        [InlineData(typeof(DiffResultElementAdded), DiffElement.DT_MERKMAL_ADDED, "Merkmal wurde hinzugefügt (Name: Ort)")]
        public void RuleSetDiff_TwoVersions_GivesEachAddedRemovedAndChangedElement(Type kind, int diffType, string description)
        {
            java.util.List results = Diff().getAllDiffResults();
            // The java list is copied out by index. Single throws unless exactly one result
            // carries this description, so a duplicate or missing difference fails here.
            DiffResult result = Enumerable.Range(0, results.size()).Select(i => (DiffResult)results.get(i)).Single(r => r.getDiffDescription() == description);
            Assert.IsType(kind, result);
            Assert.Equal(diffType, result.getDiffType());
            Assert.Equal(DiffResult.CT_STRUCTURE, result.getContextType());
            // The six inline cases name six distinct results, and a total of six means v2 brings
            // no difference beyond them.
            Assert.Equal(6, results.size());
        }

        [Fact]
        public void RuleSetDiff_RenamedRuleSetWithErrorLevel2_StopsAtTheNameDifference()
        {
            // A GUID in the name keeps parallel or repeated runs from sharing the temporary file.
            string renamed = Path.Combine(Path.GetTempPath(), "Plausi_Renamed_" + Guid.NewGuid().ToString("N") + ".xml");
            // Only the rule-set name attribute is rewritten, so apart from the v2 changes the name
            // is the one difference from the original.
            File.WriteAllText(renamed, File.ReadAllText(SpecFile("Plausi_Person_v2.xml")).Replace("name=\"Person\" version", "name=\"Anders\" version"));
            try
            {
                DiffConfig config = new DiffConfig();
                config.EL_PLAUSI_DIFFERS = 2;
                // With EL_PLAUSI_DIFFERS set to 2, the expected result list holds only the name
                // difference and none of the element differences the v2 content would otherwise
                // give.
                java.util.List results = EdtDiffFacade.diff(new java.io.File(SpecFile("Plausi_Person.xml")), new java.io.File(renamed), config).getAllDiffResults();
                Assert.Equal(1, results.size());
                Assert.IsType<DiffResultPlausiDiffers>(results.get(0));
                Assert.Equal(2, config.getErrorLevel((DiffResult)results.get(0)));
                // its type is no element kind's, e.g. not that of an added PL material
                Assert.NotEqual(DiffElement.PL_MATERIAL.getDtAdded(), ((DiffResult)results.get(0)).getDiffType());
            }
            finally
            {
                // The finally block removes the temporary file even when an assertion above
                // throws.
                File.Delete(renamed);
            }
        }

        private sealed class LogStream : java.io.OutputStream
        {
            internal readonly System.Text.StringBuilder Text = new System.Text.StringBuilder();

            /// <summary>
            /// Each byte becomes one char, so multi-byte text would show as separate characters.
            /// This is enough for the ASCII marker the complexity test looks for.
            /// </summary>
            public override void write(int b) => Text.Append((char)b);
        }

        [Fact]
        public void Complexity_ResolvedForTheRules_PricesEachCheckAndTheFlow()
        {
            MetaCustomPlausibilisierung plausi = Parse();
            LogStream log = new LogStream();
            new ProgramComplexityResolver().resolveComplexity(plausi, log);
            MetaCustomThemenbereich topic = (MetaCustomThemenbereich)plausi.rootThemenbereich();
            MetaCustomPruefung p001 = (MetaCustomPruefung)topic.getFromPruefungen(0);
            // WENN (0.5 of the branch) over a comparison of a field with a literal and FEHLER.
            Assert.Equal(0.125, p001.getFunctionalComplexity().doubleValue(), 6);
            // The three-argument Assert.Equal rounds both values to 6 decimal places before
            // comparing.
            Assert.Equal(0.27, ((MetaCustomAblauf)topic.getFromAblaeufe(0)).getFunctionalComplexity().doubleValue(), 6);
            Assert.Contains("<-- Program", log.Text.ToString());
        }

        [Fact]
        public void Frequencies_ExportedAndImported_ComeBackInKeyOrder()
        {
            // The complexity resolution gives every branch its default frequency of 0.5.
            MetaCustomPlausibilisierung plausi = Parse();
            // Frequencies exist only after complexity resolution, so this call must come before
            // the export.
            new ProgramComplexityResolver().resolveComplexity(plausi, new LogStream());
            FrequencyProperties exported = new FrequencyProperties();
            new FrequencyImportExport().exportFrequencyInProperties(plausi, exported);
            // Keys are built from program, rule-set name, check name and branch path, here the
            // DANN branch of the first WENN in P001.
            Assert.Equal("0.5", exported.getProperty("program.Person.P001.WENN1.DANN"));
            exported.setProperty("program.Person.P001.WENN1.DANN", "0.8");

            // The import goes into a second, separately parsed and resolved rule set, so the 0.8
            // can only come from the properties and not from state left on the first.
            MetaCustomPlausibilisierung other = Parse();
            new ProgramComplexityResolver().resolveComplexity(other, new LogStream());
            new FrequencyImportExport().importFrequencyFromProperties(other, exported);
            FrequencyProperties again = new FrequencyProperties();
            new FrequencyImportExport().exportFrequencyInProperties(other, again);

            Assert.Equal("0.8", again.getProperty("program.Person.P001.WENN1.DANN"));
            // Equal sizes show the round trip neither added nor lost a key.
            Assert.Equal(exported.size(), again.size());
            string[] keys = Keys(again);
            // The key order compared is whatever keys() of the exported table yields; it must
            // already be in ordinal order.
            Assert.Equal(keys.OrderBy(k => k, StringComparer.Ordinal).ToArray(), keys);
        }

        /// <summary>
        /// Copies the keys in the order the table's enumeration returns them, so the caller can
        /// check that order.
        /// </summary>
        private static string[] Keys(java.util.Hashtable table)
        {
            var keys = new System.Collections.Generic.List<string>();
            for (java.util.Enumeration e = table.keys(); e.hasMoreElements();)
            {
                keys.Add((string)e.nextElement());
            }
            return keys.ToArray();
        }

        [Theory]
        [InlineData(CodeAssistant.SCOPE_TYPE_PRUEFUNG, "WENN al", "alter - Feld", "name - Feld")]
        [InlineData(CodeAssistant.SCOPE_TYPE_PRUEFUNG, "WENN alter > 1 DANN ", "Summe - Vorlage", "PRUEFE - Schlüsselwort")]
        [InlineData(CodeAssistant.SCOPE_TYPE_PRUEFUNG, "WENN alter > 1 DANN n", "NICHT - Schlüsselwort", "alter - Feld")]
        [InlineData(CodeAssistant.SCOPE_TYPE_WERTEBEREICH, "", "HEUTE() - Funktion (intern)", "alter - Feld")]
        public void CodeAssist_CaretInRuleCode_ProposesSymbolsTemplatesAndKeywords(int scopeType, string source, string proposed, string notProposed)
        {
            java.util.Hashtable scopes = new java.util.Hashtable();
            // createScopes fills the table with one scope per name, and the rule set's scope is
            // looked up under Person.
            new TbScopeBuilder(new GenericSymbolDescriptorFactory()).createScopes(Parse(), scopes);
            // The caret is placed at the end of the source text, so proposals are for the word
            // being typed there.
            CodeAssistantResult result = new CodeAssistant().computeChoices((ScopeImpl)scopes.get("Person"), scopeType, null, source, source.Length);
            string[] choices = Enumerable.Range(0, result.getChoicesCount()).Select(i => result.getChoice(i).toString()).ToArray();
            Assert.Contains(proposed, choices);
            Assert.DoesNotContain(notProposed, choices);
            // The expected offset is where the last space-separated word begins. For "WENN al" it
            // is 7 - 2 = 5; for "WENN alter > 1 DANN " the last split part is empty, so it is 20;
            // for "" it is 0.
            Assert.Equal(source.Length - source.Split(' ').Last().Length, result.getOffset());
        }

        private static DefaultSatzImpl Record(string alter, string name, string geschlecht)
        {
            java.util.HashMap values = new java.util.HashMap();
            values.put("alter", alter);
            values.put("name", name);
            values.put("geschlecht", geschlecht);
            // Values are keyed by the spec's field names and kept as strings, including the
            // classified geschlecht code.
            return new DefaultSatzImpl(values);
        }

        [Fact]
        public void CompareTwoRecords_BuildsTheTreeAndStepsThroughTheDifferences()
        {
            // The two records differ in alter (42 vs 43) and geschlecht (1 vs 2) and agree on
            // name.
            de.melsavan.pleditor.generator.compare.CompareResult result = new de.melsavan.pleditor.generator.compare.SatzInterfaceCompare()
                .compare(Parse(), Record("42", "Meier", "1"), Record("43", "Meier", "2"));
            de.melsavan.pleditor.generator.compare.ComparedNode root = result.getRootNode();
            // The children come in the spec's field order, not in the HashMap's order.
            Assert.Equal(new[] { "alter", "name", "geschlecht" }, Enumerable.Range(0, root.getChildCount()).Select(i => root.getChild(i).toString()));
            Assert.Equal(2, result.getDifferingCount(root));
            de.melsavan.pleditor.generator.compare.ComparedNode first = result.getNextDifferingNode(root);
            de.melsavan.pleditor.generator.compare.ComparedNode second = result.getNextDifferingNode(first);
            Assert.Equal("alter", first.toString());
            Assert.Equal("geschlecht", second.toString());
            // Past the last difference the search comes back to the root; backwards it steps over
            // the equal name.
            Assert.Same(root, result.getNextDifferingNode(second));
            // Stepping backwards from geschlecht skips the equal name and lands on alter.
            Assert.Same(first, result.getPrevDifferingNode(second));
        }

        /// <summary>
        /// The main record is 42, Meier, 1; the first other differs only in alter and the second
        /// only in name.
        /// </summary>
        private static de.melsavan.pleditor.generator.compare2.CompareResult CompareN()
        {
            java.util.ArrayList others = new java.util.ArrayList();
            others.add(Record("43", "Meier", "1"));
            others.add(Record("42", "Schulz", "1"));
            de.melsavan.pleditor.generator.compare2.ComparedNode root = new de.melsavan.pleditor.generator.compare2.Comparator().build(Parse(), Record("42", "Meier", "1"), others);
            return new de.melsavan.pleditor.generator.compare2.CompareResult(root);
        }

        [Fact]
        public void CompareMainRecordWithTwoOthers_BuildsTheTreeAndCountsTheDifferences()
        {
            de.melsavan.pleditor.generator.compare2.CompareResult result = CompareN();
            de.melsavan.pleditor.generator.compare2.ComparedNode root = result.getRootNode();
            Assert.Equal(3, root.getChildCount());
            // Two nodes differ, alter and name; geschlecht is 1 in all three records.
            Assert.Equal(2, result.getDifferingCount(root));
            de.melsavan.pleditor.generator.compare2.ComparedNode alter = root.getChild(0);
            // Compared records are addressed from 1, so index 1 is the first record in others and
            // shows 43.
            Assert.Equal(new[] { "42", "43", "42" }, new[] { alter.getDisplayvalueOfHauptsatz(), alter.getDisplayvalueOfVergleichssatz(1), alter.getDisplayvalueOfVergleichssatz(2) });
            // A classified value shows its short text.
            Assert.Equal("m", root.getChild(2).getDisplayvalueOfHauptsatz());
            Assert.True(alter.hasDifferentValues());
            Assert.False(root.getChild(2).hasDifferentValues());
            // The next differing node after alter is name, the second child.
            Assert.Same(root.getChild(1), result.getNextDifferingNode(alter));
        }

        [Theory]
        [InlineData(true, true)]
        [InlineData(false, false)]
        public void PdfReport_OfTheNWayCompare_HasTitleCountAndMarkedTable(bool portrait, bool toc)
        {
            de.melsavan.pleditor.generator.compare2.pdf.PdfConfig config = new de.melsavan.pleditor.generator.compare2.pdf.PdfConfig();
            config.setTitel("Vergleich Person");
            config.setPortraitPageFormat(portrait);
            config.setGenerateToc(toc);
            config.setFootline("Fusszeile");
            java.io.ByteArrayOutputStream bytes = new java.io.ByteArrayOutputStream();
            // Four column headers are given, the structure column plus the main record and the two
            // others.
            new de.melsavan.pleditor.generator.compare2.pdf.PdfGenerator().generate(bytes, CompareN(), new[] { "Struktur", "Hauptsatz", "Satz 1", "Satz 2" }, config);

            using (PdfDocument pdf = PdfDocument.Open(bytes.toByteArray()))
            {
                var page = pdf.GetPage(1);
                // Page 1 is portrait exactly when it is narrower than it is tall, so the landscape
                // case expects width greater than or equal to height.
                Assert.Equal(portrait, page.Width < page.Height);
                // The words from all pages are joined with single spaces, so a phrase like
                // Vergleich Person only matches if its words come out next to each other.
                string text = string.Join(" ", pdf.GetPages().SelectMany(p => p.GetWords()).Select(w => w.Text));
                // The expected page total is read from the generated document itself, so the
                // footer's "von n" is checked for any page count.
                foreach (string expected in new[] { "Vergleich Person", "2 Unterschiede", "Satz 2", "Schulz", "Fusszeile", "Seite 1", "von " + pdf.NumberOfPages })
                {
                    Assert.Contains(expected, text);
                }
            }
        }
    }
}
