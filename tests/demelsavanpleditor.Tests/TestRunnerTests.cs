/*
 * Runs the sample spec's test file through the test interpreter both from the command line and in
 * process, and checks per case how many errors it finds. The classification sample must pass both
 * of its cases. Small programs then run through the program interpreter with a preset variable,
 * and SimpleDataset's removal of a sub-record must shift the later sub-records down. Run starts
 * the command-line dll with dotnet in the data folder and returns standard output followed by
 * standard error.
 */
using System.Diagnostics;
using System.IO;
using de.melsavan.pleditor.generator.interpreter;
using de.melsavan.pleditor.generator.parser;
using de.melsavan.pleditor.generator.runtime;
using de.melsavan.pleditor.generator.runtime.test;
using Xunit;

public class TestRunnerTests
{
    private static string Run(params string[] args)
    {
        // The data folder is the working directory, so bare file names such as Plausi_Beispiel.xml
        // passed as arguments resolve there.
        var start = new ProcessStartInfo("dotnet") { WorkingDirectory = Path.Combine(System.AppContext.BaseDirectory, "data"), RedirectStandardOutput = true, RedirectStandardError = true };
        start.ArgumentList.Add(Path.Combine(System.AppContext.BaseDirectory, "demelsavanpleditor.Cli.dll"));
        start.ArgumentList.Add("PlausiTestInterpreter");
        foreach (string a in args) start.ArgumentList.Add(a);
        using var p = Process.Start(start);
        // Both streams are read to their end before WaitForExit, so the returned text holds
        // everything the process wrote.
        string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
        p.WaitForExit();
        return output;
    }

    [Fact]
    public void TestFileRunsThroughTheConsoleStart()
    {
        // Six cases run and only AlterFalschErwartet fails; with -c AlterZuHoch the summary still
        // counts six with none failed, leaving out -t gives the parameter message, and a missing
        // spec file gives the parse message.
        string all = Run("-n", "Plausi_Beispiel.xml", "-t", "beispiel-test.xml");
        Assert.Contains("[AlterFalschErwartet (Interpreter)] Plausi-Fehler nicht angeschrieben: alter#ALTER_PLAUSIBEL", all);
        Assert.Contains("[BeispielTest] 1 von 6 Testfällen fehlgeschlagen.", all);
        Assert.Contains("[BeispielTest] 0 von 6 Testfällen fehlgeschlagen.", Run("-n", "Plausi_Beispiel.xml", "-t", "beispiel-test.xml", "-c", "AlterZuHoch"));
        Assert.Contains("Falsche oder fehlende Aufrufparameter.", Run("-n", "Plausi_Beispiel.xml"));
        Assert.Contains("konnte nicht geparst werden", Run("-n", "fehlt.xml", "-t", "beispiel-test.xml"));
    }

    [Theory]
    [InlineData("AlterPasst", 0)]
    [InlineData("AlterZuLang", 0)]
    [InlineData("AlterZuHoch", 0)]
    [InlineData("AlterFalschErwartet", 1)]
    [InlineData("RohdatenNachPerson", 0)]
    [InlineData("PersonNachRohdaten", 0)]
    public void EachCaseIsInterpreted(string name, int failed)
    {
        var plausi = SpecTests.Parse(new java.io.FileReader("data/Plausi_Beispiel.xml"));
        var test = new PlausiTest("data/beispiel-test.xml");
        // Runs only the named case; the text must report exactly the expected number of errors for
        // that case.
        string result = new PlausiTestInterpreter().execute(plausi, test, test.getTestCase(name)).toString();
        Assert.Contains($"[BeispielTest] {failed} Fehler festgestellt.", result);
    }

    [Fact]
    public void CharacteristicWithClassificationAcceptsOnlyItsCodes()
    {
        var plausi = SpecTests.Parse(new java.io.FileReader("data/Plausi_Klassifikation.xml"));
        string result = new PlausiTestInterpreter().execute(plausi, new PlausiTest("data/klassifikation-test.xml")).toString();
        Assert.Contains("[KlassifikationTest] 0 von 2 Testfällen fehlgeschlagen.", result);
    }

    /// <summary>
    /// Arithmetic traced: a = 5 passes both tests and gives b = 5 * 4 / 2 = 10; a = 1 fails a &gt;
    /// 1 and a = -3 fails it too, so both give 0.
    /// </summary>
    private const string Arithmetic = "WENN a > 1 UND NICHT a = 0 DANN b := a * 4 / 2 SONST b := 0 ENDE";
    /// <summary>
    /// The expected results treat the set as 1, 3, 5, 7, 9: 7 gives b = 1, while 8 and 11 give b =
    /// 2.
    /// </summary>
    private const string Sequence = "WENN a IN {1, 3..9} DANN b := 1 SONST b := 2 ENDE";

    [Theory]
    [InlineData(Arithmetic, 5, 10.0)]
    [InlineData(Arithmetic, 1, 0.0)]
    [InlineData(Arithmetic, -3, 0.0)]
    [InlineData(Sequence, 7, 1.0)]
    [InlineData(Sequence, 8, 2.0)]
    [InlineData(Sequence, 11, 2.0)]
    public void InterpreterRunsConditionsAssignmentsArithmeticAndSequences(string code, int a, double b)
    {
        // Both variables are declared before any value is set; a is preset and b is assigned only
        // by the program.
        var context = new InterpreterContext();
        context.declareVariable("a");
        context.declareVariable("b");
        context.setVariableValue("a", new NumberValue(a));
        new ProgramInterpreter().execute(Helper.metaStructureFor(code), context);
        Assert.Equal(b, context.getVariableValue("b").asDouble());
    }

    [Theory]
    [InlineData("")]
    [InlineData("A.")]
    public void RemovingTheSecondOfTwelveSubRecordsShiftsTheLaterOnesDown(string path)
    {
        var values = new java.util.HashMap();
        // Twelve sub-records B#0 to B#11, each with one field X, plus the count entry B#anzahl,
        // all under the path prefix if one is given; twelve puts indices into two digits.
        for (int i = 0; i < 12; i++) values.put(path + "B#" + i + ".X", "v" + i);
        values.put(path + "B#anzahl", "12");
        var structure = new FeldDeskriptorImpl(null, null, null);
        structure.setFeldNameTB("A");
        // Index 1 picks the second sub-record; the parent structure A is set only when the keys
        // carry the prefix A.
        var record = new FeldDeskriptorImpl(path == "" ? null : structure, null, new[] { 1 });
        record.setFeldNameTB("B");
        // Removing one of twelve leaves eleven sub-records plus the count, twelve entries, with
        // the count now 11.
        new SimpleDataset(values).removeSatz(record);
        Assert.Equal(12, values.size());
        Assert.Equal("11", values.get(path + "B#anzahl"));
        // B#0 keeps v0, and from index 1 on each slot holds the value of the next one: B#1 holds
        // v2 and B#10 holds v11.
        for (int i = 0; i < 11; i++) Assert.Equal("v" + (i == 0 ? 0 : i + 1), values.get(path + "B#" + i + ".X"));
    }
}
