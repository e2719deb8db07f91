/*
 * Holds the four values parseVOSZ derives for one call; they are set only by the constructor and
 * read back through the getters.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.draremex.obtalix.kernpruefung.adapter.model.impl
{
    public class VOSZ : java.lang.Object
    {
        /// <summary>
        /// Five characters taken from positions 4 to 8 of the VOSZ string.
        /// </summary>
        private string opCode;

        /// <summary>
        /// The last two characters of the VOSZ string.
        /// </summary>
        private string version;

        /// <summary>
        /// Eight digits: year, month, day.
        /// </summary>
        private string verarbeitungsDatum;

        /// <summary>
        /// Twelve digits: hour, minute, second and milliseconds, followed by "000".
        /// </summary>
        private string verarbeitungsZeit;

        public virtual string getVerarbeitungsDatum()
        {
            return verarbeitungsDatum;
        }

        public virtual string getVerarbeitungsZeit()
        {
            return verarbeitungsZeit;
        }

        public virtual string getVersion()
        {
            return version;
        }

        public virtual string getOpCode()
        {
            return opCode;
        }

        [LineNumberTable(new byte[]
        {
            159, 172, 104, 103, 103, 103, 104
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VOSZ(string opCode, string version, string verarbeitungsDatum, string verarbeitungsZeit)
        {
            this.opCode = opCode;
            this.version = version;
            this.verarbeitungsDatum = verarbeitungsDatum;
            this.verarbeitungsZeit = verarbeitungsZeit;
        }
    }
}
