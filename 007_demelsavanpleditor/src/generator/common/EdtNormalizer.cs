/*
 * Rewrites XML-based .edt files line by line so that values differing between otherwise equal
 * files become fixed placeholders, producing comparable ".norm" copies. The Reader/Writer overload
 * always blanks the timestamp elements, and four boolean flags, all off by default, additionally
 * blank ids, object packages, author names and state attributes. The File overload opens the
 * streams around that core and closes them, and main maps command-line switches onto the flags
 * before processing either one file or every entry of a directory accepted by XmlFileFilter.
 */
using java.lang;
using java.io;

namespace de.melsavan.pleditor.generator.common
{
    class EdtNormalizer : java.lang.Object
    {
        /// <summary>
        /// All four flags start false, so unless a setter is called only the timestamp elements are
        /// rewritten.
        /// </summary>
        private bool ignoreObjectId;
        private bool ignoreObjectPackage;
        private bool ignoreAuthor;
        private bool ignoreState;

        public EdtNormalizer()
        {
            this.ignoreObjectId = false;
            this.ignoreObjectPackage = false;
            this.ignoreAuthor = false;
            this.ignoreState = false;
        }

        /// <summary>
        /// Führt die Normalisierung der Eingabe durch
        /// </summary>
        public virtual void normalize(Reader input, Writer output)
        {
            // Neither reader nor writer is closed here, so the caller owns both streams; the File
            // overload closes them itself.
            var br = new BufferedReader(input);
            var pw = new PrintWriter(output);
            var zeile = br.readLine();
            while (zeile != null)
            {
                // Each rule is a Java regex replaceAll on a single line, so an element split over
                // several lines is not matched; e.g. "<ssp:hours>17</ssp:hours>" becomes
                // "<ssp:hours>00</ssp:hours>", and an empty value also matches because of \d*.
                zeile = java.lang.String.instancehelper_replaceAll(zeile, "<ssp:year>\\d*</ssp:year>", "<ssp:year>0000</ssp:year>");
                zeile = java.lang.String.instancehelper_replaceAll(zeile, "<ssp:month>\\d*</ssp:month>", "<ssp:month>00</ssp:month>"); 
                zeile = java.lang.String.instancehelper_replaceAll(zeile, "<ssp:day>\\d*</ssp:day>", "<ssp:day>00</ssp:day>"); 
                zeile = java.lang.String.instancehelper_replaceAll(zeile, "<ssp:hours>\\d*</ssp:hours>", "<ssp:hours>00</ssp:hours>"); 
                zeile = java.lang.String.instancehelper_replaceAll(zeile, "<ssp:minutes>\\d*</ssp:minutes>", "<ssp:minutes>00</ssp:minutes>"); 
                zeile = java.lang.String.instancehelper_replaceAll(zeile, "<ssp:seconds>\\d*</ssp:seconds>", "<ssp:seconds>00</ssp:seconds>"); 
                if (isIgnoreObjectId()) {
                    // No word boundary precedes id=, so any attribute whose name ends in "id" is
                    // set to "0" as well.
                    zeile = java.lang.String.instancehelper_replaceAll(zeile, "id=\"[^\"]*\"", "id=\"0\"");
                    // Keeps the non-digit prefix through group $1 and zeroes the number, e.g.
                    // "Node:42" becomes "Node:0"; a prefix containing digits does not match and is
                    // left as is.
                    zeile = java.lang.String.instancehelper_replaceAll(zeile, "<ssp:objectID class=\"\">(\\D*):\\d*</ssp:objectID>", "<ssp:objectID class=\"\">$1:0</ssp:objectID>");
                }
                // Empties the element content but keeps the element itself, so the structure of
                // the line stays the same.
                if (isIgnoreObjectPackage())
                    zeile = java.lang.String.instancehelper_replaceAll(zeile, "<ssp:objectPackage>[^<]*</ssp:objectPackage>", "<ssp:objectPackage></ssp:objectPackage>");
                if (isIgnoreAuthor())
                    zeile = java.lang.String.instancehelper_replaceAll(zeile, "<ssp:fullName>[^<]*</ssp:fullName>", "<ssp:fullName></ssp:fullName>");
                // Every state attribute receives the same fixed value, so files that differ only
                // in state compare equal.
                if (isIgnoreState())
                    zeile = java.lang.String.instancehelper_replaceAll(zeile, "state=\"[^\"]*\"", "state=\"comparing\"");
		// println writes the platform line separator, so the line endings of the input are not
		// preserved.
		pw.println(zeile);
                zeile = br.readLine();
            }
        }
        public virtual bool isIgnoreObjectId()
        {
            return this.ignoreObjectId;
        }
        public virtual bool isIgnoreObjectPackage()
        {
            return this.ignoreObjectPackage;
        }
        public virtual bool isIgnoreAuthor()
        {
            return this.ignoreAuthor;
        }
        public virtual bool isIgnoreState()
        {
            return this.ignoreState;
        }
        public virtual void setIgnoreObjectId(bool v)
        {
            this.ignoreObjectId = v;
        }
        public virtual void setIgnoreObjectPackage(bool v)
        {
            this.ignoreObjectPackage = v;
        }
        public virtual void setIgnoreAuthor(bool v)
        {
            this.ignoreAuthor = v;
        }
        public virtual void setIgnoreState(bool v)
        {
            this.ignoreState = v;
        }

