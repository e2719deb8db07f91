/*
 * Writes log messages to one PrintStream, with a fixed-width level tag before each line. Each
 * one-argument method prints exactly one line. Each two-argument overload first calls the matching
 * one-argument method, then prints a fixed note line and the exception's stack trace to the same
 * stream, so the three appear together in order. setOutput replaces the stream for every later
 * call.
 */
namespace de.melsavan.pleditor.generator.runtime
{
	using de.melsavan.pleditor.generator.runtime.plausi;
	using System;

	internal class DefaultLogger:java.lang.Object, Logger
	{
		/// <summary>
		/// Target of every write. It is never checked, so with a null stream each logging call
		/// fails when it tries to print.
		/// </summary>
		private java.io.PrintStream @out;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DefaultLogger(java.io.PrintStream output):base()
		{
			this.@out = null;
			this.@out = output;
		}
		/// <summary>
		/// Only affects calls made after the swap; lines already written stay on the previous
		/// stream.
		/// </summary>
		public virtual void setOutput(java.io.PrintStream output)
		{
			this.@out = output;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void error(string message)
		{
			// Every tag is padded to the 13 characters of 'FATAL ERROR: ', so message text starts
			// in the same column at all levels.
			this.@out.println(new java.lang.StringBuffer().append("ERROR      : ").append(message).toString());
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void fatal(string message)
		{
			this.@out.println(new java.lang.StringBuffer().append("FATAL ERROR: ").append(message).toString());
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void info(string message)
		{
			this.@out.println(new java.lang.StringBuffer().append("INFO       : ").append(message).toString());
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void trace(string message)
		{
			this.@out.println(new java.lang.StringBuffer().append("TRACE      : ").append(message).toString());
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void warning(string message)
		{
			this.@out.println(new java.lang.StringBuffer().append("WARNING    : ").append(message).toString());
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void error(string message, global::System.Exception exception)
		{
			// The level line is written first, so the note and trace follow it directly. For
			// example, error("x", e) writes 'ERROR      : x', then the note line, then the trace
			// lines.
			this.error(message);
			this.@out.println("Exception related to the previus message");
			// The trace goes to this logger's stream rather than to standard error, so it stays
			// next to its message.
			java.lang.Throwable.instancehelper_printStackTrace(exception, this.@out);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void fatal(string message, global::System.Exception exception)
		{
			this.fatal(message);
			this.@out.println("Exception related to the previus message");
			java.lang.Throwable.instancehelper_printStackTrace(exception, this.@out);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void info(string message, global::System.Exception exception)
		{
			this.info(message);
			this.@out.println("Exception related to the previus message");
			java.lang.Throwable.instancehelper_printStackTrace(exception, this.@out);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void trace(string message, global::System.Exception exception)
		{
			this.trace(message);
			this.@out.println("Exception related to the previus message");
			java.lang.Throwable.instancehelper_printStackTrace(exception, this.@out);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void warning(string message, global::System.Exception exception)
		{
			this.warning(message);
			this.@out.println("Exception related to the previus message");
			java.lang.Throwable.instancehelper_printStackTrace(exception, this.@out);
		}
	}
}
