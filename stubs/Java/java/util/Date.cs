// Stand-in for java.util.Date (Java class library): an instant in milliseconds since 1970 UTC.
namespace java.util
{
	public class Date : java.lang.Object, java.lang.Comparable, java.lang.Cloneable, java.io.Serializable.__Interface
	{
		private long fastTime;

		public Date()
			: this(java.lang.System.currentTimeMillis())
		{
		}

		public Date(long date)
		{
			fastTime = date;
		}

		public virtual long getTime() => fastTime;

		public virtual void setTime(long time) => fastTime = time;

		public virtual bool before(Date when) => fastTime < when.fastTime;

		public virtual bool after(Date when) => fastTime > when.fastTime;

		public virtual int compareTo(object other) => java.lang.Long.compare(fastTime, ((Date)other).fastTime);

		public override bool equals(object obj) => obj is Date d && d.fastTime == fastTime;

		public override int hashCode() => (int)(fastTime ^ (long)((ulong)fastTime >> 32));

		public new virtual object clone() => new Date(fastTime);

		// Java's fixed form "EEE MMM dd HH:mm:ss zzz yyyy" in English.
		public override string toString()
		{
			global::System.DateTime local = Calendar.toLocal(fastTime);
			// Java prints the zone's short name such as "PST"; this stub prints the offset, as
			// "GMT+01:00", or "UTC" at offset zero.
			return local.ToString("ddd MMM dd HH:mm:ss ", global::System.Globalization.CultureInfo.InvariantCulture) + Calendar.zoneName(fastTime) + local.ToString(" yyyy", global::System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
