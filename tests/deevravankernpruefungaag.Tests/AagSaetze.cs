/*
 * Bauen fills a record of the given length with blanks and overwrites each (offset, value) pair in
 * turn. The other builders call it with one record type's field layout and join a lead record with
 * its blocks into one message string. Setze then changes a single field in place to make it
 * faulty. The shared company, insurer and insurance numbers let the records of one test refer to
 * each other.
 */
using System;
using System.Text;

namespace deevravankernpruefungaag.Tests
{
    /// <summary>
    /// Valid AAG records written for the tests: each field at its offset, the rest blank.
    /// </summary>
    internal static class AagSaetze
    {
        internal const string BBNR = "12345671";
        internal const string BBNR_KK = "56789012";
        internal const string VSNR = "12150380M008";

        internal static string Vosz(string vfmm) => Bauen(105, (0, "VOSZ"), (4, vfmm), (9, BBNR));

        internal static string Bauen(int laenge, params (int pos, string wert)[] felder)
        {
            StringBuilder satz = new StringBuilder(new string(' ', laenge));
            foreach (var (pos, wert) in felder)
            {
                // Remove then Insert keeps the length fixed, a value running past the end throws,
                // and later pairs overwrite earlier ones where they overlap.
                satz.Remove(pos, wert.Length).Insert(pos, wert);
            }
            return satz.ToString();
        }

        /// <summary>
        /// Replaces characters in place without changing the length; as in Bauen, the value must
        /// fit within the record.
        /// </summary>
        internal static string Setze(string satz, int pos, string wert) => satz.Substring(0, pos) + wert + satz.Substring(pos + wert.Length);

        /// <summary>
        /// DSER for reason 01 with DBAU, DBBV, DBNA and DBAA; with <c>alleBausteine</c> also DBBT and
        /// DBZU, which only procedures other than AGAAG accept together.
        /// </summary>
        internal static string Dser(bool alleBausteine = false)
        {
            // The six flags at offset 348 differ only in the second and third place, matching the
            // two optional blocks.
            string mm = alleBausteine ? "JJJJJJ" : "JNNJJJ";
            string dser = Bauen(455, (0, "DSER"), (4, "AGAAG"), (9, BBNR), (24, BBNR_KK), (39, "05"), (41, "20240115120000000000"),
                (61, "00"), (63, VSNR), (75, "19800315"), (83, BBNR), (98, "AZ-2024/17"), (138, BBNR_KK), (188, "01"),
                (190, "20200101"), (198, "0M1"), (216, "ID-0001"), (348, mm));
            string dbbt = alleBausteine ? Dbbt() : "";
            string dbzu = alleBausteine ? Dbzu() : "";
            // The blocks follow the lead record in a fixed order: DBAU, the optional DBBT and
            // DBZU, DBBV, DBNA, then DBAA.
            return dser + Dbau() + dbbt + dbzu + Dbbv() + Dbna() + Bauen(321, (0, "DBAA"), (5, "Erika Muster"), (35, "0221 123456"));
        }

        internal static string Dbau() => Bauen(202, (0, "DBAU0"), (5, "2024010120240110"), (21, "0000250000"), (31, "1N000051"),
            (39, "40000800"), (47, "000100000000020000"), (65, "08000000080000"), (79, "0N"), (85, "20231231"),
            (93, "000000000000020000"));

        internal static string Dbbt() => Bauen(180, (0, "DBBT0"), (5, "2024010120240110"), (21, "0"), (30, "000100000000020000"),
            (48, "10000000080000"), (62, "100000000"), (71, "000000000000020000"));

        internal static string Dbzu() => Bauen(191, (0, "DBZU0"), (5, "2024010120240110"), (21, "0"), (22, "2023120120240301"),
            (38, "000300000000005000000200000"), (65, "000050000000000000"), (83, "00000000"));

        internal static string Dbbv() => Bauen(174, (0, "DBBV0000000"), (29, "DE12370400440532013000"), (63, "COBADEFFXXX"),
            (74, "Erika Mustermann"));

        internal static string Dbna() => Bauen(125, (0, "DBNA"), (4, "Mustermann"), (34, "Erika"), (64, "von"), (84, "Freifrau"), (104, "Dr."));

        /// <summary>
        /// The reply swaps the sender and receiver numbers at offsets 9 and 24 compared with DSER,
        /// and repeats its insurance number and ID-0001 so that it refers back to that report.
        /// </summary>
        internal static string Dsra() => Bauen(351, (0, "DSRA"), (4, "KVAAG"), (9, BBNR_KK), (24, BBNR), (39, "02"),
            (41, "20240201080000000000"), (61, "00"), (63, VSNR), (95, BBNR), (145, "01N"), (148, "ID-0001"), (248, "JJJ"))
            + Bauen(140, (0, "DBRA"), (4, "2024010120240110"), (20, "000080000000080000"), (38, "001"), (41, "0000000000000000"))
            + Bauen(321, (0, "DBAPM"), (5, "Max Sachbearbeiter"), (35, "0221 654321"), (75, "max@kasse.example"),
                (145, "Musterkasse"), (235, "50667"), (245, "Koeln"))
            + Dbna();

        internal static string Dsko() => Bauen(415, (0, "DSKO"), (4, "AGAAG"), (9, BBNR), (24, BBNR_KK), (39, "04"),
            (41, "20240115120000000000"), (61, "00"), (93, "Muster GmbH"), (183, "50667"), (193, "Koeln"), (269, "W"),
            (270, "Erika Muster"), (300, "0221 123456"), (340, "lohn@muster.example"));
    }
}
