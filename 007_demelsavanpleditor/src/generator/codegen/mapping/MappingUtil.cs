/*
 * Converts names between their hyphenated form and a hyphen-free form by replacing every '-' with
 * "___BST___", and turns the marker back into '-'. Mapping hierarchy strings are encoded here, and
 * MappingFieldDescriptorFactory decodes the names.
 */
namespace de.melsavan.pleditor.generator.codegen.mapping
{
    using java = global::java;
    internal class MappingUtil : java.lang.Object
    {
        static MappingUtil()
        {
            // TO_ENCODE and ENCODED are parallel arrays, so entry i of each forms one
            // character-to-marker pair and both arrays must have the same length.
            TO_ENCODE = new char[] { '-' };
            ENCODED = new string[] { "___BST___" };
        }

        private static char[] TO_ENCODE;

        private static string[] ENCODED;

        public static string encodeName(string name)
        {
            if (name != null)
            {
                for (int index = 0; index < TO_ENCODE.Length; index++)
                {
                    // The indexOf check skips the regex replace when the character does not occur.
                    // A null name is returned unchanged.
                    if (global::java.lang.String.instancehelper_indexOf(name, TO_ENCODE[index]) > -1)
                    {
                        // replaceAll treats its first argument as a regex, and a lone '-' is
                        // literal outside a character class. For example, "Kunden-Nr" becomes
                        // "Kunden___BST___Nr".
                        name = global::java.lang.String.instancehelper_replaceAll(name, global::java.lang.String.newhelper(new char[]{TO_ENCODE[index]}), ENCODED[index]);
                    }
                }
            }
            return name;
        }

        public static string decodeName(string name)
        {
            if (name != null)
            {
                for (int index = 0; index < ENCODED.Length; index++)
                {
                    if (global::java.lang.String.instancehelper_indexOf(name, ENCODED[index]) > -1)
                    {
                        // Undoes encodeName for each pair. The marker has no regex metacharacters,
                        // so it matches literally, and "a___BST___b" becomes "a-b".
                        name = global::java.lang.String.instancehelper_replaceAll(name, ENCODED[index], global::java.lang.String.newhelper(new char[]{TO_ENCODE[index]}));
                    }
                }
            }
            return name;
        }
    }
}
