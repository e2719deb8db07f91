/*
 * Maps one row of the transfer protocol for NHibernate. EveDatenSendung.CreateProtocolEntry fills
 * the client, method, action, the receiving office's destination data and the current time.
 */
using System;

namespace Quanedex.Entities
{
  /// <summary>An entry of the transfer protocol (table EVE_MESSAGE_PROTOCOL).</summary>
  public class EveMessageProtocol
  {
    public virtual int Id { get; set; }
    public virtual Mandant Mandant { get; set; }
    public virtual string Action { get; set; }
    public virtual string DestinationEmail { get; set; }
    public virtual string DestinationId { get; set; }
    public virtual string DestinationName { get; set; }
    public virtual string FileName { get; set; }
    public virtual int FileNumber { get; set; }
    public virtual bool IsAcknowledged { get; set; }
    public virtual bool IsError { get; set; }
    public virtual bool IsTest { get; set; }
    public virtual string Method { get; set; }
    public virtual string StatusText { get; set; }
    public virtual string Response { get; set; }
    public virtual DateTime Timestamp { get; set; }
    /// <summary>
    /// Source names the kind of row an entry came from and SourceId that row's id; entries from
    /// CreateProtocolEntry carry "EveDatenSendung" and the sending's EveDatenSendungId.
    /// </summary>
    public virtual string Source { get; set; }
    public virtual int SourceId { get; set; }
  }
}
