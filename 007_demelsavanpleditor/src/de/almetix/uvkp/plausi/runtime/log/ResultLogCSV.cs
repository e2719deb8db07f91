/*
 * Writes plausibility check results as semicolon-separated text to the inherited log stream.
 * printHeader writes one line naming the eight columns. printResult then writes one line per error
 * of a result, or a single line with empty error columns when the result has no errors.
 * printFooter writes nothing, so the output is only the header and the data lines.
 */
using System;

namespace de.almetix.uvkp.plausi.runtime.log
{
	[global::IKVM.Attributes.SourceFile("ResultLogCSV.java")]
	public class ResultLogCSV : global::de.almetix.uvkp.plausi.runtime.log.ResultLog
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 186, 105 })]
		public ResultLogCSV(global::java.io.PrintStream ps) : base(ps)
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 4, 114 })]
		public override void printHeader()
		{
			this.log.println("Satznummer;Satzkennzeichen;Satzversion;Gesamtfehlertyp;Feldpfad;Fehlerkode;Fehlertyp;Fehlertext");
		}

		public override void printFooter()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 25, 134, 103, 103, 140, 140, 142, 105, 105, 132, 167, 255, 127, 55, 235, 86, 255, 86, 73 })]
		public override void printResult(int i, global::de.almetix.uvkp.plausi.PlausiResult pr)
		{
			// A null result writes no line at all, so its record number does not appear in the
			// output.
			if (pr != null)
			{
				global::System.String satzkennzeichen = pr.getSatzkennzeichen();
				global::System.String version = pr.getVersion();
				// The result's highest error type fills the overall type column. It is repeated on
				// every line written for this record.
				global::System.String gesamtfehlertyp = global::java.lang.Integer.toString(pr.getMaxErrorType());
				if (pr.getErrorCount() > 0)
				{
					for (global::System.Int32 error = 0; error < pr.getErrorCount(); error++)
					{
						global::de.almetix.uvkp.plausi.PlausiError pe = pr.getError(error);
						global::System.String feldpfad = pe.getFieldname();
						// A null field name becomes empty here, because Java's StringBuilder would
						// otherwise write the text "null" into the column.
						if (feldpfad == null)
						{
							feldpfad = "";
						}
						// Values are appended as they are, with no quoting. For example, record 3
						// with two errors gives two lines that both begin "3;", one line per
						// error.
						this.log.println(new global::java.lang.StringBuilder().append(i).append(";").append(satzkennzeichen).append(";").append(version).append(";").append(gesamtfehlertyp).append(";").append(feldpfad).append(";").append(pe.getErrorCode()).append(";").append(pe.getErrorType()).append(";").append(pe.getErrorText()).toString());
					}
				}
				else
				{
					// Four more separators after the overall type give four empty fields, which
					// keeps the eight-column layout of the header.
					this.log.println(new global::java.lang.StringBuilder().append(i).append(";").append(satzkennzeichen).append(";").append(version).append(";").append(gesamtfehlertyp).append(";").append(";").append(";").append(";").toString());
				}
			}
		}
	}
}
