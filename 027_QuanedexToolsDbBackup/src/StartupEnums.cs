namespace Quanedex.Tools.DbBackup
{
    /// <summary>What the tool does on start (option -a, -s, -r).</summary>
    public enum BackupAction
    {
        Interactive,
        Backup,
        Restore,
    }

    /// <summary>Where the backup goes (option -m, -l, -o).</summary>
    public enum BackupMode
    {
        OnlineWhenPossible,
        Offline,
    }

    /// <summary>Whether the database is checked before a backup (option --fix-mode).</summary>
    public enum FixDbMode
    {
        Default,
        Never,
        Always,
    }
}