        /// <summary>
        /// Normalisiert eine .edt-Datei
        /// </summary>
        /// <param name="pFile">Die zu normalisierende Datei</param>
        /// <param name="pResult">Das Resultat</param>
        public virtual void normalize(File pFile, File pResult)
        {
            // The streams are declared outside try so that finally can close whichever of them was
            // opened, even when opening the writer fails.
            FileReader fr = null;
            FileWriter fw = null;
            try
            {
                fr = new FileReader(pFile);
                fw = new FileWriter(pResult);
                normalize(fr, fw);
            }
            finally
            {
                // Exceptions from close are swallowed, so a failure closing the reader does not
                // stop the writer from being closed.
                if (fr != null)
                    try
                    {
                        fr.close();
                    }
                    catch (System.Exception)
                    {
                    }
                if (fw != null)
                    try
                    {
                        fw.close();
                    }
                    catch (System.Exception) { }
            }
        }

        /// <summary>
        /// Main zum normalisieren einer .edt-Datei
        /// </summary>
        /// <param name="pArgs">Die Parameter</param>
        public static void main(string[] pArgs)
        {
            // Exit code stays 0 on success, becomes -1 when no path is given and -2 when
            // normalizing throws.
            int rueckgabe = 0;
            File normFile = null;
            // Boxed and null until a switch is seen, so only switches actually passed change the
            // normalizer's defaults.
            Boolean ignoreObjectId = null;
            Boolean ignorePackage = null;
            Boolean ignoreAuthor = null;
            Boolean ignoreState = null;
            if (pArgs.Length > 0) {
		normFile = new File(pArgs[0]);
                // Options are read from the second argument on and matched case-insensitively;
                // unknown arguments are silently skipped.
                for (int i = 1; i < pArgs.Length; i++)
                {
                    if (java.lang.String.instancehelper_equalsIgnoreCase(pArgs[i], "-noid"))
                        ignoreObjectId = Boolean.TRUE;
                    else if (java.lang.String.instancehelper_equalsIgnoreCase(pArgs[i], "-nopackage"))
                        ignorePackage = Boolean.TRUE;
                    else if (java.lang.String.instancehelper_equalsIgnoreCase(pArgs[i], "-noauthor"))
                        ignoreAuthor = Boolean.TRUE;
                    else if (java.lang.String.instancehelper_equalsIgnoreCase(pArgs[i], "-nostate"))
                        ignoreState = Boolean.TRUE;
                }
            }
            if (normFile != null)
            {
		java.lang.System.@out.println(normFile);
                EdtNormalizer norm = new EdtNormalizer();
                if (ignoreObjectId != null)
                    norm.setIgnoreObjectId(ignoreObjectId.booleanValue());
                if (ignorePackage != null)
                    norm.setIgnoreObjectPackage(ignorePackage.booleanValue());
                if (ignoreAuthor != null)
                    norm.setIgnoreAuthor(ignoreAuthor.booleanValue());
                if (ignoreState != null)
                    norm.setIgnoreState(ignoreState.booleanValue());
		try
                {
		    // For a directory, only entries accepted by XmlFileFilter are processed, and each
		    // result is written beside its input with ".norm" appended to the absolute path.
		    if (normFile.isDirectory()) {
			File[] children = normFile.listFiles(new XmlFileFilter());
			for (int i = 0; i < children.Length; i++)
			{
			    java.lang.System.@out.println(children[i].getName());
			    norm.normalize(children[i], new File(children[i].getAbsolutePath() + ".norm"));
			}
		    }
		    else {
			// Only the bare file name is used here, so the result lands in the process working
			// directory rather than next to the input.
			norm.normalize(normFile, new File(normFile.getName() + ".norm"));
		    }
                }
                catch (System.Exception e)
                {
                    // Any failure stops the whole run, so files after the failing one in a
                    // directory are not processed.
                    java.lang.Throwable.instancehelper_printStackTrace(e);
                    rueckgabe = -2;
                }
            }
            else {
                java.lang.System.err.println("Aufruf: EdtNormalizer <file|dir> [-noid] [-nopackage]");
                rueckgabe = -1;
            }
            
	    java.lang.System.exit(rueckgabe);
        }
    }
}
