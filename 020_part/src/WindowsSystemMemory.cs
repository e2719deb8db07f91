using Microsoft.VisualBasic.Devices;
using Quanedex.Kernpruefung.Support;

/// <summary>
/// The system's memory, which the core check's session reads to end its checker host when memory runs low.
/// </summary>
internal class WindowsSystemMemory : ISystemMemory
{
	public ulong AvailablePhysicalMemory
	{
		get { return new ComputerInfo().AvailablePhysicalMemory; }
	}
}
