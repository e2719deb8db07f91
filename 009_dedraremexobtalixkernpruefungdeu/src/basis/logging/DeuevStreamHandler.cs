/*
 * A StreamHandler that writes to an output stream the caller passes in, set once in the
 * constructor.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.basis.logging
{
	public class DeuevStreamHandler : global::java.util.logging.StreamHandler
	{
		[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 160, 104, 105 })]
		public DeuevStreamHandler(global::java.io.OutputStream os)
		{
			setOutputStream(os);
		}
	}
}
