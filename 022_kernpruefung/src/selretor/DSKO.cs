/*
 * Checks one fixed-width DSKO record of exactly 415 characters against a set of field rules and
 * reports each failed rule as a coded message. The caller passes the raw line, the procedure value
 * taken from the preceding VOSZ record and the expected procedure, then calls pruefe with a result
 * collector. pruefe first checks the length, then cuts the line into columns with
 * splitDSKO_Datensatz and runs checks on those columns, so one record can collect many messages.
 * dskoToString renders the cut columns pipe-delimited and gives real values only after the split
 * has run.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace kernpruefung.selretor
{
	/// <summary>
	/// Holds the raw line plus one string per column; every column field stays null until
	/// splitDSKO_Datensatz runs.
	/// </summary>
	internal sealed class DSKO : global::java.lang.Object
	{
		private string datensatz;

		/// <summary>
		/// Procedure value from the header record; pruefe only tests it for equality with
		/// verfahren.
		/// </summary>
		private string vfmm;

		private string verfahren;

		private string ke;

		private string vf;

		private string absn;

		private string epnr;

		private string vernr;

		private string ed;

		private string fekz;

		private string fean;

		private string bbnrer;

		private string prod_id;

		private string mod_id;

		private string name1;

		private string name2;

		private string name3;

		private string plz;

		private string ort;

		private string str;

		private string nr;

		private string anr_ap;

		private string name_ap;

		private string tel_ap;

		private string fax_ap;

		private string email_ap;

		private string reserve;

		/// <summary>
		/// Required record length; it equals the end index of the last column (reserve, 410 to
		/// 415), so a line that passes the length check keeps every substring in
		/// splitDSKO_Datensatz in range.
		/// </summary>
		private int dskoLength;

		/// <summary>
		/// Cuts datensatz into contiguous columns with Java substring rules, start inclusive and
		/// end exclusive, so each width is end minus start: ke 4, vf 5, absn 15, vernr 2, ed 20,
		/// name1 30, email_ap 70, and no column leaves a gap. Call it only after the length check
		/// in pruefe, because on a shorter line the later substrings throw.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 73, 115, 116, 117, 117, 117, 117, 117, 117,
			117, 117, 117, 117, 120, 123, 123, 123, 123, 123,
			123, 123, 123, 123, 219, 123
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void splitDSKO_Datensatz()
		{
			this.ke = global::java.lang.String.instancehelper_substring(this.datensatz, 0, 4);
			this.vf = global::java.lang.String.instancehelper_substring(this.datensatz, 4, 9);
			this.absn = global::java.lang.String.instancehelper_substring(this.datensatz, 9, 24);
			this.epnr = global::java.lang.String.instancehelper_substring(this.datensatz, 24, 39);
			this.vernr = global::java.lang.String.instancehelper_substring(this.datensatz, 39, 41);
			this.ed = global::java.lang.String.instancehelper_substring(this.datensatz, 41, 61);
			this.fekz = global::java.lang.String.instancehelper_substring(this.datensatz, 61, 62);
			this.fean = global::java.lang.String.instancehelper_substring(this.datensatz, 62, 63);
			this.bbnrer = global::java.lang.String.instancehelper_substring(this.datensatz, 63, 78);
			this.prod_id = global::java.lang.String.instancehelper_substring(this.datensatz, 78, 85);
			this.mod_id = global::java.lang.String.instancehelper_substring(this.datensatz, 85, 93);
			this.name1 = global::java.lang.String.instancehelper_substring(this.datensatz, 93, 123);
			this.name2 = global::java.lang.String.instancehelper_substring(this.datensatz, 123, 153);
			this.name3 = global::java.lang.String.instancehelper_substring(this.datensatz, 153, 183);
			this.plz = global::java.lang.String.instancehelper_substring(this.datensatz, 183, 193);
			this.ort = global::java.lang.String.instancehelper_substring(this.datensatz, 193, 227);
			this.str = global::java.lang.String.instancehelper_substring(this.datensatz, 227, 260);
			this.nr = global::java.lang.String.instancehelper_substring(this.datensatz, 260, 269);
			this.anr_ap = global::java.lang.String.instancehelper_substring(this.datensatz, 269, 270);
			this.name_ap = global::java.lang.String.instancehelper_substring(this.datensatz, 270, 300);
			this.tel_ap = global::java.lang.String.instancehelper_substring(this.datensatz, 300, 320);
			this.fax_ap = global::java.lang.String.instancehelper_substring(this.datensatz, 320, 340);
			this.email_ap = global::java.lang.String.instancehelper_substring(this.datensatz, 340, 410);
			this.reserve = global::java.lang.String.instancehelper_substring(this.datensatz, 410, 415);
		}

		[LineNumberTable(new byte[]
		{
			5, 8, 171, 103, 103, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal DSKO(string datensatz, string vfmm, string verfahren)
		{
			this.dskoLength = 415;
			this.datensatz = datensatz;
			this.vfmm = vfmm;
			this.verfahren = verfahren;
		}

		/// <summary>
		/// Appends one message to ruf for each failed rule and returns early only on a wrong
		/// length. Rules on the same field are chained with else-if, so only the first failing rule
		/// in a chain reports. For vernr, "ab" gives only 040, "03" gives only 042, and "04"
		/// passes. Checks on different fields do not depend on each other.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			14, 115, 109, 161, 134, 109, 203, 115, 203, 109,
			107, 130, 114, 235, 69, 109, 107, 98, 116, 107,
			98, 116, 235, 69, 117, 203, 109, 107, 98, 127,
			5, 235, 69, 109, 107, 98, 127, 5, 235, 69,
			109, 203, 109, 203, 109, 203, 127, 5, 203, 109,
			203, 109, 203, 109, 107, 98, 109, 107, 98, 109,
			237, 85
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void pruefe(RueckgabeSELRETORImpl ruf)
		{
			// A wrong length gives a single message and returns before splitting, so the column
			// fields stay null.
			if (global::java.lang.String.instancehelper_length(this.datensatz) != this.dskoLength)
			{
				ruf.addMeldung("DBFEDSKO910 Zulässig ist nur die Datensatzlänge 415.                        ");
				return;
			}
			splitDSKO_Datensatz();
			// The message text names spaces as the default value; which values count as empty is
			// decided by isEmptyOrNull in CheckMethods.
			if (!kernpruefung.selretor.util.CheckMethods.isEmptyOrNull(reserve))
			{
				ruf.addMeldung("DBFEDSKO900 RESERVE ungleich Grundstellung (Leerzeichen)                    ");
			}
			// Compares the header's procedure with the expected procedure, not with the record's
			// own vf column.
			if (!global::java.lang.String.instancehelper_equals(vfmm, verfahren))
			{
				ruf.addMeldung("DBFEDSKO004 KE unzulässig für diesen Absender (VFMM im VOSZ)                ");
			}
			if (!kernpruefung.selretor.util.CheckMethods.isNumeric(vernr))
			{
				ruf.addMeldung("DBFEDSKO040 VERNR nicht numerisch                                           ");
			}
			else if (!global::java.lang.String.instancehelper_equals(vernr, "04"))
			{
				ruf.addMeldung("DBFEDSKO042 VERNR nicht zugelassen                                          ");
			}
			// ed is 20 characters wide, but only the first 14 are examined: the first 8 as a date
			// and characters 8 to 13 as a time.
			if (!kernpruefung.selretor.util.CheckMethods.isNumeric(ed))
			{
				ruf.addMeldung("DBFEDSKO050 ED nicht numerisch                                              ");
			}
			else if (!kernpruefung.selretor.util.CheckMethods.isDate(global::java.lang.String.instancehelper_substring(ed, 0, 8)))
			{
				ruf.addMeldung("DBFEDSKO052 ED logisch falsch                                               ");
			}
			else if (!kernpruefung.selretor.util.CheckMethods.isDateNotLaterToday(global::java.lang.String.instancehelper_substring(ed, 0, 8)))
			{
				ruf.addMeldung("DBFEDSKO054 ED größer Verarbeitungsdatum                                    ");
			}
			// This time check sits outside the ed else-if chain, so it runs and can add 056 even
			// when 050, 052 or 054 was already reported.
			if (!kernpruefung.selretor.util.CheckMethods.isTime(global::java.lang.String.instancehelper_substring(ed, 8, 14)))
			{
				ruf.addMeldung("DBFEDSKO056 ED (Uhrzeit) logisch falsch                                     ");
			}
			if (!kernpruefung.selretor.util.CheckMethods.isNumeric(fekz))
			{
				ruf.addMeldung("DBFEDSKO060 FEKZ nicht numerisch                                            ");
			}
			else if (!global::java.lang.String.instancehelper_equals(fekz, "0") && !global::java.lang.String.instancehelper_equals(fekz, "1"))
			{
				ruf.addMeldung("DBFEDSKO062 FEKZ ungleich 0 oder 1                                          ");
			}
			if (!kernpruefung.selretor.util.CheckMethods.isNumeric(fean))
			{
				ruf.addMeldung("DBFEDSKO070 FEAN nicht numerisch                                            ");
			}
			else if (global::java.lang.String.instancehelper_equals(fekz, "0") && !global::java.lang.String.instancehelper_equals(fean, "0"))
			{
				ruf.addMeldung("DBFEDSKO072 FEAN ungleich 0, FEKZ gleich 0                                  ");
			}
			if (kernpruefung.selretor.util.CheckMethods.isEmptyOrNull(name1))
			{
				ruf.addMeldung("DBFEDSKO500 NAME1 ist leer                                                  ");
			}
			if (kernpruefung.selretor.util.CheckMethods.isEmptyOrNull(plz))
			{
				ruf.addMeldung("DBFEDSKO530 PLZ ist leer                                                    ");
			}
			if (kernpruefung.selretor.util.CheckMethods.isEmptyOrNull(ort))
			{
				ruf.addMeldung("DBFEDSKO540 ORT ist leer                                                    ");
			}
			// Case-sensitive match on the one-character column, so "m" or a space fails.
			if (!global::java.lang.String.instancehelper_equals(anr_ap, "M") && !global::java.lang.String.instancehelper_equals(anr_ap, "W"))
			{
				ruf.addMeldung("DBFEDSKO570 ANR-AP ungleich M oder W                                        ");
			}
			if (kernpruefung.selretor.util.CheckMethods.isEmptyOrNull(name_ap))
			{
				ruf.addMeldung("DBFEDSKO580 NAME-AP ist leer                                                ");
			}
			if (kernpruefung.selretor.util.CheckMethods.isEmptyOrNull(tel_ap))
			{
				ruf.addMeldung("DBFEDSKO590 TEL-AP ist leer                                                 ");
			}
			// The email is checked in three stages and only the first failure is reported: empty,
			// then allowed characters, then the at-sign rule of hasCorrectAtChar.
			if (kernpruefung.selretor.util.CheckMethods.isEmptyOrNull(email_ap))
			{
				ruf.addMeldung("DBFEDSKO605 EMAIL-AP ist leer                                               ");
			}
			else if (!kernpruefung.selretor.util.CheckMethods.hasValidEmailCharacters(email_ap))
			{
				ruf.addMeldung("DBFEDSKO610 EMAIL-AP enthält unzulässige Zeichen                            ");
			}
			else if (!kernpruefung.selretor.util.CheckMethods.hasCorrectAtChar(email_ap))
			{
				ruf.addMeldung("DBFEDSKO612 EMAIL-AP enthält unzulässige Zeichen                            ");
			}
		}

		/// <summary>
		/// Renders all 24 columns in layout order between pipes, with a leading and a trailing
		/// pipe, for example "|DSKO|" followed by vf and the rest. Before the split, or after a
		/// length failure, every column is null and StringBuilder appends the text "null" for each
		/// one.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 103, 127, 160, 104, 159, 160, 94, 127, 85,
			234, 60
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal string dskoToString()
		{
			return new global::java.lang.StringBuilder("|").append(ke).append("|")
				.append(vf)
				.append("|")
				.append(absn)
				.append("|")
				.append(epnr)
				.append("|")
				.append(vernr)
				.append("|")
				.append(ed)
				.append("|")
				.append(fekz)
				.append("|")
				.append(fean)
				.append("|")
				.append(bbnrer)
				.append("|")
				.append(prod_id)
				.append("|")
				.append(mod_id)
				.append("|")
				.append(name1)
				.append("|")
				.append(name2)
				.append("|")
				.append(name3)
				.append("|")
				.append(plz)
				.append("|")
				.append(ort)
				.append("|")
				.append(str)
				.append("|")
				.append(nr)
				.append("|")
				.append(anr_ap)
				.append("|")
				.append(name_ap)
				.append("|")
				.append(tel_ap)
				.append("|")
				.append(fax_ap)
				.append("|")
				.append(email_ap)
				.append("|")
				.append(reserve)
				.append("|")
				.toString();
		}
	}
}
