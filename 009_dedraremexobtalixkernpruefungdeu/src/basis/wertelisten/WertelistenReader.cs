/*
 * Loads value lists and property files from resources found next to this class and turns them into
 * Java collections. getInputStream only opens the resource and leaves closing to the caller.
 * loadProperties and loadValuesAsList both open, read and close the stream themselves, and
 * loadPropertiesAsMap builds on loadProperties. Every failure reaches the caller as a
 * WertelistenException that names the file: a blank name, a missing resource, or an IOException
 * while reading. The one exception is a failure while closing the stream, which is only logged
 * through LOGGER.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten {
    using global::System;
    
    
    public sealed class WertelistenReader : global::java.lang.Object {
        
        /// <summary>
        /// Receives only IOExceptions thrown while closing streams, at SEVERE level. It is set once
        /// in the static constructor and never replaced.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final))]
        private static global::java.util.logging.Logger LOGGER;
        
        /// <summary>
        /// Used only by loadValuesAsList to decode lines. Properties.load(InputStream) already
        /// reads ISO-8859-1 by itself, so loadProperties does not need this constant.
        /// </summary>
        private const string DEFAULT_ENCODING = "ISO-8859-1";
        
        /// <summary>
        /// Opens the resource and returns the stream without reading it. The caller owns the stream
        /// and must close it. Unlike the other loaders, this method does not check for a blank name
        /// first.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException"})]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                118, 108, 99, 191, 11})]
        public static global::java.io.InputStream getInputStream(string filename) {
            // Class.getResourceAsStream looks up a name without a leading slash relative to this
            // class's package, and a name with a leading slash from the classpath root. A resource
            // that cannot be found gives null, not an exception.
            global::java.io.InputStream inputStream = global::ikvm.@internal.ClassLiteral<de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenReader>.Value.getResourceAsStream(filename);
            if ((inputStream == null)) {
                string message = new global::java.lang.StringBuilder().append("Datei mit dem Namen ").append(filename).append(" nicht vorhanden").toString();
                throw new de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException(message);
            }
            return inputStream;
        }
        
        /// <summary>
        /// Reads a properties resource into the Properties object the caller passes in. Keys that
        /// are already present are overwritten and other entries stay, so several calls can merge
        /// files into one object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException"})]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                0, 120, 208, 108, 99, 255, 11, 69, 255, 2, 
                70, 131, 124, 98, 184, 246, 52, 98, 223, 13, 
                131, 124, 98, 184, 229, 54, 98, 159, 3, 131, 
                124, 98, 184, 225, 57, 131, 124, 98, 216})]
        public static void loadProperties(string filename, global::java.util.Properties properties) {
            // Rejects the name before any resource lookup, so a blank name gets its own message
            // rather than the not-found message.
            if (de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isBlank(filename)) {
                string text = "Kein Dateiname angegeben";
                throw new de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException(text);
            }
            global::java.io.InputStream inputStream = global::ikvm.@internal.ClassLiteral<de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenReader>.Value.getResourceAsStream(filename);
            if ((inputStream == null)) {
                string message = new global::java.lang.StringBuilder().append("Datei mit dem Namen ").append(filename).append(" nicht vorhanden").toString();
                throw new de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException(message);
            }
            try {
                properties.load(inputStream);
            }
            catch (global::java.io.FileNotFoundException exception) {
                string text2 = new global::java.lang.StringBuilder().append("Datei der Werteliste ").append(filename).append(" nicht vorhanden").toString();
                throw new de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException(text2, exception);
            }
            catch (global::java.io.IOException exception) {
                string text4 = new global::java.lang.StringBuilder().append("Fehler beim Lesen der Datei ").append(filename).toString();
                throw new de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException(text4, exception);
            }
            finally {
                // Runs on success and on failure alike, so the stream is always released. A failed
                // close is only logged, so a load that succeeded is not turned into an error.
                if ((inputStream != null)) {
                    try {
                        inputStream.close();
                    }
                    catch (global::java.io.IOException ex) {
                        LOGGER.log(global::java.util.logging.Level.SEVERE, ex.getMessage(), ex);
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns a read-only snapshot of one properties file. A fresh Properties object is used,
        /// so earlier loads cannot leak into the result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException"})]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;)Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                39, 102, 231, 69})]
        public static global::java.util.Map loadPropertiesAsMap(string filename) {
            global::java.util.Properties properties = new global::java.util.Properties();
            loadProperties(filename, properties);
            // The HashMap copies the entries at this moment, and unmodifiableMap makes put or
            // remove throw UnsupportedOperationException. For example, a file with a=1 and b=2
            // gives {a=1, b=2}, and any attempt to change it fails.
            return global::java.util.Collections.unmodifiableMap(new global::java.util.HashMap(properties));
        }
        
        /// <summary>
        /// Returns every line of a text resource as one list entry, in file order and without
        /// trimming. An empty resource gives an empty list.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException"})]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;)Ljava/util/List<Ljava/lang/String;>;")]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                61, 166, 120, 208, 108, 99, 223, 11, 99, 131, 
                109, 137, 98, 98, 41, 255, 14, 74, 100, 135, 
                100, 135, 99, 159, 1, 98, 152, 247, 45, 98, 
                255, 13, 70, 100, 135, 100, 135, 99, 159, 1, 
                98, 152, 229, 47, 98, 223, 3, 100, 135, 100, 
                135, 99, 159, 1, 98, 152, 225, 52, 100, 135, 
                100, 135, 99, 159, 1, 98, 216})]
        public static global::java.util.List loadValuesAsList(string filename) {
            global::java.util.List values = new global::java.util.ArrayList();
            if (de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isBlank(filename)) {
                string text2 = "Kein Dateiname angegeben";
                throw new de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException(text2);
            }
            global::java.io.InputStream inputStream = global::ikvm.@internal.ClassLiteral<de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenReader>.Value.getResourceAsStream(filename);
            if ((inputStream == null)) {
                string message = new global::java.lang.StringBuilder().append("Datei mit dem Namen ").append(filename).append(" nicht vorhanden").toString();
                throw new de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException(message);
            }
            global::java.io.InputStreamReader inputStreamReader = null;
            global::java.io.BufferedReader bufferedReader = null;
            try {
                // The InputStreamReader constructor that takes a charset name can throw
                // UnsupportedEncodingException. That is an IOException, so it ends up in the
                // general read-error branch below.
                inputStreamReader = new global::java.io.InputStreamReader(inputStream, DEFAULT_ENCODING);
                bufferedReader = new global::java.io.BufferedReader(inputStreamReader);
                string text;
                // readLine strips the line terminators and returns null only at end of stream.
                // Empty lines are kept, so "A\n\nB" gives ["A", "", "B"].
                while ((text = bufferedReader.readLine()) != null) {
                    values.add(text);
                }
            }
            catch (global::java.io.FileNotFoundException exception) {
                string text4 = new global::java.lang.StringBuilder().append("Datei der Werteliste ").append(filename).append(" nicht vorhanden").toString();
                throw new de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException(text4, exception);
            }
            catch (global::java.io.IOException exception) {
                string text6 = new global::java.lang.StringBuilder().append("Fehler beim Lesen der Datei ").append(filename).toString();
                throw new de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException(text6, exception);
            }
            finally {
                // Closes the outer wrappers before the underlying stream. Any IOException from
                // closing is logged rather than thrown, so it does not hide the result or an
                // earlier exception.
                try {
                    if ((bufferedReader != null)) {
                        bufferedReader.close();
                    }
                    if ((inputStreamReader != null)) {
                        inputStreamReader.close();
                    }
                    if ((inputStream != null)) {
                        inputStream.close();
                    }
                }
                catch (global::java.io.IOException ex) {
                    LOGGER.log(global::java.util.logging.Level.SEVERE, ex.getMessage(), ex);
                }
            }
            // Wraps the local list, which no other code holds a reference to. The returned
            // contents are therefore fixed, and attempts to change them throw
            // UnsupportedOperationException.
            return global::java.util.Collections.unmodifiableList(values);
        }
        
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                159, 166, 25})]
        static WertelistenReader() {
            // The logger is named after the fully qualified class name.
            LOGGER = global::java.util.logging.Logger.getLogger(global::ikvm.@internal.ClassLiteral<de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenReader>.Value.getName());
        }
        
        /// <summary>
        /// A private constructor, because all members are static.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                159, 173, 136})]
        private WertelistenReader() {
        }
    }
}
