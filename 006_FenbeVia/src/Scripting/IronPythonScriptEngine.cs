/*
 * ExecuteScript builds a new scope, puts the ScriptMethods type into it, runs the script as a
 * module and wraps the scope in a ScriptInformation. That object reads the module variables again
 * on each property access. HasHook and CallHook work on the scope of the last run, so
 * ExecuteScript must come first, and a later run replaces the scope that the hooks see.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using FenbeVia.Common.Enums;
using FenbeVia.Common.Types;
using IronPython.Hosting;
using IronPython.Runtime.Types;
using Microsoft.Scripting;
using Microsoft.Scripting.Hosting;

namespace FenbeVia.Scripting
{
    /// <summary>
    /// Runs install.py with IronPython. The script sets module variables (template, min_version,
    /// target_version, architecture, installer_mode, processes_to_start, terms_and_conditions_rtf,
    /// what_has_changed_rtf, backup_question, system_check_required) and may define hook functions;
    /// the hooks see <see cref="ScriptMethods"/>.
    /// </summary>
    internal class IronPythonScriptEngine : IScriptEngine
    {
        /// <summary>
        /// One Python engine per instance, reused by every script this instance runs.
        /// </summary>
        private readonly ScriptEngine _engine = Python.CreateEngine();
        private ScriptScope _scope;

        public IScriptInformation ExecuteScript(string scriptText, string scriptPath)
        {
            _scope = _engine.CreateScope();
            // Exposes the static .NET class as a Python type, so hook code can reach
            // ScriptMethods.Log and ScriptMethods.Parameter.
            _scope.SetVariable("ScriptMethods", DynamicHelpers.GetPythonTypeFromType(typeof(ScriptMethods)));
            // SourceCodeKind.File runs the text as a whole module, and scriptPath names the source
            // in error reports. Exceptions raised by the script propagate to the caller.
            _engine.CreateScriptSourceFromString(scriptText, scriptPath, SourceCodeKind.File).Execute(_scope);
            return new ScriptInformation(_scope);
        }

        public bool HasHook(string name)
        {
            object hook;
            // False before any script has run, when the name is not defined, or when it names a
            // value that cannot be called.
            return _scope != null && _scope.TryGetVariable(name, out hook) && _engine.Operations.IsCallable(hook);
        }

        public object CallHook(string name, params object[] arguments)
        {
            // No check is made here: a name the script did not define throws, so callers test
            // HasHook first.
            return _engine.Operations.Invoke(_scope.GetVariable(name), arguments);
        }

        private class ScriptInformation : IScriptInformation
        {
            private readonly ScriptScope _scope;

            public ScriptInformation(ScriptScope scope)
            {
                _scope = scope;
            }

            private T Get<T>(string name, T fallback)
            {
                object value;
                // A missing variable or None gives the fallback. Any other value goes through
                // Convert.ChangeType, so backup_question = False gives false, and a value that
                // cannot convert throws.
                return _scope.TryGetVariable(name, out value) && value != null ? (T)Convert.ChangeType(value, typeof(T)) : fallback;
            }

            private T GetEnum<T>(string name, T fallback) where T : struct
            {
                var text = Get<string>(name, null);
                // The parse ignores case, so installer_mode = "fullinstall" gives
                // InstallerMode.FullInstall. A name that matches no member throws.
                return text == null ? fallback : (T)Enum.Parse(typeof(T), text, true);
            }

            public string Template { get { return Get<string>("template", null); } }
            public string MinVersion { get { return Get<string>("min_version", null); } }
            public string TargetVersion { get { return Get<string>("target_version", null); } }
            public ApplicationArchitecture AppArchitecture { get { return GetEnum("architecture", ApplicationArchitecture.Undefined); } }
            public InstallerMode InstallerMode { get { return GetEnum("installer_mode", InstallerMode.FullInstall); } }
            public string TermsAndConditionsRtfName { get { return Get<string>("terms_and_conditions_rtf", null); } }
            public string WhatHasChangedRtfName { get { return Get<string>("what_has_changed_rtf", null); } }
            /// <summary>
            /// Unless the script says otherwise, the backup question is shown and a passed system
            /// check is not required.
            /// </summary>
            public bool IsBackupQuestion { get { return Get("backup_question", true); } }
            public bool IsSuccessfulSystemCheckRequired { get { return Get("system_check_required", false); } }

            /// <summary>
            /// processes_to_start: a list of executables, each a string or an (exe, argument) pair.
            /// </summary>
            public IEnumerable<ProcessElement> ProcessesToStart
            {
                get
                {
                    object value;
                    // A missing or None processes_to_start gives an empty sequence, not null.
                    if (!_scope.TryGetVariable("processes_to_start", out value) || value == null)
                        return Enumerable.Empty<ProcessElement>();
                    return ((IEnumerable)value).Cast<object>().Select(x =>
                    {
                        // An element that is a list or pair gives (first, second), or (first,
                        // null) if it has one item. Any other element becomes the exe with no
                        // argument, so ("app.exe", "/x") gives exe app.exe with argument /x, and
                        // "app.exe" gives app.exe with null.
                        var pair = x as IList;
                        return pair != null
                            ? new ProcessElement(Convert.ToString(pair[0]), pair.Count > 1 ? Convert.ToString(pair[1]) : null)
                            : new ProcessElement(Convert.ToString(x), null);
                    }).ToList();
                }
            }
        }
    }
}
