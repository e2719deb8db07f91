/*
 * Drives the BNZ core check through KernpruefungBNZImpl.pruefe on the lines of bnz.txt, in the
 * same way as the SELRETOR tests. The header carries procedure BWBNV, the record checked is BW03
 * and a DSKO also passes. Return codes are 0 for valid, 2 with messages and 4 for an abort without
 * messages, and toString joins code, message count and messages. The field rules splice one value
 * into the valid BW03 and expect its DBFEBW03 code. The check-digit rules are called directly,
 * including kind 0, which is not exercised for SELRETOR.
 */
using System;
using System.IO;
using System.Linq;
using kernpruefung;
using kernpruefung.bnz;
using kernpruefung.bnz.util;
using Xunit;

public class BnzTests
{
	// VOSZ (VFMM BWBNV), valid BW03, valid DSKO.
	private static readonly string[] Records = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "bnz.txt"));

	private static string Vosz => Records[0];

	private static string Bw03 => Records[1];

	private static string Splice(string record, int pos, string value) => record.Substring(0, pos) + value + record.Substring(pos + value.Length);

	private static Rueckgabe Check(string record, string vosz) => new KernpruefungBNZImpl().pruefe(record, vosz);

	[Fact]
	public void ValidBw03AndDskoPassWithCodeZero()
	{
		foreach (string record in new[] { Bw03, Records[2] })
		{
			Rueckgabe r = Check(record, Vosz);
			Assert.Empty(r.getRueckgabeMeldungen());
			Assert.Equal(0, r.getReturnCode());
			Assert.Equal("00", r.toString());
		}
	}

	[Fact]
	public void FaultyBw03GivesCodeTwoWithItsMessages()
	{
		// Two faults at once, at 39 and at 645, give exactly two messages in field order and the
		// prefix "22".
		Rueckgabe r = Check(Splice(Splice(Bw03, 39, "1X"), 645, "D"), Vosz);
		Assert.Equal(2, r.getReturnCode());
		Assert.Equal(new[] { "DBFEBW03050", "DBFEBW03780" }, r.getRueckgabeMeldungen().Select(m => m.Substring(0, 11)));
		Assert.All(r.getRueckgabeMeldungen(), m => Assert.Equal(76, m.Length));
		Assert.Equal("22" + string.Concat(r.getRueckgabeMeldungen()), r.toString());
	}

	[Theory]
	[InlineData(null, "VOSZ")]
	[InlineData("BW03", null)]
	[InlineData("BW03", "NCSZBWBNV12345671       ")]
	[InlineData("BW02", "VOSZ")]
	public void MissingHeaderOrUnknownKindAbortsWithCodeFour(string kind, string header)
	{
		// BW02, valid for SELRETOR, is an unknown kind here and aborts.
		Rueckgabe r = Check(kind == null ? null : kind + Bw03.Substring(4), header == "VOSZ" ? Vosz : header);
		Assert.Equal(4, r.getReturnCode());
		Assert.Empty(r.getRueckgabeMeldungen());
	}

	[Theory]
	[InlineData("BW0", null)]
	[InlineData(null, "VOSZBWBNV")]
	public void ShortRecordOrHeaderAbortsWithCodeFour(string record, string header)
	{
		Assert.Equal(4, Check(record ?? Bw03, header ?? Vosz).getReturnCode());
	}

	[Theory]
	[InlineData(-1, "X", "DBFEBW03010")]
	[InlineData(9, "12345672", "DBFEBW03032")]
	[InlineData(24, "1", "DBFEBW03040")]
	[InlineData(39, "13", "DBFEBW03052")]
	[InlineData(41, "20240132", "DBFEBW03062")]
	[InlineData(41, "29991231", "DBFEBW03064")]
	[InlineData(49, "246000", "DBFEBW03066")]
	[InlineData(61, "1", "DBFEBW03074")]
	[InlineData(61, "01", "DBFEBW03082")]
	[InlineData(103, "2", "DBFEBW03090")]
	[InlineData(104, "1", "DBFEBW03100")]
	[InlineData(106, "87654321", "DBFEBW03120")]
	[InlineData(121, "18991231", "DBFEBW03135")]
	[InlineData(121, "19500101", "DBFEBW03135")]
	[InlineData(121, "20240501", "DBFEBW03136")]
	[InlineData(129, "20240201", "DBFEBW03146")]
	[InlineData(137, "*", "DBFEBW03150")]
	[InlineData(150, "00000000001", "DBFEBW03180")]
	[InlineData(413, "ID#", "DBFEBW03610")]
	[InlineData(449, "                              ", "DBFEBW03670")]
	[InlineData(539, "XX ", "DBFEBW03680")]
	[InlineData(542, "00999", "DBFEBW03692")]
	[InlineData(539, "F  1011?", "DBFEBW03694")]
	[InlineData(539, "F  10115--   ", "DBFEBW03696")]
	[InlineData(627, "X", "DBFEBW03710")]
	[InlineData(645, "D", "DBFEBW03780")]
	[InlineData(658, "X", "DBFEBW03810")]
	public void FieldRuleReportsItsMessage(int pos, string value, string code)
	{
		string record = pos < 0 ? Bw03 + value : Splice(Bw03, pos, value);
		Rueckgabe r = Check(record, Vosz);
		Assert.Equal(2, r.getReturnCode());
		Assert.Contains(r.getRueckgabeMeldungen(), m => m.StartsWith(code + " "));
		if (pos < 0)
		{
			Assert.Single(r.getRueckgabeMeldungen());
		}
	}

	[Fact]
	public void DskoNeedsTheBnzProcedureInTheHeader()
	{
		// A header with procedure BWNAC makes the DSKO fail with DSKO004 alone.
		Rueckgabe r = Check(Records[2], Splice(Vosz, 4, "BWNAC"));
		Assert.Equal(new[] { "DBFEDSKO004" }, r.getRueckgabeMeldungen().Select(m => m.Substring(0, 11)));
	}

	[Theory]
	[InlineData("12345671       ", 2, true)]
	[InlineData("10512345       ", 2, false)]
	[InlineData("10612345       ", 0, true)]
	[InlineData("10912345       ", 0, false)]
	[InlineData("A1234564       ", 2, true)]
	public void CheckDigitRules(string number, int kind, bool valid)
	{
		Assert.Equal(valid, CheckMethods.isCheckDigit(number, kind));
	}
}
