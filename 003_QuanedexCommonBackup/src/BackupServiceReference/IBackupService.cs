namespace Quanedex.Common.Backup.BackupServiceReference
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;

    [ServiceContract(ConfigurationName = "BackupServiceReference.IBackupService", Namespace="http://services.example/Services")]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IBackupService
    {
        [OperationContract(Action="http://services.example/Services/IBackupService/GetSettingsEx", ReplyAction="http://services.example/Services/IBackupService/GetSettingsExResponse")]
        GetSettingsExResponse GetSettingsEx(GetSettingsExRequest request);
    }
}
