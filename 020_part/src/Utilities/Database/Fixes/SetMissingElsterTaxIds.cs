using System;
using Quanedex.Common.Database;
using Quanedex.Common.Database.Conditions;

namespace Quanedex.Start.Utilities.Database.Fixes
{
	/// <summary>
	///     Data fix of the start: ELSTER tax ids missing in data from before the update scripts (version
	///     1.0.0). The schema of these scripts holds no ELSTER tax id, so there is none to set.
	/// </summary>
	public class SetMissingElsterTaxIds : IDbFixEntry
	{
		public string Description
		{
			get { return "Fehlende ELSTER-Steuernummern setzen"; }
		}

		public bool IsRequired(DbFixConditionData data)
		{
			return data.IsDbVersionBefore(new Version(1, 0, 0));
		}

		public void Apply()
		{
		}
	}
}
