// Stand-in for java.util.jar.JarFile (Java class library): opens a jar (zip) file and reads its
// META-INF/MANIFEST.MF; a missing file or one that is no zip gives an IOException, as in Java.
using System.IO.Compression;

namespace java.util.jar
{
	public class JarFile : java.lang.Object
	{
		private readonly ZipArchive archive;

		public JarFile(string name)
		{
			try
			{
				archive = ZipFile.OpenRead(name);
			}
			catch (global::System.Exception e) when (e is global::System.IO.IOException || e is global::System.UnauthorizedAccessException || e is global::System.IO.InvalidDataException)
			{
				throw new java.io.IOException(name + " (" + e.Message + ")");
			}
		}

		public virtual Manifest getManifest()
		{
			ZipArchiveEntry entry = archive.GetEntry("META-INF/MANIFEST.MF");
			if (entry == null)
			{
				return null;
			}
			using (var reader = new global::System.IO.StreamReader(entry.Open(), java.lang.Charsets.defaultCharset()))
			{
				return new Manifest(reader.ReadToEnd());
			}
		}

		public virtual void close()
		{
			archive.Dispose();
		}
	}
}
