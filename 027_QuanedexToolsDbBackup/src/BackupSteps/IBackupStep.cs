/*
 * Defines the contract of a step and a base class for it. The base turns a plain number into a
 * Star cost and keeps the step that PrepareExecute receives. A runner must call PrepareExecute
 * before ExecuteAsync for steps that read their predecessor.
 */
using System.Threading;
using System.Threading.Tasks;
using Quanedex.Common.Backup;

namespace Quanedex.Tools.DbBackup.BackupSteps
{
    /// <summary>
    /// One step of a backup or restore. PrepareExecute hands it the step that ran before it.
    /// </summary>
    public interface IBackupStep
    {
        BackupStepCost Cost { get; }
        string Description { get; }
        void PrepareExecute(IBackupStep previousStep);
        Task ExecuteAsync(IBackupProgress progress, CancellationToken ct);
    }

    public abstract class BackupStep : IBackupStep
    {
        protected BackupStep(string description, double cost)
        {
            Description = description;
            Cost = new BackupStepCost(cost, BackupStepUnitType.Star);
        }

        /// <summary>
        /// Cost is settable so a caller can change a step's share after construction, as
        /// ExecuteUserCode's noCost allows.
        /// </summary>
        public BackupStepCost Cost { get; set; }
        public string Description { get; }
        protected IBackupStep PreviousStep { get; private set; }

        /// <summary>
        /// Overrides must call this base method, or PreviousStep stays null.
        /// </summary>
        public virtual void PrepareExecute(IBackupStep previousStep)
        {
            PreviousStep = previousStep;
        }

        public abstract Task ExecuteAsync(IBackupProgress progress, CancellationToken ct);
    }
}
