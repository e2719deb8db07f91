/*
 * Holds the editor's appearance settings in one shared instance. Eleven syntax and background
 * colors live in a map under string keys, while indent width, a symbol tooltip switch and an
 * optional code assistant window size sit in static fields. The static constructor fixes the
 * defaults and builds the instance, whose constructor fills the display names and applies the
 * defaults through resetSettings. getSettingsProperties flattens the current values into a
 * java.util.Properties, writing colors as red-green-blue text. setSettings reads such a Properties
 * back, overwrites only the keys it contains, and marks the settings as no longer the defaults.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
namespace de.melsavan.pleditor.ui.settings {
    internal class SettingsProvider : java.lang.Object {
        [Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
        private static java.awt.Color DEFAULT_TEXT_COLOR;
        [Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
        private static java.awt.Color DEFAULT_KEYWORD_COLOR;
        [Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
        private static java.awt.Color DEFAULT_COMMENT_COLOR;
        [Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
        private static java.awt.Color DEFAULT_NUMBER_COLOR;
        [Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
        private static java.awt.Color DEFAULT_STRING_COLOR;
        [Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
        private static java.awt.Color DEFAULT_MISC_SYMBOL_COLOR;
        [Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
        private static java.awt.Color DEFAULT_OPERATOR_SYMBOL_COLOR;
        [Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
        private static java.awt.Color DEFAULT_OPERATOR_KEYWORD_COLOR;
        [Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
        private static java.awt.Color DEFAULT_BACKGROUND_COLOR;
        [Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
        private static java.awt.Color DEFAULT_DISABLED_BACKGROUND_COLOR;
        [Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
        private static java.awt.Color DEFAULT_SELECTION_HIGHLIGTER;
        /// <summary>
        /// resetSettings applies these defaults; setSettings may replace them with values read from
        /// properties.
        /// </summary>
        private const int DEFAULT_INDENT_SPACES = 4;
        private const bool DEFAULT_SYMBOL_TOOLTIP_ENABLE = true;
        /// <summary>
        /// Each key string is used three ways: as a key in colorMap, as a key in
        /// humanReadableNames, and as a property name in the Properties output. Renaming a key
        /// therefore stops previously written values from being read back.
        /// </summary>
        public const string TEXT_COLOR = "text.color";
        public const string COMMENT_COLOR = "comment.color";
        public const string NUMBER_COLOR = "number.color";
        public const string STRING_COLOR = "string.color";
        public const string MISC_SYMBOL_COLOR = "misc.symbol.color";
        public const string OPERATOR_SYMBOL_COLOR = "operator.symbol.color";
        public const string OPERATOR_KEYWORD_COLOR = "operator.keyword.color";
        public const string KEYWORD_COLOR = "keyword.color";
        public const string BACKGROUND_COLOR = "background.color";
        public const string DISABLED_BACKGROUND_COLOR = "disabledbackground.color";
        public const string SELECTION_HIGHLIGTER = "selection.highligter";
        public const string INDENT_SPACES = "indent.spaces";
        public const string SYMBOL_TOOLTIP_ENABLE = "symbol.tooltip.enable";
        public const string CODE_ASSISTANT_WINDOW_SIZE_WIDTH = "codeassistant.window.size.width";
        public const string CODE_ASSISTANT_WINDOW_SIZE_HEIGHT = "codeassistant.window.size.height";
        /// <summary>
        /// These three settings are static, while the colors live in the instance map;
        /// resetSettings and setSettings write both kinds together.
        /// </summary>
        public static int indentSpaces;
        private static bool symbolTooltipEnable;
        /// <summary>
        /// Null means no size is stored; getSettingsProperties writes it as -1 by -1.
        /// </summary>
        private static java.awt.Dimension codeAssistantWindowSize;
        /// <summary>
        /// Maps each color key to a java.awt.Color. resetSettings fills all eleven color keys
        /// during construction, so the black fallback in getColor applies only to other keys.
        /// </summary>
        private java.util.Map colorMap;
        [Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
        private static java.util.Map humanReadableNames;
        [Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
        private static SettingsProvider instance;
        /// <summary>
        /// True after resetSettings and false after setSettings has run.
        /// </summary>
        private bool defaultSettings;
        /// <summary>
        /// Only parseColor splits on this value, and Java's split treats it as a regular
        /// expression; getValueForProperties joins the parts with a literal hyphen.
        /// </summary>
        private string seperator;
        private string standardPropertiesFileName;
        [LineNumberTable(new byte[] {
            161, 92, 140, 17
        })]
        public static SettingsProvider getInstance() {
            // The static constructor assigns instance before any caller can reach this method, so
            // the object used as the lock is already set.
            lock (SettingsProvider.instance) {
                return SettingsProvider.instance;
            }
        }
        /// <summary>
        /// Returns the stored Dimension object itself, not a copy, or null when no size is stored.
        /// </summary>
        public virtual java.awt.Dimension getCodeAssistantWindowSize() {
            return SettingsProvider.codeAssistantWindowSize;
        }
        [LineNumberTable(new byte[] {
            161, 184, 135, 138,
            110
        })]
        public virtual void setCodeAssistantWindowSize(int width, int height) {
            // The object is created again after resetSettings has set it to null. Later calls
            // resize that same object in place, so a Dimension obtained earlier from
            // getCodeAssistantWindowSize sees the change.
            if (SettingsProvider.codeAssistantWindowSize == null) {
                SettingsProvider.codeAssistantWindowSize = new java.awt.Dimension();
            }
            SettingsProvider.codeAssistantWindowSize.setSize(width, height);
        }
        [LineNumberTable(new byte[] {
            160, 171, 142, 178
        })]
        public virtual java.awt.Color getColor(string key) {
            // An unknown key gives a new black Color rather than null.
            if (this.colorMap.containsKey(key)) {
                return (java.awt.Color)this.colorMap.get(key);
            }
            return new java.awt.Color(0, 0, 0);
        }
        public virtual bool isSymbolTooltipEnable() {
            return SettingsProvider.symbolTooltipEnable;
        }
        public virtual int getIndentSpaces() {
            return SettingsProvider.indentSpaces;
        }
        public virtual void setIndentSpaces(int spaces) {
            SettingsProvider.indentSpaces = spaces;
        }
        public virtual void setSymbolTooltipEnable(bool enable) {
            SettingsProvider.symbolTooltipEnable = enable;
        }
        [LineNumberTable(new byte[] {
            160, 129, 112, 112, 112, 112, 112, 112, 112, 112,
            112, 112, 112, 112, 102, 102, 134, 103
        })]
        public virtual void resetSettings() {
            // Every color key is written here, so after construction colorMap holds all eleven
            // entries.
            this.setColor("text.color", SettingsProvider.DEFAULT_TEXT_COLOR);
            this.setColor("comment.color", SettingsProvider.DEFAULT_COMMENT_COLOR);
            this.setColor("number.color", SettingsProvider.DEFAULT_NUMBER_COLOR);
            this.setColor("string.color", SettingsProvider.DEFAULT_STRING_COLOR);
            this.setColor("misc.symbol.color", SettingsProvider.DEFAULT_MISC_SYMBOL_COLOR);
            this.setColor("operator.symbol.color", SettingsProvider.DEFAULT_OPERATOR_SYMBOL_COLOR);
            this.setColor("operator.keyword.color", SettingsProvider.DEFAULT_OPERATOR_KEYWORD_COLOR);
            this.setColor("keyword.color", SettingsProvider.DEFAULT_KEYWORD_COLOR);
            this.setColor("background.color", SettingsProvider.DEFAULT_BACKGROUND_COLOR);
            this.setColor("disabledbackground.color", SettingsProvider.DEFAULT_DISABLED_BACKGROUND_COLOR);
            this.setColor("selection.highligter", SettingsProvider.DEFAULT_SELECTION_HIGHLIGTER);
            SettingsProvider.indentSpaces = 4;
            SettingsProvider.symbolTooltipEnable = true;
            // Null means no stored size; getSettingsProperties then writes -1 for both width and
            // height.
            SettingsProvider.codeAssistantWindowSize = null;
            this.defaultSettings = true;
        }
        /// <summary>
        /// Returns the live map, so any change the caller makes alters the current colors directly.
        /// </summary>
        public virtual java.util.Map getColorMap() {
            return this.colorMap;
        }
        public virtual java.util.Map getHumanreadablenames() {
            return SettingsProvider.humanReadableNames;
        }
        [LineNumberTable(new byte[] {
            160, 246, 102, 108, 108, 108, 108, 108, 108, 108,
            108, 108, 108, 108, 127, 6, 127, 1, 135, 123,
            123, 162, 114, 178
        })]
        public virtual java.util.Properties getSettingsProperties() {
            // All values are stored as strings. For example, Color.blue becomes "0-0-255", an
            // indent of 4 becomes "4", and an enabled tooltip becomes "true".
            java.util.Properties properties = new java.util.Properties();
            this.getValueForProperties(properties, "text.color");
            this.getValueForProperties(properties, "comment.color");
            this.getValueForProperties(properties, "number.color");
            this.getValueForProperties(properties, "string.color");
            this.getValueForProperties(properties, "misc.symbol.color");
            this.getValueForProperties(properties, "background.color");
            this.getValueForProperties(properties, "disabledbackground.color");
            this.getValueForProperties(properties, "operator.symbol.color");
            this.getValueForProperties(properties, "operator.keyword.color");
            this.getValueForProperties(properties, "keyword.color");
            this.getValueForProperties(properties, "selection.highligter");
            properties.put("indent.spaces", new java.lang.StringBuffer("").append(SettingsProvider.indentSpaces).toString());
            properties.put("symbol.tooltip.enable", new java.lang.StringBuffer("").append(SettingsProvider.symbolTooltipEnable).toString());
            // A missing size is written as -1 by -1. setSettings turns sizes that are not positive
            // back into null, so saving and reloading keeps "no size".
            if (SettingsProvider.codeAssistantWindowSize != null) {
                properties.put("codeassistant.window.size.width", java.lang.Integer.toString(SettingsProvider.codeAssistantWindowSize.width));
                properties.put("codeassistant.window.size.height", java.lang.Integer.toString(SettingsProvider.codeAssistantWindowSize.height));
            }
            else {
                properties.put("codeassistant.window.size.width", java.lang.Integer.toString(-1));
                properties.put("codeassistant.window.size.height", java.lang.Integer.toString(-1));
            }
            return properties;
        }
        [LineNumberTable(new byte[] {
            160, 108, 232, 34, 235, 79, 231, 69, 235, 69,
            235, 71, 117, 117, 117, 117, 117, 117, 117, 117,
            117, 117, 117, 104
        })]
        private SettingsProvider() {
            this.colorMap = new java.util.HashMap();
            this.defaultSettings = true;
            this.seperator = "-";
            this.standardPropertiesFileName = "settings.properties";
            // humanReadableNames is static and must already exist here; the static constructor
            // ensures this by creating it before it builds this instance.
            SettingsProvider.humanReadableNames.put("text.color", "Standardschrift");
            SettingsProvider.humanReadableNames.put("comment.color", "Kommentar");
            SettingsProvider.humanReadableNames.put("number.color", "Zahlen");
            SettingsProvider.humanReadableNames.put("string.color", "Zeichenkette");
            SettingsProvider.humanReadableNames.put("misc.symbol.color", "Verschiede Zeichen");
            SettingsProvider.humanReadableNames.put("operator.keyword.color", "Operatorwörter");
            SettingsProvider.humanReadableNames.put("operator.symbol.color", "Operatoren");
            SettingsProvider.humanReadableNames.put("keyword.color", "Schlüsselwörter");
            SettingsProvider.humanReadableNames.put("background.color", "Hintergrund");
            SettingsProvider.humanReadableNames.put("disabledbackground.color", "Schreibschutz-Hintergrund");
            SettingsProvider.humanReadableNames.put("selection.highligter", "Markierung");
            // Applies the defaults so that colorMap is complete before any getColor or
            // getSettingsProperties call.
            this.resetSettings();
        }
        [LineNumberTable(new byte[] {
            160, 155, 142, 141, 110
        })]
        private void setColor(string key, java.awt.Color color) {
            if (this.colorMap.containsKey(key)) {
                this.colorMap.remove(key);
            }
            this.colorMap.put(key, color);
        }
        [LineNumberTable(new byte[] {
            161, 39, 137, 115, 138
        })]
        private void setValueFromProperties(java.util.Properties properties, string key) {
            // A key that is absent from properties leaves the current color unchanged.
            if (properties.containsKey(key)) {
                java.awt.Color color = this.parseColor((string)properties.get(key));
                this.setColor(key, color);
            }
        }
        [LineNumberTable(new byte[] {
            161, 26, 114, 127, 45
        })]
        private void getValueForProperties(java.util.Properties properties, string key) {
            // Relies on the key being in colorMap, which resetSettings ensures for all eleven
            // color keys. The color is written as red, green and blue joined by hyphens.
            java.awt.Color color = (java.awt.Color)this.colorMap.get(key);
            properties.put(key, new java.lang.StringBuffer("").append(color.getRed()).append("-").append(color.getGreen()).append("-").append(color.getBlue()).toString());
        }
        [LineNumberTable(new byte[] {
            161, 59, 114, 98, 133, 105, 105, 106, 138, 131,
            137
        })]
        private java.awt.Color parseColor(string value) {
            // The value is trimmed, then split. For example, " 0-128-255 " splits into three parts
            // and gives Color(0,128,255), while "0-128" has two parts and falls back to black. A
            // part that is not a number makes parseInt throw NumberFormatException.
            string[] array = java.lang.String.instancehelper_split(java.lang.String.instancehelper_trim(value), this.seperator);
            java.awt.Color color = null;
            if (array.Length == 3) {
                int r = java.lang.Integer.parseInt(array[0]);
                int g = java.lang.Integer.parseInt(array[1]);
                int b = java.lang.Integer.parseInt(array[2]);
                color = new java.awt.Color(r, g, b);
            }
            if (color == null) {
                color = new java.awt.Color(0, 0, 0);
            }
            return color;
        }
        [LineNumberTable(new byte[] {
            21, 234, 69, 234, 69, 234, 69, 239, 69, 239,
            69, 239, 69, 239, 69, 239, 69, 234, 71, 171,
            163, 134, 230, 70, 239, 111, 230, 69, 166, 230,
            74, 234, 69
        })]
        static SettingsProvider() {
            // The defaults must be assigned before the instance is built at the end of this
            // constructor, because its constructor reads them through resetSettings.
            SettingsProvider.DEFAULT_TEXT_COLOR = java.awt.Color.black;
            SettingsProvider.DEFAULT_KEYWORD_COLOR = java.awt.Color.blue;
            SettingsProvider.DEFAULT_COMMENT_COLOR = java.awt.Color.gray;
            SettingsProvider.DEFAULT_NUMBER_COLOR = java.awt.Color.orange.darker();
            SettingsProvider.DEFAULT_STRING_COLOR = java.awt.Color.green.darker();
            SettingsProvider.DEFAULT_MISC_SYMBOL_COLOR = java.awt.Color.red.darker();
            SettingsProvider.DEFAULT_OPERATOR_SYMBOL_COLOR = java.awt.Color.red.darker();
            SettingsProvider.DEFAULT_OPERATOR_KEYWORD_COLOR = java.awt.Color.red.darker();
            SettingsProvider.DEFAULT_BACKGROUND_COLOR = java.awt.Color.white;
            // Uses the panel background of the installed look and feel when it has one, and light
            // gray otherwise. This is evaluated once, when the class loads.
            java.awt.Color panelBackground = javax.swing.UIManager.getColor("Panel.background");
            if (panelBackground == null) {
                panelBackground = java.awt.Color.lightGray;
            }
            SettingsProvider.DEFAULT_DISABLED_BACKGROUND_COLOR = panelBackground;
            SettingsProvider.DEFAULT_SELECTION_HIGHLIGTER = java.awt.Color.gray.brighter();
            SettingsProvider.indentSpaces = 4;
            SettingsProvider.symbolTooltipEnable = true;
            SettingsProvider.codeAssistantWindowSize = null;
            // Created before the instance because the private constructor puts the display names
            // into this map.
            SettingsProvider.humanReadableNames = new java.util.HashMap();
            SettingsProvider.instance = new SettingsProvider();
        }
        [LineNumberTable(new byte[] {
            160, 186, 108, 108, 108, 108, 108, 108, 108, 108,
            108, 108, 108, 113, 131, 171, 113, 195, 127, 6,
            98, 161, 113, 198, 103, 113, 103, 136, 108, 162,
            158, 98, 130, 199, 103
        })]
        public virtual void setSettings(java.util.Properties properties) {
            // Only keys present in properties change; all other settings keep their current
            // values.
            this.setValueFromProperties(properties, "text.color");
            this.setValueFromProperties(properties, "comment.color");
            this.setValueFromProperties(properties, "number.color");
            this.setValueFromProperties(properties, "string.color");
            this.setValueFromProperties(properties, "misc.symbol.color");
            this.setValueFromProperties(properties, "operator.symbol.color");
            this.setValueFromProperties(properties, "operator.keyword.color");
            this.setValueFromProperties(properties, "keyword.color");
            this.setValueFromProperties(properties, "background.color");
            this.setValueFromProperties(properties, "disabledbackground.color");
            this.setValueFromProperties(properties, "selection.highligter");
            string value;
            // The value must be a decimal integer for parseInt to accept it.
            if ((value = (string)properties.get("indent.spaces")) != null) {
                SettingsProvider.indentSpaces = java.lang.Integer.parseInt(value);
            }
            if ((value = (string)properties.get("symbol.tooltip.enable")) != null) {
                try {
                    // Boolean(String) gives true only for "true", ignoring case; any other text
                    // gives false and turns the tooltip off.
                    SettingsProvider.symbolTooltipEnable = new java.lang.Boolean(value).booleanValue();
                }
                catch (java.lang.Exception) {
                }
            }
            // Width and height are read as a pair. For example, 400 and 300 store a 400 by 300
            // Dimension, while -1 and -1 clear the size to null. A missing or non-numeric height
            // makes parseInt throw NumberFormatException, which is caught and printed, and the
            // previous size is kept.
            if ((value = (string)properties.get("codeassistant.window.size.width")) != null) {
                try {
                    int width = java.lang.Integer.parseInt(value);
                    value = (string)properties.get("codeassistant.window.size.height");
                    int height = java.lang.Integer.parseInt(value);
                    if (width > 0 && height > 0) {
                        SettingsProvider.codeAssistantWindowSize = new java.awt.Dimension(width, height);
                    }
                    else {
                        SettingsProvider.codeAssistantWindowSize = null;
                    }
                }
                catch (java.lang.NumberFormatException ex) {
                    java.lang.Throwable.instancehelper_printStackTrace(ex);
                }
            }
            // Set even when properties contained none of the known keys.
            this.defaultSettings = false;
        }
        public virtual bool isDefaultSettings() {
            return this.defaultSettings;
        }
        /// <summary>
        /// Affects only how setSettings parses colors, not the text that getSettingsProperties
        /// writes.
        /// </summary>
        public virtual void setSeperator(string seperator) {
            this.seperator = seperator;
        }
        public virtual string getSeperator() {
            return this.seperator;
        }
    }
}
