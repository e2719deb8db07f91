/*
 * Reads a text file line by line and collects each line as an array of comma-separated fields,
 * keeping them in file order. The streams are declared before the try so the finally block can
 * close whichever ones were opened, and close errors are ignored so they cannot replace the result
 * or an earlier exception.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace de.melsavan.pleditor.ui.material
{
	[Modifiers(Modifiers.Super, true)]
	internal class DefaultCSVReaderProvider : global::java.lang.Object, CSVReaderProvider
	{
		private const string SEPERATOR = ",";

		[LineNumberTable(new byte[]
		{
			4, 102, 98, 98, 162, 103, 103, 103, 98, 130,
			110, 233, 61, 235, 69, 164, 195, 113, 98, 193,
			195, 113, 98, 193, 227, 44, 195, 113, 98, 193,
			195, 113, 98, 225, 70
		})]
		[Throws(new string[] { "java.io.FileNotFoundException", "java.io.IOException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::java.util.List readCSVFile(global::java.io.File file)
		{
			// Each element will be a String[] for one line, and an empty file yields an empty
			// list.
			global::java.util.List list = new global::java.util.ArrayList();
			global::java.io.FileInputStream fileInputStream = null;
			global::java.io.InputStreamReader inputStreamReader = null;
			try
			{
				fileInputStream = new global::java.io.FileInputStream(file);
				inputStreamReader = new global::java.io.InputStreamReader(fileInputStream);
				global::java.io.BufferedReader bufferedReader = new global::java.io.BufferedReader(inputStreamReader);
				string text;
				while ((text = bufferedReader.readLine()) != null)
				{
					// Java's split drops trailing empty fields, so "a,,b" gives three fields but
					// "a,b,," gives only two. Quoted commas are split like any other comma.
					list.add(global::java.lang.String.instancehelper_split(text, ","));
				}
			}
			finally
			{
				// The reader is closed before its underlying stream.
				if (inputStreamReader != null)
				{
					try
					{
						inputStreamReader.close();
					}
					catch (global::java.io.IOException)
					{
					}
				}
				if (fileInputStream != null)
				{
					try
					{
						fileInputStream.close();
					}
					catch (global::java.io.IOException)
					{
					}
				}
			}
			return list;
		}

		[LineNumberTable(43)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DefaultCSVReaderProvider()
		{
		}
	}
}
