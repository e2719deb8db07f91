/*
 * Builds a semicolon-separated report that relates each program's functional complexity to
 * runtimes measured in one or more loaded runtime-info files. outputComplexityRuntimeInfos first
 * walks the given MetaCustomPlausibilisierung as a visitor, which fills metaProgramms through
 * visitThemenbereich and visitProgram. It then loads every file, writes the header row, and writes
 * one row per program in sorted name order. The type field decides whether the runtime/complexity
 * index uses the mean or the minimum runtime.
 */
using System;

namespace de.melsavan.pleditor.generator.test.runtime.export
{
	
	internal class ComplexityCsvGenerator : global::de.melsavan.pleditor.generator.codegen.support.Traverser
	{
		/// <summary>
		/// Values for setType: MEAN uses the average runtime for the index; any other value uses
		/// the minimum runtime.
		/// </summary>
		public const int MEAN = 0;
		
		public const int MINIMUM = 1;
		
		/// <summary>
		/// Program name to MetaProgram, rebuilt on each outputComplexityRuntimeInfos call; a name
		/// is prefixed with its topic area name when the program was visited inside one.
		/// </summary>
		private global::java.util.HashMap metaProgramms;
		
		private global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich currentTB;
		
		private int type;
		
		private void  printHaeder(global::java.io.OutputStream b)
		{
			global::java.lang.StringBuffer buffer = new global::java.lang.StringBuffer(35);
			buffer.append("Name").append(';');
			buffer.append("Kompl.").append(';');
			buffer.append("Lz").append(';');
			buffer.append("Lz/Kompl.").append(';');
			buffer.append(global::java.lang.System.getProperty("line.separator"));
			try
			{
				b.write(global::java.lang.String.instancehelper_getBytes(buffer.toString()));
			}
			catch (global::java.io.IOException ie)
			{
				global::java.lang.Throwable.instancehelper_printStackTrace(ie);
				throw new global::java.lang.RuntimeException(ie);
			}
		}
		
		private void  printCSV(global::java.io.OutputStream b, global::java.util.ArrayList infos)
		{
			// Rows come out in natural string order of the (possibly qualified) names.
			string[] programs = (string[]) metaProgramms.keySet().toArray(new string[0]);
			global::java.util.Arrays.sort(programs);
			for (int i = 0; i < programs.Length; i++)
			{
				string programName = programs[i];
				global::de.melsavan.pleditor.generator.meta.MetaProgram metaProgram = ( (global::de.melsavan.pleditor.generator.meta.MetaProgram) metaProgramms.get(programName) );
				// Programs without a functional complexity get no row at all.
				if (metaProgram.getFunctionalComplexity() != null)
				{
					long total = 0;
					long minimum = 0;
					global::java.lang.StringBuffer sb = new global::java.lang.StringBuffer();
					for (int j = 0; j < infos.size(); j++)
					{
						RuntimeInfos info = ( (RuntimeInfos) infos.get(j) );
						long runtimeTotal = info.gibDurchschnittdauer(programName);
						total += runtimeTotal;
						// Zero marks "not yet set", so a zero runtime is replaced by any later
						// nonzero runtime.
						if (minimum == 0 || minimum > runtimeTotal)
							minimum = runtimeTotal;
						sb.append(runtimeTotal).append(';');
						sb.append(info.gibAufrufAnzahl(programName)).append(';');
						sb.append(info.gibGesamtdauer(programName)).append(';');
						// Adds an extra empty column between the column groups of consecutive
						// files, but not after the last group.
						if (j < infos.size() - 1)
							sb.append(';');
					}
					sb.append(global::java.lang.System.getProperty("line.separator"));
					long average = 0;
					if (infos.size() > 0)
						average = total / infos.size();
					// The prefix is built by inserting at position 0 in reverse, giving
					// "name;complexity;average;index;;" followed by the per-file columns.
					sb.insert(0, ";;");
					string theIndex;
					if (type == MEAN)
					{
						// For example, average 500 and complexity 3.0 give 166.67, truncated to
						// 166; complexity 0 gives Infinity, which toInt clamps to int.MaxValue.
						theIndex = global::java.lang.Integer.toString(toInt(average / metaProgram.getFunctionalComplexity().doubleValue()));
					}
					else
					{
						theIndex = global::java.lang.Integer.toString(toInt(minimum / metaProgram.getFunctionalComplexity().doubleValue()));
					}
					sb.insert(0, theIndex);
					sb.insert(0, ';');
					sb.insert(0, new global::java.lang.StringBuffer().append(average).toString());
					string complexString = metaProgram.getFunctionalComplexity().toString();
					// Writes the complexity with a decimal comma, so "2.5" becomes "2,5".
					complexString = complexString.Replace('.', ',');
					sb.insert(0, ';');
					sb.insert(0, complexString);
					sb.insert(0, ';');
					sb.insert(0, programName);
					try
					{
						b.write(global::java.lang.String.instancehelper_getBytes(sb.toString()));
					}
					catch (global::java.io.IOException ie)
					{
						global::java.lang.Throwable.instancehelper_printStackTrace(ie);
						throw new global::java.lang.RuntimeException(ie);
					}
				}
			}
		}
		
		/// <summary>
		/// Casts with truncation toward zero, maps NaN to 0, and clamps values outside the int
		/// range to its bounds.
		/// </summary>
		private static int toInt(double value)
		{
			if (double.IsNaN(value))
				return 0;
			if (value >= int.MaxValue)
				return int.MaxValue;
			if (value <= int.MinValue)
				return int.MinValue;
			return (int) value;
		}
		
		public ComplexityCsvGenerator() : 
				base()
		{
			type = MEAN;
		}
		
		public virtual void  outputComplexityRuntimeInfos(global::java.io.OutputStream b, global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung cpl, global::java.io.File[] runtimeInfos)
		{
			metaProgramms = new global::java.util.HashMap();
            // Must run before printCSV, which reads only what the visit stored in metaProgramms.
            cpl.accept(this);
			global::java.util.ArrayList infos = new global::java.util.ArrayList(runtimeInfos.Length);
			RuntimeInfosUtil riu = RuntimeInfosUtil.instance();
			for (int i = 0; i < runtimeInfos.Length; i++)
			{
				// Files are loaded in array order, and that order fixes the left-to-right order of
				// the per-file column groups.
				RuntimeInfos info = riu.loadRuntimeInfos(new global::java.io.FileInputStream(runtimeInfos[i]));
				infos.add(info);
			}
			printHaeder(b);
			printCSV(b, infos);
		}
		
		public virtual void  setType(int t)
		{
			type = t;
		}
		
		public override void  visitThemenbereich(global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich thb)
		{
			currentTB = thb;
			base.visitThemenbereich(thb);
			currentTB = null;
		}
		
		public override void  visitProgram(global::de.melsavan.pleditor.generator.meta.MetaProgram prg)
		{
			// A program already stored under any name is skipped, so it is listed only under the
			// first name it was seen with.
			if (!metaProgramms.containsValue(prg))
			{
				string progName = prg.name();
				if (currentTB != null)
				{
					progName = new global::java.lang.StringBuffer().append(currentTB.getName()).append(".").append(progName).toString();
				}
				metaProgramms.put(progName, prg);
			}
		}
	}
}
