/*
 * Each collected item can write itself into the folder it is given.
 */
namespace Quanedex.Diagnostics.Collected
{
    internal interface ICollected
    {
        void ExportToDirectory(string directoryPath);
    }
}
