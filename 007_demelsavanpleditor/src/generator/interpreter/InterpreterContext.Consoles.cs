/*
 * Three Console implementations that send interpreter print output to different targets: a
 * PrintStream, a BufferedWriter or a StringBuffer. Each takes its target in the constructor and
 * writes through to it on every call; none opens, flushes or closes it. They differ in details a
 * caller may notice: the line break written by println, the method used to turn a value into text
 * (toString or asString) and how write errors surface.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using de.melsavan.pleditor.generator.runtime;

namespace de.melsavan.pleditor.generator.interpreter
{
	[SourceFile("InterpreterContext.java")]
	internal class PrintStreamConsole : java.lang.Object, Console
	{
		[Modifiers(Modifiers.Final)]
		internal de.melsavan.pleditor.generator.interpreter.InterpreterContext context;
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private java.io.PrintStream output;
		
		[LineNumberTable(new byte[]{159, 143, 238, 162, 106})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal PrintStreamConsole(de.melsavan.pleditor.generator.interpreter.InterpreterContext context, java.io.PrintStream output)
		{
			this.context = context;
			this.output = output;
		}
		
		/// <summary>
		/// The line break is the platform line separator, as for any PrintStream.println.
		/// </summary>
		[LineNumberTable(new byte[]{162, 0, 109})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void println()
		{
			this.output.println();
		}
		
		/// <summary>
		/// PrintStream.print(Object) writes "null" for a null value and the value's toString
		/// otherwise; write errors are not thrown but only recorded in the stream.
		/// </summary>
		[LineNumberTable(new byte[]{162, 8, 110})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  print(de.melsavan.pleditor.generator.runtime.Value value)
		{
			this.output.print(value);
		}
	}
	
	[SourceFile("InterpreterContext.java")]
	internal class WriterConsole : java.lang.Object, Console
	{
		[Modifiers(Modifiers.Final)]
		internal de.melsavan.pleditor.generator.interpreter.InterpreterContext context;
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private java.io.BufferedWriter writer;
		
		[LineNumberTable(new byte[]{159, 143, 238, 162, 128})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal WriterConsole(de.melsavan.pleditor.generator.interpreter.InterpreterContext context, java.io.BufferedWriter writer)
		{
			this.context = context;
			this.writer = writer;
		}
		
		/// <summary>
		/// newLine writes the platform line separator; an IOException is rethrown unchecked as
		/// RuntimeException.
		/// </summary>
		[LineNumberTable(new byte[]{162, 24, 125, 98, 129, 140})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void println()
		{
			try
			{
				this.writer.newLine();
			}
			catch (java.io.IOException e)
			{
				throw new java.lang.RuntimeException(e);
			}
		}
		
		/// <summary>
		/// Writes the value's toString or "null"; the text stays in the writer's buffer until it is
		/// flushed or closed elsewhere.
		/// </summary>
		[LineNumberTable(new byte[]{162, 39, 127, 14, 98, 129, 140})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  print(de.melsavan.pleditor.generator.runtime.Value value)
		{
			try
			{
				this.writer.write((value == null)?"null":value.toString());
			}
			catch (java.io.IOException e)
			{
				throw new java.lang.RuntimeException(e);
			}
		}
	}
	
	[SourceFile("InterpreterContext.java")]
	internal class StringBufferConsole : java.lang.Object, Console
	{
		[Modifiers(Modifiers.Final)]
		internal de.melsavan.pleditor.generator.interpreter.InterpreterContext context;
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private java.lang.StringBuffer buffer;
		
		[LineNumberTable(new byte[]{159, 143, 238, 163, 165})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal StringBufferConsole(de.melsavan.pleditor.generator.interpreter.InterpreterContext context, java.lang.StringBuffer buffer)
		{
			this.context = context;
			this.buffer = buffer;
		}
		
		/// <summary>
		/// Always appends a single '\n', whatever the platform.
		/// </summary>
		[LineNumberTable(new byte[]{163, 56, 110})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void println()
		{
			this.buffer.append('\n');
		}
		
		/// <summary>
		/// Uses asString where the other two consoles use toString; a null value becomes "null".
		/// </summary>
		[LineNumberTable(new byte[]{163, 61, 114})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  print(de.melsavan.pleditor.generator.runtime.Value value)
		{
			this.buffer.append((value == null)?"null":value.asString());
		}
	}
}
