/*
 * A diagnostics source gives a description, a sort order, a platform check and a Collect call that
 * returns the item to export.
 */
using Quanedex.Diagnostics.Collected;

namespace Quanedex.Diagnostics.Collector
{
    internal interface ICollector
    {
        string Description { get; }
        int Order { get; }

        bool CanCollect(QuanedexPlatform platform);
        ICollected Collect(QuanedexPlatform platform);
    }
}
