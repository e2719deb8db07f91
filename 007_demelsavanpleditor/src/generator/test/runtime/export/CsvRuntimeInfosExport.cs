/*
 * Writes runtime data as semicolon-separated text with no footer. printHaeder emits four fixed
 * column names, then three more column names per repetition count c. outputProgram emits one line
 * holding its four scalar values followed by three numbers for each array in m. The columns only
 * line up when c equals the number of arrays passed per program.
 */
using System;

namespace de.melsavan.pleditor.generator.test.runtime.export
{
	
	internal class CsvRuntimeInfosExport : RuntimeInfosExport
	{
		public CsvRuntimeInfosExport() : 
				base()
		{
		}
		
		public override void outputProgram(global::java.io.OutputStream b, string c, string d, long i, int l, global::java.util.List m)
		{
			global::java.lang.StringBuffer t = new global::java.lang.StringBuffer();
			t.append(c).append(';');
			t.append(d).append(';');
			t.append(i).append(';');
			t.append(l).append(';');
			// Each element of m must be a long[] with at least three entries; only the first three
			// are written.
			for (int x = 0; x < m.size(); x++)
			{
				long[] y = (long[]) m.get(x);
				t.append(y[0]).append(';');
				t.append(y[1]).append(';');
				t.append(y[2]).append(';');
			}
			// Each row ends with the platform line separator, matching the header line.
			t.append(global::java.lang.System.getProperty("line.separator"));
			try
			{
				b.write(global::java.lang.String.instancehelper_getBytes(t.toString()));
			}
			catch (global::java.io.IOException ie)
			{
				global::java.lang.Throwable.instancehelper_printStackTrace(ie);
				throw new global::java.lang.RuntimeException(ie);
			}
		}
		
		protected internal override void printHaeder(global::java.io.OutputStream b, int c)
		{
			global::java.lang.StringBuffer d = new global::java.lang.StringBuffer(35);
			d.append(COLUMN_NAME_PROGRAM).append(';');
			d.append(COLUMN_NAME_COMPLEXITY).append(';');
			d.append(COLUMN_NAME_RUNTIME).append(';');
			d.append(COLUMN_NAME_QUOTIENT).append(';');
			for (int i = 0; i < c; i++)
			{
				d.append(COLUMN_NAME_TEST_RUNTIME_MEAN).append(';');
				d.append(COLUMN_NAME_TEST_RUNNING_COUNT).append(';');
				d.append(COLUMN_NAME_TEST_RUNTIME_TOTAL).append(';');
			}
			d.append(global::java.lang.System.getProperty("line.separator"));
			try
			{
				b.write(global::java.lang.String.instancehelper_getBytes(d.toString()));
			}
			catch (global::java.io.IOException ie)
			{
				global::java.lang.Throwable.instancehelper_printStackTrace(ie);
				throw new global::java.lang.RuntimeException(ie);
			}
		}
		
		/// <summary>
		/// Empty because plain semicolon-separated text needs no closing content.
		/// </summary>
		protected internal override void printFooter(global::java.io.OutputStream b)
		{
		}
	}
}
