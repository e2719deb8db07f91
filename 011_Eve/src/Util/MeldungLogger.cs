using NLog;
using Quanedex.Oluemp.KomServer;

namespace Eve.Util
{
  /// <summary>Writes a received message with its package's ids to the log.</summary>
  public static class MeldungLogger
  {
    static readonly Logger Logger = LogManager.GetCurrentClassLogger();

    public static void Log(IExtraPackage package, Message message)
    {
      Logger.Info("Rückmeldung {0} (Anfrage {1}, Empfänger {2}): {3}", package.ResponseId, package.OriginalRequestId, package.ReceiverId, message.Document.ToString());
    }
  }
}
