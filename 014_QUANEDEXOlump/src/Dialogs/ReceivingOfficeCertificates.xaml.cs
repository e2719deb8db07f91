using System.Linq;
using System.Windows;
using Eve.Crypt;
using NHibernate.Linq;
using QUANEDEX.Olump.Utils;
using Quanedex.Entities;

namespace Quanedex.Oluemp.Dialogs
{
  /// <summary>
  /// The receiving offices' certificates that the reports are encrypted with, as LoadAnnahmeAgv last loaded them from the
  /// trust center (the same for every sender).
  /// </summary>
  public partial class ReceivingOfficeCertificates : Window
  {
    public ReceivingOfficeCertificates()
    {
      InitializeComponent();
      using (var action = new DbAction(false))
      {
        var type = CertStoreDatabase.ToString(CertStoreEntryType.Annahmestellen);
        var loaded = action.Session.Query<EveCertStore>().Where(x => x.CertStoreType == type && x.Status == EveCertStoreStatus.Aktiv)
          .OrderByDescending(x => x.CertStoreId).FirstOrDefault();
        if (loaded != null)
          dgAnnahmestellen.ItemsSource = new PfxData().GetCertsFromP7C(loaded.CertStoreChain);
      }
    }
  }
}
