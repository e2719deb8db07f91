namespace Quanedex.Common.Backup.BackupServiceReference
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;

    // The message contracts of IBackupService.GetSettingsEx; their content is not in the tree.
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "GetSettingsEx", WrapperNamespace = "http://services.example/Services", IsWrapped = true)]
    public partial class GetSettingsExRequest
    {
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "GetSettingsExResponse", WrapperNamespace = "http://services.example/Services", IsWrapped = true)]
    public partial class GetSettingsExResponse
    {
    }
}
