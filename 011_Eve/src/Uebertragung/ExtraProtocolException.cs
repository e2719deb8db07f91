/*
 * Keeps the error flags of an eXTra refusal; its message joins the flags' messages, one flag a
 * line.
 */
using System.Collections.Generic;
using System.Linq;
using ExtraStandard;

namespace Eve.Uebertragung
{
  /// <summary>An eXTra server refused a request with error flags.</summary>
  public class ExtraProtocolException : EveException
  {
    /// <summary>
    /// Copies the flags once, so the message and Flags show the same items.
    /// </summary>
    public ExtraProtocolException(IEnumerable<ExtraFlag> flags)
      : this(flags.ToList())
    {
    }

    ExtraProtocolException(List<ExtraFlag> flags)
      : base(TransferUtilities.GetMessage(flags))
    {
      Flags = flags;
    }

    public IReadOnlyList<ExtraFlag> Flags { get; }
  }
}
