/*
 * Creates the files that generated code is written into. Each requested name is placed under an
 * optional output directory and, if enabled, one subdirectory per segment of the plausi package,
 * and missing parent directories are made. The caller gets back a character writer or a byte
 * stream on that file. Every resolved file whose name ends in ".java" is recorded, so
 * getGeneratedJavaFiles can report the Java files produced so far. The destroy methods close what
 * the create methods returned, and I/O errors from creating or closing are rethrown wrapped in a
 * RuntimeException.
 */
using System;
using System.Runtime.CompilerServices;
namespace de.melsavan.pleditor.generator.codegen.java
{
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
    internal class DefaultCodegenContext : AbstractCodegenContext
    {
        /// <summary>
        /// Base directory for all files; when null or empty the path starts with the package part
        /// or the bare file name, so it is resolved relative to the working directory.
        /// </summary>
        private string outputDir;
        /// <summary>
        /// When true, the package returned by getPlausiPackage is turned into nested directories
        /// between outputDir and the file name.
        /// </summary>
        private bool createPackageDirectories;
        /// <summary>
        /// Files ending in ".java" that getCreatableFile resolved, in request order; a name
        /// requested twice is listed twice.
        /// </summary>
        private global::java.util.List generatedJavaFiles;
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 116, 98, 137, 103, 103, 107 })]
        public DefaultCodegenContext(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung metadaten, string outputDir, bool createPackageDirectories) : base(metadaten)
        {
            this.@outputDir = outputDir;
            this.@createPackageDirectories = createPackageDirectories;
            this.@generatedJavaFiles = new global::java.util.ArrayList();
        }
        /// <summary>
        /// Convenience constructor that always creates package directories.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 38, 107 })]
        public DefaultCodegenContext(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung metadaten, string outputDir) : this(metadaten, outputDir, true)
        {
        }
        /// <summary>
        /// Builds the path as outputDir, then package segments, then dateiname. On Unix, outputDir
        /// "out", package "a.b" and name "X.java" give "out/a/b/X.java". It also creates parent
        /// directories and records Java files, so it is called once for each file opened.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 87, 134, 150, 141, 114, 146, 209, 139, 103, 140, 108, 132, 106, 241, 61, 233, 72, 136, 146, 142, 173, 152, 174 })]
        private global::java.io.File getCreatableFile(string dateiname)
        {
            global::java.lang.StringBuffer dateiPath = new global::java.lang.StringBuffer();
            if (this.@outputDir != null && global::java.lang.String.instancehelper_length(this.@outputDir) > 0)
            {
                dateiPath.append(this.@outputDir);
                // A separator is added only if outputDir lacks a trailing slash or backslash, so
                // "out/" and "out" give the same path.
                if (!global::java.lang.String.instancehelper_endsWith(this.@outputDir, "\\") && !global::java.lang.String.instancehelper_endsWith(this.@outputDir, "/"))
                {
                    dateiPath.append(global::java.lang.System.getProperty("file.separator"));
                }
            }
            if (this.@createPackageDirectories)
            {
                string packageString;
                packageString = this.getPlausiPackage();
                if (packageString != null && global::java.lang.String.instancehelper_length(packageString) > 0)
                {
                    // split takes a regular expression, so the dot is escaped; "a.b" yields "a"
                    // and "b", each followed by a separator.
                    string[] packages = global::java.lang.String.instancehelper_split(packageString, "\\.");
                    for (int i = 0; i < packages.Length; i++)
                    {
                        dateiPath.append(packages[i]);
                        dateiPath.append(global::java.lang.System.getProperty("file.separator"));
                    }
                }
            }
            dateiPath.append(dateiname);
            global::java.io.File dateiobj = new global::java.io.File(dateiPath.toString());
            // Parent File muss angelegt werden, falls es noch nicht existiert.
            global::java.io.File parentFile = dateiobj.getParentFile();
            // getParentFile is null when the path has no directory part, such as "X.java" with no
            // outputDir and no package, and then nothing is created.
            if (parentFile != null && !parentFile.exists())
            {
                parentFile.mkdirs();
            }
            // Fügt die Datei in die Liste der erstellten Java-Dateien hinzu, falls eine Java-Datei
            // erstellt wird
            if (global::java.lang.String.instancehelper_endsWith(global::java.lang.String.instancehelper_toLowerCase(dateiobj.getName()), ".java"))
            {
                this.@generatedJavaFiles.add(dateiobj);
            }
            return dateiobj;
        }
        [global::IKVM.Attributes.LineNumberTable(119)]
        public virtual global::java.io.File[] getGeneratedJavaFiles()
        {
            // Returns a new array sized to the list, so later additions do not change an array
            // already handed out.
            return (global::java.io.File[])this.@generatedJavaFiles.toArray(new global::java.io.File[this.@generatedJavaFiles.size()]);
        }
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 77, 159, 3, 129 })]
        public override global::java.io.Writer createWriter(string dateiname)
        {
            try
            {
                // FileWriter replaces any existing file content and encodes characters with the
                // platform default charset.
                return new global::java.io.FileWriter(this.getCreatableFile(dateiname));
            }
            catch (global::java.io.IOException _ex)
            {
                // The IOException is wrapped in an unchecked RuntimeException, so callers of
                // createWriter declare no I/O exceptions.
                global::java.io.IOException e = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.io.IOException>(_ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                throw new global::java.lang.RuntimeException(e);
            }
        }
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 92, 120, 98, 129, 140 })]
        public override void destroyWriter(string dateiname, global::java.io.Writer writer)
        {
            try
            {
                // Closing also flushes buffered characters, so output is complete on disk only
                // after this call.
                writer.close();
            }
            catch (global::java.io.IOException _ex)
            {
                global::java.io.IOException e = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.io.IOException>(_ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                throw new global::java.lang.RuntimeException(e);
            }
        }
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 107, 159, 3, 129 })]
        public override global::java.io.OutputStream createOutputStream(string dateiname)
        {
            try
            {
                // Opens a raw byte stream for non-text output; an existing file is overwritten,
                // not appended to.
                return new global::java.io.FileOutputStream(this.getCreatableFile(dateiname));
            }
            catch (global::java.io.IOException _ex)
            {
                global::java.io.IOException e = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.io.IOException>(_ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                throw new global::java.lang.RuntimeException(e);
            }
        }
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 122, 120, 98, 129, 140 })]
        public override void destroyOutputStream(string dateiname, global::java.io.OutputStream stream)
        {
            try
            {
                // Failures while closing are reported like creation failures, as a wrapped
                // RuntimeException.
                stream.close();
            }
            catch (global::java.io.IOException _ex)
            {
                global::java.io.IOException e = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.io.IOException>(_ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                throw new global::java.lang.RuntimeException(e);
            }
        }
    }
}
