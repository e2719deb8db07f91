using System.Linq;
using System.Windows;
using NHibernate.Linq;
using Quanedex.Entities;

namespace Quanedex.Oluemp.Dialogs
{
  /// <summary>The receiving offices whose certificates the reports are encrypted for.</summary>
  public partial class ReceivingOfficeCertificates : Window
  {
    public ReceivingOfficeCertificates()
    {
      InitializeComponent();
      using (var action = new DbAction(false))
      {
        dgAnnahmestellen.ItemsSource = action.Session.Query<Annahmestelle>().OrderBy(x => x.Betriebsnummer).ToList();
      }
    }
  }
}
