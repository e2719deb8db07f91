/*
 * Drives the plausibility generator end to end from an XML spec held in a constant: semantic
 * checks, pretty printing, Java and segment output, mapping programs and the console start. Most
 * tests derive a variant of the spec with string.Replace, parse it into the meta model through the
 * intermediate-language parser and hand it to CodegenFacade. Each generating test writes into its
 * own new temp folder and then reads back the files under de/melsavan/plausi/generated, checking
 * fixed code fragments. The console test starts the CLI assembly in a separate dotnet process and
 * checks its exit code, output text and written files.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using de.melsavan.pleditor.generator.codegen.java;
using de.melsavan.pleditor.generator.codegen.mapping;
using de.melsavan.pleditor.generator.codegen.mapping.structure;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.codegen.pl;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.parser;
using Xunit;

namespace demelsavanpleditor.Tests
{
    /// <summary>
    /// Semantic check, PL pretty-printer and Java code generator on a small spec: one statistic variable, one topic with
    /// its field, a variable, a sub-topic field, a check and a flow, a raw data set and a record description with their mappings.
    /// </summary>
    public class CodegenTests
    {
        /// <summary>
        /// The spec name "Map" gives every generated name its suffix, such as Plausi_Map and
        /// RAW_TO_TB_Map. The raw-mapping name and the record-description mapping name point at the
        /// two mapping elements, and the topic Person reaches topic Adresse through the field
        /// adresse.
        /// </summary>
        private const string Spec = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<edt:plausibility xmlns:edt=""http://www.almetix.de/pl-editor"" name=""Map"" version=""1.0"" tb-name=""Person""
    raw-set-name=""Rohdaten"" raw-mapping-name=""RawMap"" dsb-name=""Lieferung"" mapping-name=""DsbMap"">
  <edt:specifications>
    <edt:statisticVariable name=""Alter"" type=""integer"" length=""3""><edt:values></edt:values></edt:statisticVariable>
    <edt:topic name=""Person"">
      <edt:field name=""alter"" type=""statisticVariable"" class=""Alter""/>
      <edt:variable name=""zaehler"" type=""integer"" length=""3""/>
      <edt:field name=""adresse"" type=""topic"" class=""Adresse""/>
      <edt:check name=""P001"" type=""mandatory"" method-id=""1"" correction-id=""1"" error-weight=""5"">
        <edt:code>WENN zaehler &gt; 150 DANN FEHLER ENDE</edt:code>
        <edt:errorShort>Zaehler zu hoch</edt:errorShort>
      </edt:check>
      <edt:check name=""P002"" type=""optional"" method-id=""1"" correction-id=""1"">
        <edt:code>zaehler := zaehler + 1</edt:code>
      </edt:check>
      <edt:flow name=""Standard"">
        <edt:code>PRUEFE P001</edt:code>
      </edt:flow>
    </edt:topic>
    <edt:topic name=""Adresse"">
      <edt:variable name=""ort"" type=""string"" length=""20""/>
    </edt:topic>
    <edt:rawDataSet name=""Rohdaten"">
      <edt:rawSet name=""Satz1"">
        <edt:rawField name=""ALTER"" type=""string""/>
      </edt:rawSet>
    </edt:rawDataSet>
    <edt:mapping name=""RawMap"" source=""Person"" target=""Rohdaten"" type=""virtual""/>
    <ssp:dataSetType xmlns:ssp=""http://www.destatis.de/schema/datml-ssp/1.0"" name=""Lieferung"">
      <ssp:recordType name=""Satz1"" length=""10"">
        <ssp:fieldType name=""ALTER"">
          <ssp:location absolute-offset=""1"" length=""3""/>
          <ssp:genericDataType name=""Alpha""/>
        </ssp:fieldType>
      </ssp:recordType>
      <ssp:recordHeaderType name=""Kopf"" length=""10""/>
      <ssp:recordType name=""Satz2"" length=""10"">
        <ssp:fieldType name=""ORT"">
          <ssp:location absolute-offset=""4"" length=""5""/>
          <ssp:genericDataType name=""Alpha""/>
        </ssp:fieldType>
      </ssp:recordType>
    </ssp:dataSetType>
    <edt:mapping name=""DsbMap"" source=""Person"" target=""Lieferung""/>
  </edt:specifications>
</edt:plausibility>";

        /// <summary>
        /// This text must match the code of check P001 inside Spec character for character,
        /// including the &amp;gt; escape; otherwise the Replace calls leave Spec unchanged and the
        /// faulty-rule tests would not see the rule they name.
        /// </summary>
        private const string Rule = "WENN zaehler &gt; 150 DANN FEHLER ENDE";

        /// <summary>
        /// The parser reads from a java.io reader, so the string is wrapped in a
        /// java.io.StringReader; the result is cast to the plausibility meta type the facade
        /// expects.
        /// </summary>
        private static MetaPlausibilisierung Parse(string spec)
        {
            return (MetaPlausibilisierung)new IntermediateLanguageParser().parse(new java.io.StringReader(spec));
        }

        /// <summary>
        /// The test passes only because semanticCheck returns without throwing; there is no
        /// assertion.
        /// </summary>
        [Fact]
        public void SemanticCheck_SoundSpec_PassesWithoutMessages()
        {
            new CodegenFacade().semanticCheck(Parse(Spec));
        }

        /// <summary>
        /// Each row swaps the code of P001 for a faulty rule: an undefined name, a text operand in
        /// arithmetic, a non-boolean condition and a variable declared twice.
        /// </summary>
        [Theory]
        [InlineData("WENN unbekannt &gt; 1 DANN FEHLER ENDE", "Fehler (Prüfung P001): Identifikator 'unbekannt' ist nicht in diesem Gueltigkeitsbereich definiert")]
        [InlineData("WENN zaehler + 'x' &gt; 1 DANN FEHLER ENDE", "Zweiter Operand ist nicht numerisch")]
        [InlineData("WENN 5 DANN FEHLER ENDE", "Die WENN-Bedingung ergibt keinen boolschen Wert")]
        [InlineData("VAR x VAR x WENN zaehler &gt; 1 DANN FEHLER ENDE", "x ist in diesem Geltungsbereich bereits definiert")]
        public void SemanticCheck_FaultyRule_NamesTheFault(string rule, string expected)
        {
            // The substituted rule lives in check P001, which is why the first expected message
            // names that check.
            CodegenException e = Assert.Throws<CodegenException>(() => new CodegenFacade().semanticCheck(Parse(Spec.Replace(Rule, rule))));
            Assert.True(e.hasErrors());
            Assert.Contains(expected, e.errorsAsText());
        }

        /// <summary>
        /// Each row pairs one-line rule code with the expected layout: one statement per line,
        /// three blanks of indent per nesting level, and DANN, SONST and ENDE on their own lines.
        /// </summary>
        [Theory]
        [InlineData("VAR summe, i summe := 0 i := 1 WIEDERHOLE SOLANGE i < 10 WENN i > 5 UND i < 9 DANN summe := summe + i * 2 SONST summe := summe - 1 ENDE "
            + "i := i + 1 ENDE WENN summe > 100 ODER NICHT summe = 3 DANN FEHLER 2 ENDE",
            "VAR summe, i\nsumme := 0\ni := 1\nWIEDERHOLE SOLANGE i < 10\n   WENN i > 5 UND i < 9 DANN\n      summe := summe + i * 2\n   SONST\n"
            + "      summe := summe - 1\n   ENDE\n   i := i + 1\nENDE\nWENN summe > 100 ODER NICHT summe = 3 DANN\n   FEHLER 2\nENDE")]
        [InlineData("WENN feld /= LEER DANN WENN &WERTLAENGE(feld) > 3 DANN FEHLER 3 ENDE ENDE WENN NICHT feld HAT TYP GANZZAHL DANN FEHLER 2 ENDE "
            + "WENN NICHT feld IN {1, 2, 5} DANN FEHLER 4 ENDE PRUEFE P001",
            "WENN feld /= LEER DANN\n   WENN &WERTLAENGE(feld) > 3 DANN\n      FEHLER 3\n   ENDE\nENDE\nWENN NICHT feld HAT TYP GANZZAHL DANN\n   FEHLER 2\nENDE\n"
            + "WENN NICHT feld IN {1, 2, 5} DANN\n   FEHLER 4\nENDE\nPRUEFE P001")]
        public void PrettyPrinter_PrintsRuleCode_ThatParsesBackToTheSameText(string code, string expected)
        {
            // Helper.metaStructureFor turns rule code into the meta structure the printer walks.
            string printed = new PrettyPrinter().generate(Helper.metaStructureFor(code));
            // Line endings are normalised to \n so the expected strings hold on any platform.
            Assert.Equal(expected, printed.Replace("\r\n", "\n"));
            // Printing the printed text again must give the identical output, so the layout
            // survives a parse and print round trip.
            Assert.Equal(printed, new PrettyPrinter().generate(Helper.metaStructureFor(printed)));
        }

        /// <summary>
        /// The two flags choose whether record-description classes and raw-data classes are
        /// generated as well; a spec variant can be passed in place of Spec.
        /// </summary>
        private static string Generate(bool dsb, bool raw, string spec = Spec)
        {
            // A new GUID folder per call keeps tests that run in parallel from reading each
            // other's output.
            string dir = Path.Combine(Path.GetTempPath(), "pleditor-codegen-" + System.Guid.NewGuid().ToString("N"));
            new CodegenFacade().generate(Parse(spec), dir, dsb, raw);
            // The facade writes Java files into package folders below the target, so the test
            // returns the package folder, not the target.
            return Path.Combine(dir, "de", "melsavan", "plausi", "generated");
        }

        [Fact]
        public void Generate_WritesRuleClassWithTopicCheckFlowAndErrorFactory()
        {
            string dir = Generate(false, false);
            // Without mapping flags exactly two files appear; the ordinal sort makes the
            // comparison independent of the order Directory.GetFiles returns.
            Assert.Equal(new[] { "Plausi_Map.java", "Plausi_Map_Descriptor.data" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(f => f, System.StringComparer.Ordinal));
            string java = File.ReadAllText(Path.Combine(dir, "Plausi_Map.java"));
            Assert.Contains("public class Plausi_Map extends BasePlausi", java);
            Assert.Contains("public class TB_Person extends TopicField", java);
            Assert.Contains("public transient GlobalVariable zaehler;", java);
            Assert.Contains("public transient FeatureVariable alter;", java);
            Assert.Contains("public Value prg_Merkmal_Alter(PlausiRuntimeContext context, Variable aFeld)", java);
            Assert.Contains("if (\"Alter\".equals(key))", java);
            Assert.Contains("public transient TB_Adresse adresse;", java);
            Assert.Contains("public class TB_Adresse extends TopicField", java);
            Assert.Contains("public transient GlobalVariable ort;", java);
            Assert.Contains("public Value prg_P001(PlausiRuntimeContext context)", java);
            // The number after __NUM_LIT_ is chosen by the generator, so only the prefix of the
            // literal field is matched.
            Assert.Contains("if(OperatorLib.gt(context, zaehler.get(context), __NUM_LIT_", java);
            Assert.Contains("protected void fehler_P001(PlausiRuntimeContext context, int errorNum, Throwable thr)", java);
            Assert.Contains("public void prg_Standard(PlausiRuntimeContext context)", java);
            Assert.Contains("prg_P001(context);", java);
            // This is check P002's code zaehler := zaehler + 1, written as a get, a plus and a set
            // on the variable.
            Assert.Contains("zaehler.set(context, (OperatorLib.plus(context, zaehler.get(context), __NUM_LIT_", java);
            Assert.Contains("fehler.setFehlerArt(2);", java);
            Assert.Contains("if (\"P001\".equals(key))", java);
            // The weight 5 and the short text in the next line come from the error-weight and
            // errorShort of P001 in Spec.
            Assert.Contains("fehler.setFehlerGewicht(5);", java);
            Assert.Contains("fehler.setFehlertextKurz(\"Zaehler zu hoch\");", java);
            Assert.Contains("ids.add(\"#P001\");", java);
        }

        /// <summary>
        /// Limiting each segment to one element makes even this small spec overflow, so literals
        /// and code must move into segment classes.
        /// </summary>
        [Fact]
        public void Generate_SmallSegments_MovesLiteralsAndCodeIntoSegmentClasses()
        {
            string dir = Path.Combine(Path.GetTempPath(), "pleditor-segments-" + System.Guid.NewGuid().ToString("N"));
            // A DefaultCodegenContext is built by hand so its segment limits can be changed before
            // generating.
            var context = new DefaultCodegenContext(Parse(Spec), dir);
            // The loop bound is the length of the default limit table, so every segment kind gets
            // the limit 1.
            for (int kind = 0; kind < Settings.DEFAULT_MAX_ELEMENTS_IN_SEGMENT.Length; kind++)
            {
                context.setMaxElementsInSegment(kind, 1);
            }
            new CodegenFacade().generate(context);
            string generated = Path.Combine(dir, "de", "melsavan", "plausi", "generated");
            // The main class must reach its literals through a segment class, as in
            // Plausi_Map_Segment1.__NUM_LIT_3.
            Assert.Matches(@"Plausi_Map_Segment\d+\.__NUM_LIT_\d+", File.ReadAllText(Path.Combine(generated, "Plausi_Map.java")));
            Assert.Contains(Directory.GetFiles(generated, "Plausi_Map_Segment*.java"), f => File.ReadAllText(f).Contains("public static final NumberValue __NUM_LIT_"));
        }

        /// <summary>
        /// Each row turns on one flag and names the data class, both mapping classes and a member
        /// the data class must contain.
        /// </summary>
        [Theory]
        [InlineData(false, true, "RAW_Plausi_Map.java", "RAW_TO_TB_Map.java", "TB_TO_RAW_Map.java", "this.Gruppe=new TopicArray(new int[]{-1},new RAW_Satz1_Gruppe(")]
        [InlineData(true, false, "DSB_Plausi_Map.java", "DSB_TO_TB_Map.java", "TB_TO_DSB_Map.java", "public static class DSB_Satz2 extends TopicField")]
        public void Generate_MappingFlag_WritesDataAndMappingClasses(bool dsb, bool raw, string data, string toTopic, string fromTopic, string member)
        {
            // A field group Gruppe holding ORT is added to raw set Satz1 so the raw data class
            // gets a TopicArray member; the quotes in the search text must match the spec's
            // attribute text exactly.
            string dir = Generate(dsb, raw, Spec.Replace("<edt:rawField name=\"ALTER\" type=\"string\"/>",
                "<edt:rawField name=\"ALTER\" type=\"string\"/><edt:rawFieldGroup name=\"Gruppe\" type=\"G\"><edt:rawField name=\"ORT\" type=\"string\"/></edt:rawFieldGroup>"));
            // Five files: the rule class, its descriptor, the data class and the two mapping
            // classes.
            Assert.Equal(5, Directory.GetFiles(dir).Length);
            Assert.Contains(member, File.ReadAllText(Path.Combine(dir, data)));
            // The class name expected in the file is the file name without its extension.
            Assert.Contains("public class " + Path.GetFileNameWithoutExtension(toTopic) + " extends MappingBase", File.ReadAllText(Path.Combine(dir, toTopic)));
            Assert.Contains("public void prg_map(PlausiRuntimeContext context)", File.ReadAllText(Path.Combine(dir, fromTopic)));
        }
        /// <summary>
        /// The RAW_TO_TB row reads the raw field into the topic field through index variable
        /// Q_Satz1, while the TB_TO_RAW row writes the other way through Z_Satz1; both set the
        /// index to 1.
        /// </summary>
        [Theory]
        [InlineData(Mapping.RAW_TO_TB, "VAR Q_Satz1\nQ_Satz1 := 1\nadresse := Satz1[Q_Satz1].ALTER\n")]
        [InlineData(Mapping.TB_TO_RAW, "VAR Z_Satz1\nZ_Satz1 := 1\nSatz1[Z_Satz1].ALTER := adresse\n")]
        public void MappingPrograms_WriteTheBindingOfTheRawMapping(int direction, string expected)
        {
            // Only the raw mapping carries type="virtual", so this Replace adds a binding adresse
            // to Satz1.ALTER to that mapping alone and turns its self-closing tag into an open
            // one.
            var plausi = (MetaCustomPlausibilisierung)Parse(Spec.Replace(@"type=""virtual""/>", @"type=""virtual""><edt:binding type=""field"">
                <edt:sourceField id=""adresse"">adresse</edt:sourceField><edt:recordField id=""Satz1"">Satz1</edt:recordField>
                <edt:targetField id=""ALTER"">ALTER</edt:targetField></edt:binding></edt:mapping>"));
            string program = new MappingProgramGenerator().createMappingProgram(new MappingMeta(direction, (MetaCustomMapping)plausi.getRawMapping()));
            Assert.Equal(expected, program.Replace("\r\n", "\n"));
#pragma warning disable 618
            // Warning 618 (use of an obsolete member) is switched off around the call to the older
            // generator, which must return the very same program text.
            Assert.Equal(program, new MappingProgramCodeGenerator().createMappingProgram(plausi, direction));
#pragma warning restore 618
        }

        /// <summary>
        /// Each row gives the start class, the kind of input, the expected exit code and a fragment
        /// of the console output.
        /// </summary>
        [Theory]
        [InlineData("GeneratorInvocation", "folder", 0, "Parsen der Eingabe-Datei")]
        [InlineData("GeneratorInvocation", "empty", 0, "Keine EDT-D")]
        [InlineData("GeneratorInvocation", "faulty", 1, "sind Fehler/Warnungen aufgetreten:")]
        [InlineData("JavaGenerator", "faulty", 4, "Fehler bei der Pruefung:")]
        [InlineData("JavaGenerator", "broken", 5, "Fehlerhafter Aufbau der Elemente:")]
        public void ConsoleStart_GeneratesOrReports(string start, string input, int exitCode, string output)
        {
            string dir = Path.Combine(Path.GetTempPath(), "pleditor-invocation-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "in"));
            // For "empty" the in folder exists but holds no spec file.
            if (input != "empty")
            {
                // "faulty" uses an undefined name in P001; "broken" removes the root's name
                // attribute, which the leading blank keeps from matching RawMap or DsbMap.
                File.WriteAllText(Path.Combine(dir, "in", "Plausi_Map.xml"), input == "faulty" ? Spec.Replace(Rule, "WENN unbekannt &gt; 1 DANN FEHLER ENDE")
                    : input == "broken" ? Spec.Replace(" name=\"Map\"", "") : Spec);
            }
            var info = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
            // JavaGenerator is given the spec file itself, GeneratorInvocation the folder that
            // holds it.
            string input0 = start == "JavaGenerator" ? Path.Combine(dir, "in", "Plausi_Map.xml") : Path.Combine(dir, "in");
            // ArgumentList passes each argument on its own, so blanks in the temp path need no
            // quoting; -rawmapping asks for the raw mapping classes.
            foreach (string arg in new[] { Path.Combine(System.AppContext.BaseDirectory, "demelsavanpleditor.Cli.dll"), start, input0, Path.Combine(dir, "out"), "-rawmapping" })
            {
                info.ArgumentList.Add(arg);
            }
            using Process process = Process.Start(info);
            // Standard output is read to its end before standard error, and both are joined so the
            // fragment can appear in either.
            string text = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
            process.WaitForExit();
            Assert.Equal(exitCode, process.ExitCode);
            Assert.Contains(output, text);
            // Only the "folder" run on a sound spec writes the raw mapping class; every failing
            // run must leave it absent.
            Assert.Equal(input == "folder", File.Exists(Path.Combine(dir, "out", "de", "melsavan", "plausi", "generated", "RAW_TO_TB_Map.java")));
        }
    }
}
