/*
 * Carries a Firebird alias name and the database file path it refers to.
 */
using System;

namespace FenbeVia.Controls.ControlEventArgs
{
    public class FirebirdAliasEventArgs : EventArgs
    {
        public string Alias { get; private set; }
        public string FilePath { get; private set; }

        public FirebirdAliasEventArgs(string alias, string filePath)
        {
            Alias = alias;
            FilePath = filePath;
        }
    }
}
