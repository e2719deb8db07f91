namespace FenbeVia.Scripting
{
    /// <summary>
    /// Runs the setup's install script and calls the hooks it defines (bootstrapHook, preInstallHook,
    /// postUnzipHook, postConfUpdateHook, postInstallHook).
    /// </summary>
    internal interface IScriptEngine
    {
        IScriptInformation ExecuteScript(string scriptText, string scriptPath);
        bool HasHook(string name);
        object CallHook(string name, params object[] arguments);
    }
}
