/*
 * Runs the CLI assembly in its own dotnet process on a record file under the test output folder,
 * then compares its exit code and every line of the CSV it writes.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

public class UvkpTests
{
    // A UNUVL file (header, communication record, ten DSLN records, trailer) checked through the console start:
    // format errors per record, SYST001 where no generated rule class exists; the exit code is the highest error type.
    [Fact]
    public void RecordFileIsCheckedIntoCsv()
    {
        // A new GUID keeps the temporary CSV path distinct between runs and parallel tests.
        string output = Path.Combine(Path.GetTempPath(), "uvkp-" + System.Guid.NewGuid() + ".csv");
        var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
        // ArgumentList passes each item as one argument, so paths containing spaces stay whole.
        foreach (string a in new[] { Path.Combine(System.AppContext.BaseDirectory, "demelsavanpleditor.Cli.dll"), "PlausiFacade", "-f", Path.Combine(System.AppContext.BaseDirectory, "data", "uvkp", "UNUVL.txt"), "-o", output })
            start.ArgumentList.Add(a);
        using var p = Process.Start(start);
        // Both redirected streams are read to the end before WaitForExit, so a full pipe cannot
        // hold the child up; the text itself is discarded.
        p.StandardOutput.ReadToEnd();
        p.StandardError.ReadToEnd();
        p.WaitForExit();
        Assert.Equal(4, p.ExitCode);
        string none = "SYST001;4;Für den Typen \"DSLN_01\" konnte keine Plausibilisierung durchgeführt werden.";
        string length = "DSLN910;2;Gesamtlänge DSLN einschließlich angehängte Datenbausteine falsch";
        // Record numbers run from 2 to 12: eleven rows for the communication record and the ten
        // DSLN records, none for header or trailer. The highest Gesamtfehlertyp among them is 4.
        Assert.Equal(new[]
        {
            "Satznummer;Satzkennzeichen;Satzversion;Gesamtfehlertyp;Feldpfad;Fehlerkode;Fehlertyp;Fehlertext",
            "2;DSKO;04;4;;SYST001;4;Für den Typen \"DSKO_04\" konnte keine Plausibilisierung durchgeführt werden.",
            "3;DSLN;01;4;;" + none,
            "4;DSLN;01;4;;" + none,
            "5;DSLN;01;2;;" + length,
            "6;DSLN;01;2;;DSLN249;2;MM-ANSPRECHPARTNER ungleich N oder J",
            "7;DSLN;02;2;;DSLN031;2;VERSIONS-NR-LN nicht zugelassen",
            "8;DSLN;0A;2;;DSLN030;2;VERSIONS-NR-LN ist nicht numerisch",
            "9;DSLN;01;2;ANZUV;DSLN267;2;ANZAHL-UV nicht numerisch",
            "10;DSLN;01;2;;" + length,
            "11;DSLN;01;2;AN[0].KE;" + length,
            "12;DSLN;;2;;DSLN001;2;KENNUNG ungleich DSLN",
        }, File.ReadAllLines(output));
        File.Delete(output);
    }
}
