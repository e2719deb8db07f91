/*
 * Pairs an executable with its argument string.
 */
namespace FenbeVia.Common.Types
{
    public class ProcessElement
    {
        public string Exe { get; set; }
        public string Parameter { get; set; }

        /// <summary>
        /// Leaves both properties null, for filling through the setters.
        /// </summary>
        public ProcessElement()
        {
            
        }

        /// <summary>
        /// Maps command to Exe and arguments to Parameter.
        /// </summary>
        public ProcessElement(string command, string arguments)
        {
            Exe = command;
            Parameter = arguments;
        }
    }
}
