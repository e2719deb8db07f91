/*
 * Delegate signatures and event-argument types for progress reports: a step number, a progress
 * title, the closing result with its exception and rollback outcome, and whether initialisation
 * succeeded. Each argument type takes its values in the constructor and keeps them behind private
 * setters, so subscribers can read them but not change them.
 */
using System;
using FenbeVia.Common.Enums;

namespace FenbeVia.InstallerEventArgs
{
    /// <summary>
    /// Progress reports of <see cref="Installer"/> to the dialogs.
    /// </summary>
    internal delegate void SetupSetProgressEventHandler(object sender, SetupSetProgressEventArgs e);
    internal delegate void SetupSetProgressTitleEventHandler(object sender, SetupSetProgressTitleEventArgs e);
    internal delegate void SetupEndSetupEventHandler(object sender, SetupEndSetupEventArgs e);
    /// <summary>
    /// The start and end of an install step carry no data, so these two handlers take plain
    /// EventArgs.
    /// </summary>
    internal delegate void SetupStartInstallStepEventHandler(object sender, EventArgs e);
    internal delegate void SetupEndInstallStepEventHandler(object sender, EventArgs e);
    internal delegate void EndInitEventHandler(object sender, EndInitEventArgs e);

    internal class SetupSetProgressEventArgs : EventArgs
    {
        public SetupSetProgressEventArgs(int step)
        {
            // Step is stored as given; no range is checked here.
            Step = step;
        }

        public int Step { get; private set; }
    }

    internal class SetupSetProgressTitleEventArgs : EventArgs
    {
        public SetupSetProgressTitleEventArgs(string title)
        {
            Title = title;
        }

        public string Title { get; private set; }
    }

    internal class SetupEndSetupEventArgs : EventArgs
    {
        public SetupEndSetupEventArgs(ClosingResult result, Exception resultException, bool isRollback, bool isRollbackSuccessful)
        {
            // All four values are fixed here. Nothing in this class ties IsRollbackSuccessful to
            // IsRollback, so subscribers read both as passed.
            Result = result;
            ResultException = resultException;
            IsRollback = isRollback;
            IsRollbackSuccessful = isRollbackSuccessful;
        }

        public ClosingResult Result { get; private set; }
        public Exception ResultException { get; private set; }
        public bool IsRollback { get; private set; }
        public bool IsRollbackSuccessful { get; private set; }
    }

    internal class EndInitEventArgs : EventArgs
    {
        public EndInitEventArgs(bool isInitSuccessful)
        {
            IsInitSuccessful = isInitSuccessful;
        }

        public bool IsInitSuccessful { get; private set; }
    }
}
