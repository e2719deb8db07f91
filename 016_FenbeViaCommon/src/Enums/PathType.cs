/*
 * Kinds of path the setup handles: install, data, alias, settings and script.
 */
namespace FenbeVia.Common.Enums
{
    /// <summary>
    /// Enumeration PathType
    /// </summary>    
    public enum PathType
    {
        Install = 0,
        Data = 1,
        Alias = 2,
        Settings = 3,
        Script = 4
    }
}
