/*
 * Turns each java.util.logging record into one text line. format fills a six-slot array in a fixed
 * index order, and the shared static MessageFormat pattern refers to those slots by number, so the
 * array order and the pattern numbers must stay in step.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.basis.logging
{
	public class DeuevLoggingFormatter : global::java.util.logging.Formatter
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::java.text.MessageFormat MESSAGE_FORMAT;

		/// <summary>
		/// Must cover the highest index the pattern uses, which is 5.
		/// </summary>
		private const int AMOUNT_ARGUMENTS = 6;

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 156, 37, 10 })]
		static DeuevLoggingFormatter()
		{
			// The output order is date (3), thread id (2), logger name (0), source method (5),
			// then level (1) and message (4), ending with a newline.
			global::de.draremex.obtalix.kernpruefung.deuev.basis.logging.DeuevLoggingFormatter.MESSAGE_FORMAT = new global::java.text.MessageFormat("[{3,date,dd.MM.yyyy HH:mm:ss} ThreadID: {2} {0} {5}] {1} {4} \n");
		}


		[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 167, 103, 130, 109, 109, 118, 119, 109, 141 })]
		public override string format(global::java.util.logging.LogRecord record)
		{
			object[] arguments = new object[AMOUNT_ARGUMENTS];
			int index = 0;
			arguments[index++] = record.getLoggerName();
			arguments[index++] = record.getLevel();
			// This is the id of the thread running format, which can differ from the thread that
			// logged.
			arguments[index++] = global::java.lang.Long.valueOf(global::java.lang.Thread.currentThread().getId());
			arguments[index++] = new global::java.util.Date(record.getMillis());
			// The raw message is used, so the record's own parameters are not substituted into it.
			arguments[index++] = record.getMessage();
			arguments[index++] = record.getSourceMethodName();
			return global::de.draremex.obtalix.kernpruefung.deuev.basis.logging.DeuevLoggingFormatter.MESSAGE_FORMAT.format(arguments);
		}


		[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 162, 104 })]
		public DeuevLoggingFormatter()
		{
		}
	}
}
