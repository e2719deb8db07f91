/*
 * Reports the project name, dependencies, compatibility index and version of this AAG check module
 * through a lazily created shared instance. Serialization is handed to the IKVM internal helpers,
 * which read and write the fields.
 */
using System;
using java.io;
using Throwable = java.lang.Throwable;
using de.evravan.kernpruefung;

namespace de.evravan.kernpruefung.aag
{
	[Serializable()]
	public class Version : java.lang.Object, KernpruefungVersion, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		private const long serialVersionUID = 1553163208621512774L;
		private static long compatibilityIndex = 13L;

		private static Version current = null;
		private static string externalDependancies = "JDK 1.6";
		private static string internalDependancies = "EinheitlicheKernpruefung1.3.2";
		private static string project = "EinheitlicheKernpruefungAAG";
		private Version()
		{
		}
		/// <summary>
		/// Deserialization constructor used by ISerializable; it restores the fields through the
		/// IKVM helper.
		/// </summary>
		protected Version(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		public static Version getInstance()
		{
			// Creates the instance on the first call; later calls return that same instance.
			if (Version.current == null)
			{
				Version.current = new Version();
			}
			return current;
		}
		public virtual long getCompatibilityIndex()
		{
			return compatibilityIndex;
		}
		public virtual string getExternalDependancies()
		{
			return externalDependancies;
		}
		public virtual string getInternalDependancies()
		{
			return internalDependancies;
		}
		public virtual string getProject()
		{
			return project;
		}
		public virtual string getVersion()
		{
			// Utility derives the version text from the embedded keyword string; it is not kept in
			// a field.
			return Utility.getVersionsnummer("$Name: V1-8-1 $");
		}
		[System.Security.SecurityCritical]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		/// <summary>
		/// Explicit interface implementation that forwards to the protected virtual method, so an
		/// override in a subclass is the one used.
		/// </summary>
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
	}
}
