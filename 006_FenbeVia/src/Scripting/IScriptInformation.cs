/*
 * Read-only view of the values an install script declares: template name, version bounds,
 * architecture, installer mode, processes to start, RTF document names and two yes/no switches.
 */
using System.Collections.Generic;
using FenbeVia.Common.Enums;
using FenbeVia.Common.Types;

namespace FenbeVia.Scripting
{
    /// <summary>
    /// The settings an install script declares.
    /// </summary>
    internal interface IScriptInformation
    {
        string Template { get; }
        string MinVersion { get; }
        string TargetVersion { get; }
        ApplicationArchitecture AppArchitecture { get; }
        InstallerMode InstallerMode { get; }
        IEnumerable<ProcessElement> ProcessesToStart { get; }
        string TermsAndConditionsRtfName { get; }
        string WhatHasChangedRtfName { get; }
        bool IsBackupQuestion { get; }
        bool IsSuccessfulSystemCheckRequired { get; }
    }
}
