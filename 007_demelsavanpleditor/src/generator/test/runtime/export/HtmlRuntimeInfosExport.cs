/*
 * Writes the same runtime data as an HTML table. printHaeder opens the HTML document and the table
 * and writes a header row of four fixed column names, plus three column names for each of c
 * repetitions. outputProgram writes one table row holding its four scalar values and three cells
 * per long[] in m. printFooter closes the table, body and document, so it must come after the last
 * row. Text is turned into bytes with Java's default platform charset, which also applies to the
 * non-ASCII title.
 */
using System;

namespace de.melsavan.pleditor.generator.test.runtime.export
{
	
	internal class HtmlRuntimeInfosExport : RuntimeInfosExport
	{
		/// <summary>
		/// Platform line separator, read once when the class is initialized and placed after each
		/// element to make the output readable.
		/// </summary>
		private static string LN;
		
		static HtmlRuntimeInfosExport()
		{
			LN = global::java.lang.System.getProperty("line.separator");
		}
		
		public HtmlRuntimeInfosExport() : 
				base()
		{
		}
		
		public override void outputProgram(global::java.io.OutputStream b, string c, string d, long i, int l, global::java.util.List m)
		{
			global::java.lang.StringBuffer buffer = new global::java.lang.StringBuffer();
			buffer.append("<tr>").append(LN);
			buffer.append("  <td>").append(c).append("<td>").append(LN);
			buffer.append("  <td align=\"right\">").append(d).append("<td>").append(LN);
			buffer.append("  <td align=\"right\">").append(i).append("<td>").append(LN);
			buffer.append("  <td align=\"right\">").append(l).append("<td>").append(LN);
			// Each element of m must be a long[] with at least three entries; the cells line up
			// with the header only when the array count matches the c given to printHaeder.
			for (int x = 0; x < m.size(); x++)
			{
				long[] y = (long[]) m.get(x);
				buffer.append("<td align=\"right\">").append(y[0]).append("<td>").append(LN);
				buffer.append("<td align=\"right\">").append(y[1]).append("<td>").append(LN);
				buffer.append("<td align=\"right\">").append(y[2]).append("<td>").append(LN);
			}
			buffer.append("</tr>").append(LN);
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
		
		protected internal override void printHaeder(global::java.io.OutputStream b, int c)
		{
			global::java.lang.StringBuffer buffer = new global::java.lang.StringBuffer();
			// Starts the document; printHaeder must therefore be written first, before any
			// outputProgram row.
			buffer.append("<HTML><HEAD><TITLE>Komplexitätanalyse</TITLE></HEAD>").append(LN);
			buffer.append("<BODY>").append(LN);
			buffer.append("<table border=1>").append(LN);
			buffer.append("<tr>").append(LN);
			buffer.append("<th>").append(COLUMN_NAME_PROGRAM).append("<th>").append(LN);
			buffer.append("<th>").append(COLUMN_NAME_COMPLEXITY).append("<th>").append(LN);
			buffer.append("<th>").append(COLUMN_NAME_RUNTIME).append("<th>").append(LN);
			buffer.append("<th>").append(COLUMN_NAME_QUOTIENT).append("<th>").append(LN);
			for (int i = 0; i < c; i++)
			{
				buffer.append("<th>").append(COLUMN_NAME_TEST_RUNTIME_MEAN).append("<th>").append(LN);
				buffer.append("<th>").append(COLUMN_NAME_TEST_RUNNING_COUNT).append("<th>").append(LN);
				buffer.append("<th>").append(COLUMN_NAME_TEST_RUNTIME_TOTAL).append("<th>").append(LN);
			}
			buffer.append("</tr>").append(LN);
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
		
		protected internal override void printFooter(global::java.io.OutputStream b)
		{
			global::java.lang.StringBuffer buffer = new global::java.lang.StringBuffer();
			// Closes the table that printHaeder opened; no line separator follows the final tag.
			buffer.append("</table>");
			buffer.append("</BODY>").append(LN);
			buffer.append("</HTML>");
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
	}
}
