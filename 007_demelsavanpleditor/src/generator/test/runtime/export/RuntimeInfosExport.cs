/*
 * Builds a report that relates each program's measured runtime to its functional complexity across
 * several runtime files. outputComplexityRuntimeInfos first walks the plausibility meta model as a
 * Traverser, where visitThemenbereich and visitProgram collect programs by qualified name. It then
 * loads one RuntimeInfos per file and calls printHaeder, printBody and printFooter in that order,
 * with printBody calling outputProgram once per program. Subclasses supply the concrete output
 * format through the abstract methods. setType chooses whether the quotient uses the mean or the
 * minimum of the per-file means.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.test.runtime;
using java.io;
using java.lang;
using java.text;
using java.util;
using Modifiers = IKVM.Attributes.Modifiers;
using System.Runtime.CompilerServices;

namespace de.melsavan.pleditor.generator.test.runtime.export
{
	[ModifiersAttribute(Modifiers.Super | Modifiers.Abstract, true)]
	internal abstract class RuntimeInfosExport : de.melsavan.pleditor.generator.codegen.support.Traverser
	{
		/// <summary>
		/// Shared formatter with exactly three fraction digits in the default locale, so a
		/// complexity of 2.5 prints as 2.500 with the locale's decimal sign.
		/// </summary>
		[ModifiersAttribute(Modifiers.Static | Modifiers.Final)]
		internal static java.text.NumberFormat format;
		
		protected internal const string COLUMN_NAME_PROGRAM = "Programm";
		
		protected internal const string COLUMN_NAME_COMPLEXITY = "Komplexit\u00e4t";
		
		protected internal const string COLUMN_NAME_RUNTIME = "Laufzeit";
		
		protected internal const string COLUMN_NAME_QUOTIENT = "Lz/Kompl.";
		
		protected internal const string COLUMN_NAME_TEST_RUNTIME_MEAN = "Durchschnittdauer";
		
		protected internal const string COLUMN_NAME_TEST_RUNNING_COUNT = "Aufrufanzahl";
		
		protected internal const string COLUMN_NAME_TEST_RUNTIME_TOTAL = "Gesamtdauer";
		
		/// <summary>
		/// Values for type: MEAN divides the mean of the per-file means by the complexity, MINIMUM
		/// divides the smallest of them; any value other than 0 behaves like MINIMUM.
		/// </summary>
		public const int MEAN = 0;
		
		public const int MINIMUM = 1;
		
		/// <summary>
		/// Maps a qualified program name to its MetaProgram and is refilled on every
		/// outputComplexityRuntimeInfos call.
		/// </summary>
		private java.util.HashMap metaProgramms;
		
		/// <summary>
		/// The MetaThemenbereich currently being visited, or null outside one; its name is used as
		/// the prefix for program names.
		/// </summary>
		private MetaThemenbereich currentTB;
		
		private int type;

		protected internal abstract void printHaeder(java.io.OutputStream output, int anzahlDateien);

		protected internal abstract void printFooter(java.io.OutputStream output);

		public abstract void outputProgram(java.io.OutputStream output, string programmName, string komplexitaet, long laufzeit, int quotient, java.util.List messwerte);
		
		[LineNumberTable(new byte[] { 159, 136, 133, 106, 107, 237, 84 })]
		static RuntimeInfosExport()
		{
			format = java.text.NumberFormat.getNumberInstance();
			format.setMaximumFractionDigits(3);
			format.setMinimumFractionDigits(3);
		}

		[LineNumberTable(new byte[] { 159, 163, 232, 95, 231, 33 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RuntimeInfosExport()
		{
			type = 0;
		}
		
		[LineNumberTable(new byte[] { 22, 107, 231, 70, 141, 134, 132, 111, 232, 61, 233, 70, 173, 104, 105 })]
		[Throws(new string[] { "java.io.FileNotFoundException", "java.lang.Exception" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void outputComplexityRuntimeInfos(java.io.OutputStream output, MetaCustomPlausibilisierung plausibilisierung, java.io.File[] dateien)
		{
			// Reset before the traversal so programs from a previous call do not carry over into
			// this report.
			metaProgramms = new java.util.HashMap();
            plausibilisierung.accept(this);
			java.util.ArrayList infosListe = new java.util.ArrayList(dateien.Length);
			RuntimeInfosUtil util = RuntimeInfosUtil.instance();
			// Each stream is closed by loadRuntimeInfos; a file that cannot be opened or read
			// aborts the report before any output is written.
			for (int index = 0; index < dateien.Length; index++)
			{
				RuntimeInfos infos = util.loadRuntimeInfos(new java.io.FileInputStream(dateien[index]));
				infosListe.add(infos);
			}
			printHaeder(output, infosListe.size());
			printBody(output, infosListe);
			printFooter(output);
		}
		
		[LineNumberTable(new byte[] { 80, 124, 102, 135, 100, 134, 147, 140, 100, 132, 103, 136, 111, 106, 103, 140, 164, 104, 102, 108, 
			108, 233, 50, 243, 82, 100, 137, 245, 69, 136, 119, 162, 183, 103, 105, 132, 179, 207, 127, 7, 98, 130, 237, 1, 
			236, 160, 72 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void printBody(java.io.OutputStream output, java.util.ArrayList infosListe)
		{
			
			// Programs are reported in name order; those without a functional complexity are
			// skipped.
			string[] programmNamen = (string[]) metaProgramms.keySet().toArray(new string[0]);
			java.util.Arrays.sort(programmNamen);
			for (int i = 0; i < programmNamen.Length; i++)
			{
				string programmName = programmNamen[i];
				java.util.ArrayList messwerte = new java.util.ArrayList();
				MetaProgram program = (MetaProgram) metaProgramms.get(programmName);
				if (program.getFunctionalComplexity() != null)
				{
					long summe = 0L;
					long minimum = 0L;
					java.lang.StringBuffer puffer = new java.lang.StringBuffer();
					for (int index = 0; index < infosListe.size(); index++)
					{
						RuntimeInfos infos = (RuntimeInfos) infosListe.get(index);
						// A program missing from a file contributes 0 for mean, count and total,
						// and that file still counts toward the divisor of the mean.
						long durchschnitt = infos.gibDurchschnittdauer(programmName);
						summe += durchschnitt;
						// 0 stands for not yet set, so a per-file mean of 0 is replaced by the
						// next file's value.
						if (minimum == 0L || minimum > durchschnitt)
						{
							minimum = durchschnitt;
						}
						// One entry per file, in file order, holding mean, call count and total.
						long[] werte = new long[3];
						werte[0] = durchschnitt;
						werte[1] = infos.gibAufrufAnzahl(programmName);
						werte[2] = infos.gibGesamtdauer(programmName);
						messwerte.add(werte);
					}
					long mittelwert = 0L;
					// E.g. per-file means 100 and 140 give mittelwert 120; with complexity 2.5 the
					// MEAN quotient is 48, and the MINIMUM quotient is 100 / 2.5 = 40, truncated
					// to int.
					if (infosListe.size() > 0)
					{
						long anzahl = infosListe.size();
						long ergebnis;
						if (anzahl == -1L)
						{
							ergebnis = -summe;
						}
						else
						{
							ergebnis = summe / anzahl;
						}
						mittelwert = ergebnis;
					}
					int quotient;
					if (type == 0)
					{
						quotient = IKVM.Runtime.ByteCodeHelper.d2i(mittelwert / program.getFunctionalComplexity().doubleValue());
					}
					else
					{
						quotient = IKVM.Runtime.ByteCodeHelper.d2i(minimum / program.getFunctionalComplexity().doubleValue());
					}
					string komplexitaet = "";
					java.lang.Double funktionaleKomplexitaet = program.getFunctionalComplexity();
					if (funktionaleKomplexitaet != null)
					{
						komplexitaet = format.format(funktionaleKomplexitaet.doubleValue());
					}
					outputProgram(output, programmName, komplexitaet, mittelwert, quotient, messwerte);
					try
					{
						output.write(java.lang.String.instancehelper_getBytes(puffer.toString()));
					}
					catch (java.io.IOException e)
					{
						throw new java.lang.RuntimeException(e);
					}
				}
			}
		}
		
		public virtual void setType(int type)
		{
			this.type = type;
		}
		
		[LineNumberTable(new byte[] { 57, 103, 103, 103 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void visitThemenbereich(MetaThemenbereich themenbereich)
		{
			// currentTB is set only while the children are visited and cleared afterwards, so
			// programs outside any MetaThemenbereich keep bare names.
			currentTB = themenbereich;
			base.visitThemenbereich(themenbereich);
			currentTB = null;
		}
		
		[LineNumberTable(new byte[] { 64, 142, 103, 136, 159, 17, 142 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void visitProgram(MetaProgram program)
		{
			// A program object already stored under any name is not added again; a different
			// program with the same qualified name replaces the earlier one.
			if (!metaProgramms.containsValue(program))
			{
				string name = program.name();
				if (currentTB != null)
				{
					// Names take the form <MetaThemenbereich name>.<program name>, e.g. T.P; these
					// are the names looked up in the runtime files.
					name = new java.lang.StringBuffer(java.lang.String.valueOf(currentTB.getName())).append(".").append(name).toString();
				}
				metaProgramms.put(name, program);
			}
		}
	}
}
