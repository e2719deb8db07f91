/*
 * Command-line driver that runs the SELRETOR core check over one input file or a whole directory
 * tree and writes a protocol file next to each input. main prints build details from the jar
 * manifest, gathers the files with find, reads each one with readRecords and classifies every line
 * by its first four characters. It passes DSKO and BW02 lines to KernpruefungSELRETORImpl together
 * with the latest VOSZ line of the same file. Each line adds exactly one entry to a message list,
 * so writeProtocol can print both lists with matching indices, under a name built by outFilename
 * and getCurrTimestamp.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.net;
using java.text;
using java.util;
using java.util.jar;

namespace kernpruefung.selretor
{
	public class KernpruefungSELRETOR : global::java.lang.Object
	{
		[LineNumberTable(new byte[]
		{
			159, 179, 226, 72, 240, 72, 189, 145, 127, 5,
			127, 5, 31, 10, 165, 123, 131, 175, 143, 101,
			111, 101, 166, 110, 104, 127, 15, 166, 136, 124,
			115, 133, 103, 103, 103, 163, 105, 127, 26, 100,
			127, 6, 113, 198, 127, 16, 120, 127, 29, 109,
			133, 110, 109, 133, 110, 100, 109, 130, 110, 120,
			130, 110, 248, 44, 236, 89, 211, 127, 13, 127,
			26, 100, 127, 6, 113, 230, 11, 236, 121
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void main(string[] args)
		{
			try
			{
				// When the class is loaded from a jar, the resource URL path is the jar location,
				// then "!", then the package path, so the part before "!" is the jar file URI.
				// Outside a jar this fails and is handled below.
				URL url = global::ikvm.@internal.ClassLiteral<KernpruefungSELRETOR>.Value.getResource("");
				URI uri = new URI(global::java.lang.String.instancehelper_split(url.getPath(), "!")[0]);
				JarFile jarFile = new JarFile(uri.getPath());
				global::java.lang.System.@out.println(new global::java.lang.StringBuilder(global::java.lang.String.valueOf(jarFile.getManifest().getMainAttributes().getValue("Main-Class"))).append(": built on ")
					.append(jarFile.getManifest().getMainAttributes().getValue("Built-Date"))
					.append(" from ")
					.append(jarFile.getManifest().getMainAttributes().getValue("Built-By"))
					.toString());
				jarFile.close();
			}
			catch (System.Exception ex)
			{
				// Only exceptions that map to java.lang.Exception are caught and reported as
				// missing build data; any other exception is rethrown. Missing manifest data
				// therefore never stops the check run.
				if (ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
				global::java.lang.System.@out.println("Built-Parameter are only present when running from JAR!");
			}
			global::java.lang.System.@out.println("kernpruefungSELRETOR, Version 2.6.1, vom 03.08.2017");
			// Only args[0] is used, and any further arguments are ignored.
			if (args.Length < 1)
			{
				global::java.lang.System.err.println("Argument für die Eingabedatei fehlt!");
				usage();
				global::java.lang.System.exit(1);
			}
			File input = new File(args[0]);
			// Only existence is tested here; a path that exists but is neither a file nor a
			// directory makes find return an empty list, and the loop then does nothing.
			if (!input.exists())
			{
				global::java.lang.System.err.println(new global::java.lang.StringBuilder("Eingabedatei ").append(input.getPath()).append(" existiert nicht oder nicht lesbar!")
					.toString());
				global::java.lang.System.exit(1);
			}
			// Files whose names start with "Protokoll" are skipped below, so protocols written by
			// earlier runs into the same tree are not checked as input.
			List files = find(input);
			Iterator iterator = files.iterator();
			while (iterator.hasNext())
			{
				File file = (File)iterator.next();
				if (global::java.lang.String.instancehelper_startsWith(file.getName(), "Protokoll"))
				{
					continue;
				}
				// A new checker, message list and header slot are made for each file, so a VOSZ
				// line from one file never applies to the records of another.
				KernpruefungSELRETORImpl impl = new KernpruefungSELRETORImpl();
				List records = new global::java.util.ArrayList();
				global::java.util.ArrayList meldungen = new global::java.util.ArrayList();
				// Stays null until a VOSZ line is seen; DSKO or BW02 lines before it are passed
				// with null, and the checker then reports an abort.
				string vorlaufsatz = null;
				try
				{
					records = readRecords(file);
					global::java.lang.System.@out.println(new global::java.lang.StringBuilder("Eingabedatei : ").append(file.getAbsolutePath()).toString());
				}
				catch (FileNotFoundException ex)
				{
					global::java.lang.System.err.println(new global::java.lang.StringBuilder("Fehler beim Einlesen der Testdatei: ").append(file.getAbsolutePath()).toString());
					global::java.lang.System.err.println(global::java.lang.Throwable.instancehelper_getMessage(ex));
					// A read failure ends the whole run with exit code 1, not just the work on
					// this file.
					global::java.lang.System.exit(1);
				}
				Iterator recordIterator = records.iterator();
				while (recordIterator.hasNext())
				{
					string line = (string)recordIterator.next();
					// Lines shorter than four characters get no id and fall into the unknown
					// branch.
					string kennung = (global::java.lang.String.instancehelper_length(line) < 4) ? null : global::java.lang.String.instancehelper_substring(line, 0, 4);
					// Every branch adds exactly one entry to meldungen, which keeps it
					// index-aligned with records; a new branch must follow the same rule or the
					// protocol numbering goes out of step.
					if (kennung == null || (!global::java.lang.String.instancehelper_equals(kennung, "VOSZ") && !global::java.lang.String.instancehelper_equals(kennung, "DSKO") && !global::java.lang.String.instancehelper_equals(kennung, "NCSZ") && !global::java.lang.String.instancehelper_equals(kennung, "BW02")))
					{
						meldungen.@add("Unbekannter Datensatz");
					}
					else if (global::java.lang.String.instancehelper_equals(kennung, "NCSZ"))
					{
						meldungen.@add("Wird nicht geprüft");
					}
					else if (global::java.lang.String.instancehelper_equals(kennung, "VOSZ"))
					{
						// A later VOSZ line replaces the earlier one, so each record is checked
						// against the nearest preceding header.
						vorlaufsatz = line;
						meldungen.@add("Wird nicht geprüft");
					}
					else if (global::java.lang.String.instancehelper_equals(kennung, "BW02"))
					{
						// The result's toString becomes the message entry for this line.
						meldungen.@add(impl.pruefe(line, vorlaufsatz).toString());
					}
					else if (global::java.lang.String.instancehelper_equals(kennung, "DSKO"))
					{
						meldungen.@add(impl.pruefe(line, vorlaufsatz).toString());
					}
				}
				File outFile = new File(outFilename(file));
				try
				{
					writeProtocol(records, meldungen, file, outFile);
					global::java.lang.System.@out.println(new global::java.lang.StringBuilder("Ausgabedatei : ").append(outFile.getAbsolutePath()).toString());
				}
				catch (FileNotFoundException ex)
				{
					global::java.lang.System.err.println(new global::java.lang.StringBuilder("Fehler beim Schreiben der Protokolldatei: ").append(outFile.getAbsolutePath()).toString());
					global::java.lang.System.err.println(global::java.lang.Throwable.instancehelper_getMessage(ex));
					global::java.lang.System.exit(1);
				}
			}
		}

		/// <summary>
		/// Reads the whole file into memory as one string per line, in file order.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			98, 102, 103, 98, 45, 168, 102
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.io.FileNotFoundException" })]
		[Signature("(Ljava/io/File;)Ljava/util/List<Ljava/lang/String;>;")]
		private static List readRecords(File file)
		{
			global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
			// The reader decodes with the platform default charset and replaces undecodable bytes;
			// Scanner strips line terminators. An empty file gives an empty list.
			Scanner scanner = new Scanner(new InputStreamReader(new FileInputStream(file)));
			while (scanner.hasNextLine())
			{
				arrayList.@add(scanner.nextLine());
			}
			scanner.close();
			return arrayList;
		}

		/// <summary>
		/// Builds the protocol path in the input's directory, or in "." when the file has no
		/// parent. For example, "daten/a.txt" becomes "daten", the separator, "Protokoll_", a
		/// yyyyMMdd_HHmmss stamp, "_" and "a.txt". The "Protokoll" prefix is what makes main skip
		/// these files on later runs.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 65, 102, 102, 108, 127, 38
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string outFilename(File inFile)
		{
			string text = "Protokoll_";
			File parent = inFile.getParentFile();
			string text2 = (parent == null) ? "." : parent.getPath();
			return new global::java.lang.StringBuilder(global::java.lang.String.valueOf(text2)).append(global::java.lang.System.getProperty("file.separator"))
				.append(text)
				.append(getCurrTimestamp())
				.append("_")
				.append(inFile.getName())
				.toString();
		}

		/// <summary>
		/// Writes a fixed layout: a header with both absolute paths, every input line numbered from
		/// 0 in a four-wide field, then every message numbered the same way. For example, index 3
		/// prints as "   3 : " followed by the text. Because main keeps both lists aligned, message
		/// n belongs to input line n. PrintWriter(File) truncates an existing file and throws
		/// FileNotFoundException if the file cannot be created.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 73, 103, 107, 127, 1, 127, 1, 107, 107,
			100, 63, 6, 173, 107, 107, 100, 63, 6, 173,
			107, 107, 102, 104
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.io.FileNotFoundException" })]
		[Signature("(Ljava/util/List<Ljava/lang/String;>;Ljava/util/List<Ljava/lang/String;>;Ljava/io/File;Ljava/io/File;)V")]
		public static void writeProtocol(List inLines, List outLines, File inFile, File outFile)
		{
			PrintWriter printWriter = new PrintWriter(outFile);
			printWriter.println("*** P R O T O K O L L - A N F A N G ****************************************************************");
			printWriter.println(new global::java.lang.StringBuilder("Testdatei     : ").append(inFile.getAbsolutePath()).toString());
			printWriter.println(new global::java.lang.StringBuilder("Protokolldatei: ").append(outFile.getAbsolutePath()).toString());
			printWriter.println("****************************************************************************************************");
			printWriter.println("--- Meldesätze-Anfang ------------------------------------------------------------------------------");
			int num = 0;
			while (num < inLines.size())
			{
				printWriter.printf("%4d : %s\n", new object[2]
				{
					global::java.lang.Integer.valueOf(num),
					inLines.get(num)
				});
				num++;
			}
			printWriter.println("--- Meldesätze-Ende --------------------------------------------------------------------------------");
			printWriter.println("--- Fehler Kernprüfung SELRETOR Anfang ------------------------------------------------------------------");
			num = 0;
			while (num < outLines.size())
			{
				printWriter.printf("%4d : %s\n", new object[2]
				{
					global::java.lang.Integer.valueOf(num),
					outLines.get(num)
				});
				num++;
			}
			printWriter.println("--- Fehler Kernprüfung SELRETOR Ende --------------------------------------------------------------------");
			printWriter.println("*** P R O T O K O L L - E N D E ********************************************************************");
			printWriter.flush();
			printWriter.close();
		}

		/// <summary>
		/// Formats the current local time as yyyyMMdd_HHmmss, 15 characters, which makes protocol
		/// names differ from one second to the next.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			122, 102, 102, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string getCurrTimestamp()
		{
			string text = "yyyyMMdd_HHmmss";
			Calendar instance = Calendar.getInstance();
			SimpleDateFormat sdf = new SimpleDateFormat(text);
			return sdf.format(instance.getTime());
		}

		[LineNumberTable(28)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public KernpruefungSELRETOR()
		{
		}

		[LineNumberTable(new byte[]
		{
			111, 111, 111, 113
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void usage()
		{
			global::java.lang.System.@out.println("------");
			global::java.lang.System.@out.println("Usage:");
			global::java.lang.System.@out.println("java -jar SELRETOR_Test_V_n_n_n.jar <Eingabedatei|Ordner>");
		}

		/// <summary>
		/// Collects non-hidden regular files below start using an explicit stack instead of
		/// recursion. A start that is itself a file is returned alone, even if it is hidden, and a
		/// start that is neither a file nor a directory gives an empty list. Hidden directories are
		/// never descended into.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 94, 107, 102, 130, 104, 104, 101, 107, 200,
			101, 127, 1, 114, 105, 98, 114, 233, 59, 44,
			236, 75
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/io/File;)Ljava/util/List<Ljava/io/File;>;")]
		public static List find(File start)
		{
			global::java.util.ArrayList arrayList = new global::java.util.ArrayList(1024);
			Stack stack = new Stack();
			File root = start;
			if (root.isDirectory())
			{
				stack.push(root);
			}
			else if (root.isFile())
			{
				arrayList.@add(root);
			}
			// The files of each popped directory are added in listFiles order; subdirectories are
			// pushed, and because the stack is last-in first-out they are visited in reverse push
			// order.
			while (stack.size() > 0)
			{
				File[] entries = ((File)stack.pop()).listFiles();
				int length = entries.Length;
				for (int i = 0; i < length; i++)
				{
					File entry = entries[i];
					if (entry.isDirectory() && !entry.isHidden())
					{
						stack.push(entry);
					}
					else if (entry.isFile() && !entry.isHidden())
					{
						arrayList.@add(entry);
					}
				}
			}
			return arrayList;
		}
	}
}
