/*
 * Drives the SELRETOR core check through KernpruefungSELRETORImpl.pruefe, which takes one record
 * and the VOSZ header line and returns a Rueckgabe. Records come from selretor.txt, read once from
 * the test output folder. The valid DSKO and BW02 lines are altered by Splice or by appending a
 * character. Return codes are 0 for valid, 2 with messages and 4 for an abort without messages.
 * toString gives the code digit, then the message count, then the messages: "00", "23…", "40".
 * CheckMethods' check-digit and date rules are called directly, and the command line is run both
 * in-process and as a child dotnet process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using kernpruefung;
using kernpruefung.selretor;
using kernpruefung.selretor.util;
using Xunit;

public class SelretorTests
{
	// The README example: VOSZ, valid DSKO, valid BW02, faulty BW02, short DSKO, NCSZ.
	private static readonly string[] Example = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "selretor.txt"));

	private static string Vosz => Example[0];

	private static string Dsko => Example[1];

	private static string Bw02 => Example[2];

	/// <summary>
	/// Replaces value.Length characters at pos, so the record keeps its length. Substring throws if
	/// pos + value.Length runs past the end.
	/// </summary>
	private static string Splice(string record, int pos, string value) => record.Substring(0, pos) + value + record.Substring(pos + value.Length);

	/// <summary>
	/// Builds a new KernpruefungSELRETORImpl for each check.
	/// </summary>
	private static Rueckgabe Check(string record, string vosz) => new KernpruefungSELRETORImpl().pruefe(record, vosz);

	[Fact]
	public void ValidDskoAndBw02PassWithCodeZero()
	{
		foreach (string record in new[] { Dsko, Bw02 })
		{
			Rueckgabe r = Check(record, Vosz);
			Assert.Equal(0, r.getReturnCode());
			Assert.Empty(r.getRueckgabeMeldungen());
			Assert.Equal("00", r.toString());
		}
	}

	[Fact]
	public void FaultyBw02GivesCodeTwoWithDbfeMessagesInFixedLayout()
	{
		Rueckgabe r = Check(Example[3], Vosz);
		Assert.Equal(2, r.getReturnCode());
		string[] messages = r.getRueckgabeMeldungen();
		// The first eleven characters of a message are DBFE, the record kind and a three-digit
		// rule number.
		Assert.Equal(new[] { "DBFEBW02050", "DBFEBW02134", "DBFEBW02680" }, messages.Select(m => m.Substring(0, 11)));
		// Every message is 76 characters long, so the string form can be cut back into messages at
		// fixed steps.
		Assert.All(messages, m => Assert.Equal(76, m.Length));
		// 2 for the return code and 3 for the message count, then the messages in order.
		Assert.Equal("23" + string.Concat(messages), r.toString());
	}

	/// <summary>
	/// Null record, null header, an NCSZ line in place of the header, and the unknown kind DSXX.
	/// The word VOSZ in a case stands for the real header line.
	/// </summary>
	public static TheoryData<string, string> Aborts => new TheoryData<string, string>
	{
		{ null, "VOSZ" },
		{ "DSKO", null },
		{ "DSKO", "NCSZBWNAC12345671       " },
		{ "DSXX", "VOSZ" },
	};

	[Theory]
	[MemberData(nameof(Aborts))]
	public void MissingHeaderOrUnknownKindAbortsWithCodeFour(string kind, string header)
	{
		// Only the four-character kind changes; the rest of the record is the valid DSKO.
		Rueckgabe r = Check(kind == null ? null : kind + Dsko.Substring(4), header == "VOSZ" ? Vosz : header);
		Assert.Equal(4, r.getReturnCode());
		Assert.Empty(r.getRueckgabeMeldungen());
		// Code 4 and zero messages.
		Assert.Equal("40", r.toString());
	}

	[Theory]
	[InlineData("BW0", null)]
	[InlineData(null, "VOSZBWNAC")]
	public void ShortRecordOrHeaderAbortsWithCodeFour(string record, string header)
	{
		// A three-character record or a nine-character header is too short to check, and both
		// abort with code 4.
		Assert.Equal(4, Check(record ?? Dsko, header ?? Vosz).getReturnCode());
	}

	/// <summary>
	/// Position -1 appends the value, making the record one character too long. Position 121 is
	/// checked with a date before 1900 and with 1950, and both give 135. Some positions take
	/// different values, each with its own rule.
	/// </summary>
	[Theory]
	[InlineData("BW02", -1, "X", "DBFEBW02010")]
	[InlineData("DSKO", -1, "X", "DBFEDSKO910")]
	[InlineData("BW02", 9, "12345672", "DBFEBW02032")]
	[InlineData("BW02", 39, "13", "DBFEBW02052")]
	[InlineData("BW02", 41, "20240132", "DBFEBW02062")]
	[InlineData("BW02", 41, "29991231", "DBFEBW02064")]
	[InlineData("BW02", 49, "246000", "DBFEBW02066")]
	[InlineData("BW02", 61, "1", "DBFEBW02074")]
	[InlineData("BW02", 121, "18991231", "DBFEBW02135")]
	[InlineData("BW02", 121, "19500101", "DBFEBW02135")]
	[InlineData("BW02", 121, "20240301", "DBFEBW02136")]
	[InlineData("BW02", 129, "20240201", "DBFEBW02146")]
	[InlineData("BW02", 137, "*", "DBFEBW02150")]
	[InlineData("BW02", 413, "ID#", "DBFEBW02610")]
	[InlineData("BW02", 542, "00999", "DBFEBW02692")]
	[InlineData("BW02", 539, "F  10115--   ", "DBFEBW02696")]
	[InlineData("BW02", 539, "F  1011?", "DBFEBW02694")]
	[InlineData("DSKO", 39, "05", "DBFEDSKO042")]
	[InlineData("DSKO", 41, "2024011525", "DBFEDSKO056")]
	[InlineData("DSKO", 269, "w", "DBFEDSKO570")]
	[InlineData("DSKO", 340, "lohn muster.de", "DBFEDSKO610")]
	[InlineData("DSKO", 340, "lohn@@muster.de", "DBFEDSKO612")]
	[InlineData("DSKO", 410, "X", "DBFEDSKO900")]
	public void FieldRuleReportsItsMessage(string kind, int pos, string value, string code)
	{
		string record = kind == "BW02" ? Bw02 : Dsko;
		Rueckgabe r = Check(pos < 0 ? record + value : Splice(record, pos, value), Vosz);
		Assert.Equal(2, r.getReturnCode());
		// The trailing space makes the code match as a whole eleven-character prefix.
		Assert.Contains(r.getRueckgabeMeldungen(), m => m.StartsWith(code + " "));
		if (pos < 0)
		{
			// A record of the wrong length must give the length message alone, with no field codes
			// after it.
			Assert.Single(r.getRueckgabeMeldungen());
		}
	}

	[Fact]
	public void DskoNeedsTheBwnacProcedureInTheHeader()
	{
		// Position 4 is the header's procedure. Setting BWBNV there makes the DSKO fail with
		// DSKO004 only.
		Rueckgabe r = Check(Dsko, Splice(Vosz, 4, "BWBNV"));
		Assert.Equal(new[] { "DBFEDSKO004" }, r.getRueckgabeMeldungen().Select(m => m.Substring(0, 11)));
	}

	[Fact]
	public void AtMostNineMessagesAreKept()
	{
		string record = Bw02;
		// Positions 137, 149 … 401 are the 23 twelve-character amount fields, each spoiled with an
		// asterisk.
		for (int pos = 137; pos < 413; pos += 12)
		{
			record = Splice(record, pos, "*");
		}
		Rueckgabe r = Check(record, Vosz);
		// Twenty-three faulty fields still yield nine messages. toString starts with 2, count 9
		// and the first field's code 150.
		Assert.Equal(9, r.getRueckgabeMeldungen().Length);
		Assert.StartsWith("29DBFEBW02150", r.toString());
	}

	[Theory]
	[InlineData("12345671       ", 2, true)]
	[InlineData("12345676       ", 2, true)]
	[InlineData("12345672       ", 2, false)]
	[InlineData("10512345       ", 2, false)]
	[InlineData("1234567        ", 2, false)]
	[InlineData("A1234564       ", 2, true)]
	[InlineData("A1234564       ", 1, false)]
	public void CheckDigitRules(string number, int kind, bool valid)
	{
		Assert.Equal(valid, CheckMethods.isCheckDigit(number, kind));
	}

	[Theory]
	[InlineData("20160229", true)]
	[InlineData("20170229", false)]
	[InlineData("20171301", false)]
	[InlineData("2017022 ", false)]
	[InlineData("201702011", false)]
	public void DatesMustBeRealCalendarDays(string date, bool valid)
	{
		Assert.Equal(valid, CheckMethods.isDate(date));
	}

	[Fact]
	public void CommandLineWritesOneProtocolLinePerRecordBesideEachInput()
	{
		// A fresh folder holds daten.txt and a copy inside a dot-named subfolder. main on the
		// folder must write a protocol beside daten.txt and none in the hidden folder.
		string dir = Directory.CreateTempSubdirectory("selretor").FullName;
		Directory.CreateDirectory(Path.Combine(dir, ".hidden"));
		File.Copy(Path.Combine(AppContext.BaseDirectory, "selretor.txt"), Path.Combine(dir, "daten.txt"));
		File.Copy(Path.Combine(AppContext.BaseDirectory, "selretor.txt"), Path.Combine(dir, ".hidden", "versteckt.txt"));
		KernpruefungSELRETOR.main(new[] { dir });
		string protocol = Assert.Single(Directory.GetFiles(dir, "Protokoll_*_daten.txt"));
		Assert.Empty(Directory.GetFiles(Path.Combine(dir, ".hidden"), "Protokoll_*"));
		string[] lines = File.ReadAllLines(protocol);
		int results = Array.FindIndex(lines, l => l.StartsWith("--- Fehler Kernprüfung SELRETOR Anfang"));
		Assert.Equal(new[] { "   0 : Wird nicht geprüft", "   1 : 00", "   2 : 00" }, lines.Skip(results + 1).Take(3));
		Assert.StartsWith("   3 : 23DBFEBW02050", lines[results + 4]);
		Assert.StartsWith("   4 : 21DBFEDSKO910", lines[results + 5]);
		Assert.Equal("   5 : Wird nicht geprüft", lines[results + 6]);
		// Two lines above the block, the last record, the NCSZ, is listed with its 20 trailing
		// blanks.
		Assert.Equal("   5 : NCSZ" + new string(' ', 20), lines[results - 2]);
		Directory.Delete(dir, true);
	}

	[Theory]
	[InlineData(new string[0], "Argument für die Eingabedatei fehlt!")]
	[InlineData(new[] { "fehlt.txt" }, "Eingabedatei fehlt.txt existiert nicht oder nicht lesbar!")]
	public void CommandLineEndsWithExitCodeOneOnMissingInput(string[] args, string message)
	{
		// Runs the built assembly in a child dotnet process so its exit code and both output
		// streams can be read.
		var start = new ProcessStartInfo("dotnet") { RedirectStandardError = true, RedirectStandardOutput = true };
		start.ArgumentList.Add(typeof(KernpruefungSELRETOR).Assembly.Location);
		foreach (string arg in args)
		{
			start.ArgumentList.Add(arg);
		}
		using Process process = Process.Start(start);
		string stdout = process.StandardOutput.ReadToEnd();
		string stderr = process.StandardError.ReadToEnd();
		process.WaitForExit();
		// Missing input ends with exit code 1, the version banner on standard output and the
		// message on standard error.
		Assert.Equal(1, process.ExitCode);
		Assert.Contains("kernpruefungSELRETOR, Version 2.6.1", stdout);
		Assert.Contains(message, stderr);
	}
}
