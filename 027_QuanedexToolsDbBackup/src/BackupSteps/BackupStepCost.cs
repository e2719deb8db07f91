using System.Collections.Generic;
using System.Linq;

namespace Quanedex.Tools.DbBackup.BackupSteps
{
    public enum BackupStepUnitType
    {
        /// <summary>A share of the whole, weighted against the other steps' shares.</summary>
        Star,
    }

    /// <summary>
    /// How much of the progress bar a step takes.
    /// </summary>
    public class BackupStepCost
    {
        public BackupStepCost(double value, BackupStepUnitType unitType)
        {
            Value = value;
            UnitType = unitType;
        }

        public double Value { get; }
        public BackupStepUnitType UnitType { get; }

        /// <summary>
        /// Splits 0..100 into one range per cost, in order, each sized by its share of the total:
        /// costs 3 and 1 give 0..75 and 75..100.
        /// </summary>
        public static IEnumerable<BackupStepPercentRange> CalculatePercentValues(IEnumerable<BackupStepCost> costs)
        {
            var list = costs.ToList();
            var total = list.Sum(x => x.Value);
            double offset = 0;
            foreach (var cost in list)
            {
                var length = total > 0 ? cost.Value * 100 / total : 0;
                yield return new BackupStepPercentRange(offset, length);
                offset += length;
            }
        }
    }
}

namespace Quanedex.Tools.DbBackup
{
    /// <summary>
    /// The part of the progress bar (0..100) that one step fills.
    /// </summary>
    public struct BackupStepPercentRange
    {
        public BackupStepPercentRange(double offset, double length)
        {
            Offset = offset;
            Length = length;
        }

        public double Offset { get; }
        public double Length { get; }
    }
}
