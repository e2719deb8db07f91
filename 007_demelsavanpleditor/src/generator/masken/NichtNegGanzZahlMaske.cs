/*
 * Accepts only integers that are zero or positive. The base integer check runs first, and only
 * when it passes is the value parsed as a long and compared with zero. Each failure appends a
 * German message to fehler when one is given.
 */
using System;
using java.lang;
using IKVM.Attributes;

using StringBuffer = java.lang.StringBuffer;
namespace de.melsavan.pleditor.generator.masken
{
    [Modifiers(Modifiers.Super, true)]
    internal class NichtNegGanzZahlMaske : GanzZahlMaske
    {
        [LineNumberTable(32)]
        public NichtNegGanzZahlMaske()
            : base()
        {
        }

        [LineNumberTable(new byte[] {
		159, 181, 137, 198, 98, 141, 168, 103,
		105, 134, 159, 22, 98, 129, 98, 168
	})]
        public override bool isWertGueltig(string wert, StringBuffer fehler)
        {
            // Messages from the base check are already in fehler, so the range check runs only
            // after it passes.
            bool ret = base.isWertGueltig(wert, fehler);
            if (ret)
            {
                try
                {
                    var hilf = wert;
                    // A single leading plus sign is removed, so "+5" is parsed as 5.
                    if (hilf.StartsWith("+"))
                    {
                        hilf = hilf.Substring(1);
                    }
                    long l = Long.parseLong(hilf);
                    // "-0" parses to 0 and passes, while "-3" fails with the message below.
                    ret = l >= 0L;
                    if (!ret && fehler != null)
                    {
                        fehler.append("Der Wert '" + wert + "' ist keine nicht negative Ganzzahl.");
                    }
                }
                catch (NumberFormatException)
                {
                    // Strings outside the long range or otherwise unparsable are reported as
                    // format errors through gibFormatFehler.
                    ret = false;
                    gibFormatFehler(fehler, wert);
                }
            }
            return ret;
        }

    } // end of class: NichtNegGanzZahlMaske
}
