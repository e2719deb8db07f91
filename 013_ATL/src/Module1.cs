/*
 * Holds module-wide static state: four Progress values, two counts, an initialization flag, and an
 * exit-list pointer with its index. FixedAddressValueType keeps each field at one address, so its
 * address stays valid without pinning.
 */
using System.Runtime.CompilerServices;
using c;

internal partial class Module1
{
    [FixedAddressValueType]
    internal static Progress FirstProgress;

    [FixedAddressValueType]
    internal static int FirstProgressCount;

    [FixedAddressValueType]
    internal static Progress SecondProgress;

    [FixedAddressValueType]
    internal static int SecondProgressCount;

    [FixedAddressValueType]
    internal static Progress ThirdProgress;

    [FixedAddressValueType]
    internal static bool IsInitialized;

    [FixedAddressValueType]
    internal static Progress FourthProgress;

    /// <summary>
    /// An untyped pointer, kept at a fixed address like the other fields.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* ExitListHandle;

    [FixedAddressValueType]
    internal static int ExitListIndex;
}
