/*
 * Describes one backup stored online; its values are set once through the constructor.
 */
namespace Quanedex.Common.Backup
{
    using System;

    /// <summary>
    /// A backup stored online; Id addresses it on the server.
    /// </summary>
    public class OnlineBackupEntry
    {
        public OnlineBackupEntry(string id, string fileName, DateTime timestamp, string comment)
        {
            this.Id = id;
            this.FileName = fileName;
            this.Timestamp = timestamp;
            this.Comment = comment;
        }

        public string Id { get; private set; }

        public string FileName { get; private set; }

        public DateTime Timestamp { get; private set; }

        public string Comment { get; private set; }

        public override string ToString()
        {
            // Day.month.year hour:minute followed by the comment; Id and FileName are not shown.
            return string.Format("{0:dd.MM.yyyy HH:mm} {1}", this.Timestamp, this.Comment);
        }
    }
}
