using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.fehler
{
	/// <summary>
	/// Marked serializable so the exception can be passed on in serialized form. The protected
	/// constructor below rebuilds it.
	/// </summary>
	[Serializable]
	public class FehlerTextNichtVorhandenException:java.lang.Exception
	{
		/// <summary> Eindeutige Versionskennung für die Serialisierung, falls die Version
		/// des Objektes nicht mehr passt muss diese Id neu vergeben werden.
		/// </summary>
		private const long serialVersionUID = 1L;
		
		/// <summary> Instantiates a new FehlerTextNichtVorhandenException with the specified
		/// detail message.
		/// 
		/// </summary>
		/// <param name="message">the detail message.
		/// </param>
		public FehlerTextNichtVorhandenException(System.String message)
			: base(message)
		{
		}
		
		/// <summary> Instantiates a new FehlerTextNichtVorhandenException with the specified cause.
		/// 
		/// </summary>
		/// <param name="throwable">the cause of this exception.
		/// </param>
		public FehlerTextNichtVorhandenException(System.Exception throwable)
			: base(throwable)
		{
		}
		
		/// <summary>
		/// The .NET serializer calls this constructor to rebuild the exception. Without it,
		/// deserialization fails.
		/// </summary>
		protected FehlerTextNichtVorhandenException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info,context)
		{
		}
	}
}
