/*
 * Carries a single data path string to event handlers.
 */
using System;

namespace FenbeVia.Controls.ControlEventArgs
{
    public class DataPathEventArgs : EventArgs
    {
        public string Path { get; private set; }

        public DataPathEventArgs(string path)
        {
            Path = path;
        }
    }
}
