// The C++ and JavaScript generators and the JavaScript test performer, run on the
// example rule set CppJs/Plausi_Person.xml and its test file CppJs/person-test.xml.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using de.melsavan.pleditor.generator.codegen.cpp;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.parser;
using de.melsavan.pleditor.generator.runtime.test;
using Xunit;
using JsCodegenFacade = de.melsavan.pleditor.generator.codegen.js.CodegenFacade;

/// <summary>
/// The tests use the example files CppJs/Plausi_Person.xml and CppJs/person-test.xml next to the
/// test assembly, and each generator writes into its own new temp folder.
/// </summary>
public class CppJsTests
{
	private static readonly string Data = Path.Combine(AppContext.BaseDirectory, "CppJs");

	private static readonly string Spec = Path.Combine(Data, "Plausi_Person.xml");

	/// <summary>
	/// Each call creates a new GUID-named folder, so generated files from different tests never
	/// meet.
	/// </summary>
	private static string NewDirectory()
	{
		string dir = Path.Combine(Path.GetTempPath(), "pleditor-cppjs-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		return dir;
	}

	/// <summary>
	/// The file is read through a java.io.FileReader that the finally block closes even when
	/// parsing throws.
	/// </summary>
	private static MetaCustomPlausibilisierung Parse(string file)
	{
		java.io.FileReader reader = new java.io.FileReader(file);
		try
		{
			return (MetaCustomPlausibilisierung)new IntermediateLanguageParser().parse(reader);
		}
		finally
		{
			reader.close();
		}
	}

	/// <summary>
	/// The callback gets a new JS facade and an open stream to Plausi_Person.js; closing the stream
	/// before returning makes the file complete when the caller reads it.
	/// </summary>
	private static string GenerateJs(MetaCustomPlausibilisierung plausi, Action<JsCodegenFacade, java.io.OutputStream> generate)
	{
		string file = Path.Combine(NewDirectory(), "Plausi_Person.js");
		java.io.FileOutputStream stream = new java.io.FileOutputStream(file);
		generate(new JsCodegenFacade(), stream);
		stream.close();
		return file;
	}

	/// <summary>
	/// The runtime library plausilib.js is taken from the resources of the assembly holding
	/// FieldTestCase and evaluated first, since the generated functions and the expression tests
	/// call its functions.
	/// </summary>
	private static javax.script.ScriptEngine EngineWithRuntimeLibrary()
	{
		javax.script.ScriptEngine engine = new javax.script.ScriptEngineManager().getEngineByName("JavaScript");
		using (var library = new StreamReader(typeof(FieldTestCase).Assembly.GetManifestResourceStream("de/melsavan/pleditor/generator/codegen/js/runtime/plausilib.js")))
		{
			engine.eval(library.ReadToEnd());
		}
		return engine;
	}

	[Fact]
	public void CppStartWritesTheRuleClassOfEachSpecFile()
	{
		string source = NewDirectory(), target = NewDirectory();
		File.Copy(Spec, Path.Combine(source, "Plausi_Person.xml"));
		// A non-spec file in the source folder must not produce output, which the single-file
		// check below confirms.
		File.WriteAllText(Path.Combine(source, "liesmich.txt"), "keine Plausibilisierung");

		CppCodegenFacade.main(new[] { source, target });

		Assert.Equal(new[] { "Plausi_Person.cpp" }, Directory.GetFiles(target).Select(Path.GetFileName));
		string cpp = File.ReadAllText(Path.Combine(target, "Plausi_Person.cpp"));
		Assert.StartsWith("#include \"Plausi.h\"", cpp);
		Assert.Contains("class TB_Person : public Topic", cpp);
		Assert.Contains("class Plausi_Person : public Plausi", cpp);
		Assert.Contains("Value* prg_Merkmal_Alter(RuntimeContext* context, Field* aField)", cpp);
		Assert.Contains("setFieldCheckProc(\"alter\", prg_Merkmal_Alter);", cpp);
		Assert.Contains("if (strcmp(\"P001\", key) == 0)", cpp);
		Assert.Contains("Functions::ne(context, feld->get(context), context->createInvalidValue())", cpp);
		Assert.Contains("Functions::contains(context, context->createRangeSeries(2, context->createNumberValue(1.0), context->createNumberValue(2.0)), feld->get(context))", cpp);
		Assert.Contains("Functions::gt(context, alter->get(context), context->createNumberValue(120.0))->asBool()", cpp);
		Assert.Contains("if (strcmp(flow, \"Standard\") == 0)", cpp);
		Assert.Contains("(&d)->set(context, prg_Doppelt(context, alter->get(context)));", cpp);
		Assert.Contains("return root->prg_Doppelt(context, context->getInitParam(\"x\"));", cpp);
		Assert.Contains("__declspec(dllexport) Plausi* loadPlausiPerson()", cpp);
		// Equal counts of opening and closing braces serve as a coarse check that the emitted C++
		// is balanced.
		Assert.Equal(cpp.Count(c => c == '{'), cpp.Count(c => c == '}'));
	}

	[Fact]
	public void CppGenerationStopsBeforeAnyCodeOnAnUndefinedName()
	{
		string faulty = Path.Combine(NewDirectory(), "Plausi_Person.xml");
		// Only the condition of one check changes, from alter to an undefined name.
		File.WriteAllText(faulty, File.ReadAllText(Spec).Replace("WENN alter &gt; 120", "WENN unbekannt &gt; 120"));
		java.io.StringWriter writer = new java.io.StringWriter();

		CodegenException e = Assert.Throws<CodegenException>(() => new CppCodegenFacade().generate(Parse(faulty), writer));

		Assert.True(e.hasErrors());
		Assert.Contains("unbekannt", e.errorsAsText());
		// The writer stays empty, so the semantic check fails before any C++ is written.
		Assert.Equal("", writer.toString());
	}

	[Fact]
	public void JsGeneratorWritesRulesThatRunOnTheRuntimeLibrary()
	{
		string file = GenerateJs(Parse(Spec), (facade, stream) => facade.generate(Parse(Spec), stream));
		string js = File.ReadAllText(file);
		Assert.Contains("function prg_Merkmal_Alter(field)", js);
		Assert.Contains("function err_Merkmal_Alter(field, errorNum)", js);
		Assert.Contains("function prg_P001()", js);
		Assert.Contains("function err_P001()", js);
		Assert.Contains("function plausi(flow)", js);

		javax.script.ScriptEngine engine = EngineWithRuntimeLibrary();
		engine.eval(js);
		// The generated rules read field values through getValue, which the test defines itself;
		// redefining it changes what the next plausi call sees.
		engine.eval("function getValue(field) { return '130'; }");
		// Results are mapped to their ids of the form field#check and joined by blanks: 130 yields
		// one error, 160 a second one from P002.
		Assert.Equal("alter#P001", engine.eval("plausi('Standard').map(function (e) { return e.id; }).join(' ')"));
		engine.eval("function getValue(field) { return '160'; }");
		Assert.Equal("alter#P001 alter#P002", engine.eval("plausi('Standard').map(function (e) { return e.id; }).join(' ')"));
		// With 160 the field check of alter returns an empty result array.
		Assert.Equal(0.0, ((java.lang.Number)engine.eval("prg_Merkmal_Alter('alter').length")).doubleValue());
		engine.eval("function getValue(field) { return '3'; }");
		// With 3 the first result of the geschlecht field check has infoType 4.
		Assert.Equal(4.0, ((java.lang.Number)engine.eval("prg_Merkmal_Geschlecht('geschlecht')[0].infoType")).doubleValue());

		// node --check where node is installed; the engine above parsed the file either way
		string node = (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator).Select(d => Path.Combine(d, "node")).FirstOrDefault(File.Exists);
		// The syntax check with node runs only when node is found on the PATH.
		if (node != null)
		{
			using Process check = Process.Start(new ProcessStartInfo(node) { ArgumentList = { "--check", file }, RedirectStandardError = true });
			// Standard error is read before waiting so its text can serve as the failure message.
			string error = check.StandardError.ReadToEnd();
			check.WaitForExit();
			Assert.True(check.ExitCode == 0, error);
		}
	}

	[Fact]
	public void JsFieldErrorWithoutTextsInTheSpecHasEmptyTexts()
	{
		MetaCustomPlausibilisierung plausi = Parse(Spec);
		javax.script.ScriptEngine engine = EngineWithRuntimeLibrary();
		engine.eval(File.ReadAllText(GenerateJs(plausi, (facade, stream) => facade.generate(plausi, stream))));
		engine.eval("function getValue(field) { return '3'; }");

		// Message, description and correction advice are all empty strings, so joining them with
		// "|" gives "||".
		Assert.Equal("||", engine.eval("var e = prg_Merkmal_Geschlecht('geschlecht')[0]; [e.message, e.description, e.correctionAdvice].join('|')"));
	}

	[Fact]
	public void JsGeneratorWritesOneProgramInTheGivenNamespace()
	{
		MetaCustomPlausibilisierung plausi = Parse(Spec);
		de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich topic = plausi.rootThemenbereich();
		// The first check of the root topic is taken from its Java iterator with next().
		MetaCustomPruefung check = (MetaCustomPruefung)topic.getPruefungen().next();

		// This overload generates the program of one check of one topic under the given namespace
		// and leaves out the plausi(flow) entry function.
		string js = File.ReadAllText(GenerateJs(plausi, (facade, stream) => facade.generate(plausi, topic, check.getMetaSpezifikation(), "Person.Haushalt", stream)));

		Assert.Contains("function prg_P001()", js);
		Assert.Contains("var ns = \"Person.Haushalt\";", js);
		Assert.DoesNotContain("function plausi(flow)", js);
	}

	/// <summary>
	/// A null case name runs every case of the test file, 5 of which 1 fails; a named case runs
	/// only that case.
	/// </summary>
	[Theory]
	[InlineData(null, 5, 1)]
	[InlineData("AlterZuLang", 1, 0)]
	[InlineData("AlterOhneFehler", 1, 1)]
	public void JsTestPerformerReportsTheCasesWhoseExpectationsFail(string caseName, int cases, int failed)
	{
		MetaCustomPlausibilisierung plausi = Parse(Spec);
		java.io.File script = new java.io.File(GenerateJs(plausi, (facade, stream) => facade.generate(plausi, stream)));
		PlausiTest test = new PlausiTest(Path.Combine(Data, "person-test.xml"));

		PlausiTestResult result = caseName == null
			? new JavaScriptPlausiTestPerformer().execute(plausi, script, test)
			: new JavaScriptPlausiTestPerformer().execute(plausi, script, test, test.getTestCase(caseName));

		int results = 0;
		// The result list is a Java iterator, so the cases are counted by stepping through it with
		// next().
		for (java.util.Iterator it = result.getTestCaseResults(); it.hasNext(); it.next())
		{
			results++;
		}
		Assert.Equal(cases, results);
		Assert.Equal(failed, result.getFailedTestCasesCount());
		// The failure text names case AlterOhneFehler and appears only in the rows that report a
		// failed case.
		Assert.Equal(failed > 0, result.toString().Contains("[AlterOhneFehler (JavaScript)] Plausi-Fehler nicht angeschrieben: alter#Alter"));
	}

	/// <summary>
	/// Each row is evaluated straight against the runtime library: 29.02.2001 fails because 2001 is
	/// not a leap year, 17.01 back to 02.01 is fifteen days and gives -2 weeks, and moving
	/// 02.01.2013 by two months gives 02.03.2013.
	/// </summary>
	[Theory]
	[InlineData("contains(7, new Interval(1, 7, 3))", "false")]
	[InlineData("contains(7, new Interval(1, 7, 4))", "true")]
	[InlineData("contains(1, new Interval(1, 7, 2))", "false")]
	[InlineData("contains(5, normArray([2, new Sequence(1, 3, 9)]))", "true")]
	[InlineData("contains(4, new Sequence(1, 3, 9))", "false")]
	[InlineData("eq('5', 5) && gt('10', '9') && !gt(null, 1)", "true")]
	[InlineData("isValueDateMask('29.02.2001', 'TT.MM.JJJJ')", "false")]
	[InlineData("WERTLAENGE(getValueString('x'))", "3")]
	[InlineData("DATUM_DIFFERENZ('17.01.2013', '02.01.2013', 'W')", "-2")]
	[InlineData("ALS_ZEICHENKETTE(DATUM_VERSCHIEBEN('02.01.2013', 2, 'M'))", "02.03.2013")]
	public void RuntimeLibraryFollowsTheRuleLanguage(string expression, string expected)
	{
		javax.script.ScriptEngine engine = EngineWithRuntimeLibrary();
		// The stub answers '130' for every field, so WERTLAENGE(getValueString('x')) counts three
		// characters.
		engine.eval("function getValue(field) { return '130'; }");

		// String(...) turns each result, boolean or number, into text so the rows can compare
		// strings.
		Assert.Equal(expected, engine.eval("String(" + expression + ")"));
	}
}
