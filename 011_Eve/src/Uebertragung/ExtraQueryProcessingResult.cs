using System.Collections.Generic;
using ExtraStandard;
using Quanedex.Entities;

namespace Eve.Uebertragung
{
  /// <summary>The outcome of one answer package: its flags, the sendings it concerns and what is to be acknowledged.</summary>
  public class ExtraQueryProcessingResult
  {
    public string ResponseId { get; set; }
    public List<ExtraFlag> Flags { get; set; }
    public List<EveDatenSendung> Transfers { get; set; }
    public List<EveServerFeedback> AckRequests { get; set; }
  }
}
