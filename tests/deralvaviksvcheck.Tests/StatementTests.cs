/*
 * Checks one valid BW03 and one valid BW02 statement, each after its own VOSZ header check, and
 * alters them for the sum and field rules. The header check returns a procedure value and header
 * data, and the statement check needs both. Each case overwrites the statement at one position and
 * compares the joined message codes with the expected ones. Cases with an empty text expect no
 * codes.
 */
using System.Linq;
using de.ralvavik.svcheck;
using Xunit;
using static deralvaviksvcheck.Tests.Rec;

namespace deralvaviksvcheck.Tests
{
	/// <summary>
	/// Contribution statements BW03 (BNZ) and BW02 (SELRETOR), version 12 of 678 bytes, with the
	/// sum check (flag 64): the amounts add up to the totals that follow them.
	/// </summary>
	public class StatementTests
	{
		/// <summary>
		/// A signed twelve-character zero amount, repeated to fill the amount fields of both
		/// statements.
		/// </summary>
		private const string Zero = "+00000000000";

		/// <summary>
		/// Only the tag, procedure, insurer number, amount block and tail vary between the two
		/// statements; every other field is the same fixed value in both.
		/// </summary>
		private static byte[] Statement(string tag, string procedure, string insurer, string amounts, string tail) => R(tag, procedure, "12345671", B(7), "12345676", B(7), "12", "20240310120000000000", "0", "0", B(40), "000", insurer, B(7), "20240101", "20240131",
			amounts, B(32), "0000", F("Firma", 30), B(60), "D  ", F("10115", 10), F("Berlin", 25), B(50), " ", "0000", "0000", "0000", tail, "000", "E", Zero, B(20));

		/// <summary>
		/// The total of the three +00000010000 amounts in Bw03, which appears twice in its amount
		/// block.
		/// </summary>
		private static readonly string Sum = "+00000030000";

		/// <summary>
		/// Twenty-three amount fields: 10000, 0, 0, 10000, 0, 10000, nine zeros, Sum, six zeros,
		/// Sum. With amounts from position 137, the first Sum sits at 137 + 15 * 12 = 317.
		/// </summary>
		private static readonly byte[] Bw03 = Statement("BW03", "BWBNV", "10812345", string.Concat("+00000010000", Zero, Zero, "+00000010000", Zero, "+00000010000", string.Concat(Enumerable.Repeat(Zero, 9)), Sum, string.Concat(Enumerable.Repeat(Zero, 6)), Sum), " 0");

		/// <summary>
		/// Twenty-three zero amounts, so the sum check is met trivially.
		/// </summary>
		private static readonly byte[] Bw02 = Statement("BW02", "BWNAC", "12345671", string.Concat(Enumerable.Repeat(Zero, 23)), "W0");

		/// <summary>
		/// Position 317 with +00000030001 puts the first total one cent above the amounts it must
		/// equal, giving BW03253. Position 129 moves the period end 20240131 into February, giving
		/// BW03106.
		/// </summary>
		[Theory]
		[InlineData("BW03", 0, "", "")]
		[InlineData("BW03", 129, "20240201", "BW03106")]
		[InlineData("BW03", 317, "+00000030001", "BW03253")]
		[InlineData("BW02", 0, "", "")]
		[InlineData("BW02", 640, "X", "BW02750")]
		public void Contribution_statements(string tag, int pos, string text, string codes)
		{
			Misc.Return_pfd_svchk_bnw r;
			if (tag == "BW03")
			{
				// The VOSZ procedure matches the statement's own: BWBNV for BW03 here, BWNAC for
				// BW02 below.
				Misc.Return_pfd_svchk_vosz v = BnzCheck.CheckVosz(1, 0, R("VOSZ", "BWBNV", "12345671", B(7), "12345676", B(7), "20240310", "000001", B(50), "01"), Date);
				// Only the statement is altered. The header stays valid, so every code compared
				// comes from the statement check.
				r = BnzCheck.CheckBw03(1, 64, Put(Bw03, pos, text), v.m_iVFMM, v.m_bytearrayVoszData, Date);
			}
			else
			{
				Misc.Return_pfd_svchk_vosz v = SelretorCheck.pfd_svchk_selretor_vosz(1, 0, R("VOSZ", "BWNAC", "12345671", B(7), "12345676", B(7), "20240310", "000001", B(50), "01"), Date);
				r = SelretorCheck.pfd_svchk_selretor_bw02(1, 64, Put(Bw02, pos, text), v.m_iVFMM, v.m_bytearrayVoszData, Date);
			}
			// The expected codes are the whole joined result, so an extra message fails the case
			// as surely as a missing one.
			Assert.Equal(codes, Codes(r.m_strarrayDbfe));
		}
	}
}
