/*
 * Describes what the installer needs from a product template: the dialog look and step controls,
 * licence checking, registry values, file rules, processes, links and system requirements, plus
 * the actions run after the user has chosen. CheckLicenseKey and ClearCurrentLicense change a
 * licence state that IsLicense, CurrentLicenseKey and LicenseInformation then report. Members that
 * take an InstallParameter act on the user's choices: they write settings and registry values,
 * check the installed version and run a script in silent mode.
 */
using System;
using System.Collections.Generic;
using FenbeVia.Common.Enums;
using FenbeVia.Common.Types;

namespace FenbeVia.Configuration.Templates
{
    /// <summary>
    /// What a product template tells the installer: what to install where, which registry values,
    /// links, services and processes belong to it, and how to check a licence and an installed version.
    /// </summary>
    internal interface ITemplate
    {
        MaskObjects MaskObjects { get; }
        /// <summary>
        /// Key is a step-control type and value is the event-argument type that control raises. The
        /// full-install dialog and the patch dialog each get their own map.
        /// </summary>
        Dictionary<Type, Type> FullInstallControls { get; }
        Dictionary<Type, Type> PatchInstallControls { get; }
        /// <summary>
        /// Returns whether the key was accepted. In FormsTemplateBase, a refused key also drops any
        /// licence accepted earlier, and the key is stored in the parameter only on success.
        /// </summary>
        bool CheckLicenseKey(string key, InstallParameter parameter);
        void ClearCurrentLicense();
        LicensedModulesInfo LicenseInformation { get; }
        RegistryKeyElements ApplicationInstallPath { get; }
        RegistryKeyElements ApplicationVersion { get; }
        RegistryKeyElements ApplicationDatabase { get; }
        List<RegistryKeyElements> RegistryValuesToRegister { get; }
        List<FileSystemInfoObject> DoNotWriteIfUpdate { get; }
        List<FileSystemInfoObject> NeverMoveIfExists { get; }
        List<FileSystemInfoObject> FilesMustHaveWindowsRegistration { get; }
        List<ApplicationProcess> RunningApplicationProcesses { get; }
        List<ProcessElement> StartProcessesAfterInstall { get; set; }
        SystemRequirements ApplicationRequirements { get; }
        ApplicationLinks Links { get; }
        bool IsLicense { get; }
        int AllowedMajorVersion { get; }
        int MinimalAllowedMajorVersion { get; }
        string TermsAndConditionsRtfName { get; set; }
        string WhatHasChangedRtfName { get; set; }
        string CurrentLicenseKey { get; }
        string TemporaryFolderName { get; }
        string ApplicationTitle { get; }
        string ProgramMenuTitle { get; }
        List<ServiceParameter> ServicesToInstall { get; }
        bool HasInsufficientConditions();
        bool? IsSettingsRollbackSuccess { get; }
        List<SetupMessage> DoApplicationSettings(InstallParameter parameter);
        /// <summary>
        /// Compares the version recorded for an earlier install with the package. FormsTemplateBase
        /// returns CheckFailed when no patch level was recorded.
        /// </summary>
        VersionCheckResult DoInstalledVersionCheck(InstallParameter parameter);
        void SetRegistryEntries(InstallParameter parameter);
        void ExecutePowerShellInSilentMode(InstallParameter parameter, NLog.Logger logger);
    }
}
