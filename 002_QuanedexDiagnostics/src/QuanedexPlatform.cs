/*
 * Identifies the product a collector runs for, which is passed to CanCollect and Collect.
 */
namespace Quanedex.Diagnostics
{
    public enum QuanedexPlatform
    {
        Lohnabzug,
        OfficeNext,
    }
}
