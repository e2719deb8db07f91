using System;
using System.Linq;
using System.Windows.Controls;

namespace Quanedex.Controls.StartApp.AppointmentManager
{
  public interface IAppointment
  {
    int Id { get; }

    DateTime Date { get; set; }

    string Subject { get; set; }

    string Description { get; set; }

    bool IsDone { get; set; }

    /// <summary>True while the appointment is not stored yet.</summary>
    bool IsCreated { get; }
  }

  /// <summary>Where appointments are kept: the start program's database.</summary>
  public interface IAppointmentManager
  {
    bool CanCreate { get; }

    IAppointment Create();

    void Save(IAppointment appointment);

    void Delete(IAppointment appointment);

    IQueryable<IAppointment> CreateQuery();
  }

  public abstract class AppointmentBase : IAppointment
  {
    public int Id { get; protected set; }

    public DateTime Date { get; set; }

    public string Subject { get; set; }

    public string Description { get; set; }

    public bool IsDone { get; set; }

    public abstract bool IsCreated { get; }
  }

  /// <summary>The start screen's list of open appointments.</summary>
  public class OpenAppointments : UserControl
  {
    public IAppointmentManager AppointmentManager { get; set; }
  }
}
