/*
 * Wraps NHibernate-stored Termin entities as appointments. DbAppointment copies a Termin's values
 * and keeps the entity. Save writes the edits back and inserts or updates the entity, Delete
 * removes it, and CreateQuery loads every Termin, each through a stateless session.
 */
using System.Collections.Generic;
using System.Linq;
using Quanedex.Controls.StartApp.AppointmentManager;
using Quanedex.Entities;
using NHibernate;

internal class DbAppointment : AppointmentBase
{
	private Termin _termin;

	public DbAppointment(Termin termin)
	{
		_termin = termin;
		this.Id = termin.Id;
		this.Date = _termin.TerminVon;
		this.Subject = _termin.Beschreibung;
		this.Description = _termin.Details;
		this.IsDone = _termin.Status == TerminStatus.Erledigt;
	}

	#region Overrides of AppointmentBase

	public override bool IsCreated
	{
		// True while the Termin's Id is 0, as for one from Create, so Save inserts it instead of
		// updating it.
		get { return _termin.Id == 0; }
	}

	#endregion

	public Termin Entity
	{
		get { return _termin; }
	}
}

internal class DbAppointmentManager : IAppointmentManager
{
	private ISessionFactory _sessionFactory;

	public DbAppointmentManager(ISessionFactory sessionFactory)
	{
		_sessionFactory = sessionFactory;
	}

	#region Implementation of IAppointmentManager

	public virtual bool CanCreate
	{
		get { return true; }
	}

	public virtual IAppointment Create()
	{
		var termin = new Termin();
		return new DbAppointment(termin);
	}

	public virtual void Save(IAppointment appointment)
	{
		// The cast throws for any IAppointment that is not a DbAppointment.
		var termin = ((DbAppointment)appointment).Entity;
		// The appointment's values go to its Termin, which is what is stored.
		termin.TerminVon = appointment.Date;
		termin.Beschreibung = appointment.Subject;
		termin.Details = appointment.Description;
		// Status changes only when IsDone disagrees with it, so any status other than Erledigt is
		// kept while IsDone is false.
		if (appointment.IsDone != (termin.Status == TerminStatus.Erledigt))
		{
			termin.Status = appointment.IsDone ? TerminStatus.Erledigt : TerminStatus.Offen;
		}

		using (var session = _sessionFactory.OpenStatelessSession())
		{
			if (appointment.IsCreated)
			{
				session.Insert(termin);
			}
			else
			{
				session.Update(termin);
			}
		}
	}

	public virtual void Delete(IAppointment appointment)
	{
		var termin = ((DbAppointment)appointment).Entity;

		using (var session = _sessionFactory.OpenStatelessSession())
		{
			session.Delete(termin);
		}
	}

	public virtual IQueryable<IAppointment> CreateQuery()
	{
		var appointments = new List<IAppointment>();

		using (var session = _sessionFactory.OpenStatelessSession())
		{
			// All rows are read inside the session, so the returned query filters in memory and
			// never goes back to the database.
			foreach (var termin in session.QueryOver<Termin>().List())
			{
				appointments.Add(new DbAppointment(termin));
			}
		}

		return appointments.AsQueryable();
	}

	#endregion
}
