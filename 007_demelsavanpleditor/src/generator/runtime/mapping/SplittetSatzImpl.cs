/*
 * Presents two records as one SatzInterface: every read (values, length, presence) is answered
 * from the input record and every write goes to the output record. Fields may sit in nested
 * sub-records, so before each access the wrapper walks from the top-level record down the field's
 * chain of predecessors to the sub-record that holds it and hands the field to that sub-record. If
 * the walk throws a Java exception, its stack trace is printed and the top-level record is used
 * instead. Asking for a sub-record returns a new wrapper over the same two top-level records, so
 * each access starts from the top.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;
using de.melsavan.pleditor.generator.runtime.plausi;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.runtime.mapping
{
	[Modifiers(Modifiers.Synchronized, true)]
	internal class SplittetSatzImpl : java.lang.Object, SatzInterface
	{
		/// <summary>
		/// Top-level record every getter starts from; this class never replaces it.
		/// </summary>
		private SatzInterface input;

		/// <summary>
		/// Top-level record every setter starts from.
		/// </summary>
		private SatzInterface output;

		/// <summary>
		/// Resolves the input sub-record holding feld; on a Java exception it prints the trace and
		/// falls back to the top-level input, where the read is then attempted. Other throwables
		/// propagate.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 77, 167, 127, 6, 98, 129, 102, 135 })]
		private SatzInterface getInputSatzInterface(FeldDeskriptorInterface feld)
		{
			SatzInterface result;
			try
			{
				result = getSubSatz(feld, input);
			}
			catch (System.Exception exception)
			{
				java.lang.Exception ex = ByteCodeHelper.MapException<java.lang.Exception>(exception, ByteCodeHelper.MapFlags.None);
				if (ex == null)
				{
					throw;
				}
				Throwable.instancehelper_printStackTrace(ex);
				result = input;
			}
			return result;
		}

		/// <summary>
		/// Neither record is checked for null; a null one fails on the first access through its
		/// side.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 165, 136, 103, 103 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SplittetSatzImpl(SatzInterface input, SatzInterface output)
		{
			this.input = input;
			this.output = output;
		}

		/// <summary>
		/// Write-side counterpart of getInputSatzInterface: the same walk and fallback, applied to
		/// output.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 99, 167, 127, 6, 98, 129, 102, 135 })]
		private SatzInterface getOutputSatzInterface(FeldDeskriptorInterface feld)
		{
			SatzInterface result;
			try
			{
				result = getSubSatz(feld, output);
			}
			catch (System.Exception exception)
			{
				java.lang.Exception ex = ByteCodeHelper.MapException<java.lang.Exception>(exception, ByteCodeHelper.MapFlags.None);
				if (ex == null)
				{
					throw;
				}
				Throwable.instancehelper_printStackTrace(ex);
				result = output;
			}
			return result;
		}

		/// <summary>
		/// Collects feld's predecessors innermost first, then pops them so the descent starts at
		/// the outermost. Example: if C's predecessor is B and B's is A, B then A are pushed and
		/// the result is satz.getSubSatz(A).getSubSatz(B); C itself is left for the caller to
		/// access. A field without a predecessor gets satz unchanged, and exceptions on the way
		/// reach the callers above.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 123, 102, 103, 130, 104, 231, 61, 227, 70, 98, 130, 108, 232, 61, 232, 69 })]
		[Throws(new string[] { "java.lang.Exception" })]
		protected internal virtual SatzInterface getSubSatz(FeldDeskriptorInterface feld, SatzInterface satz)
		{
			Stack stack = new Stack();
			for (FeldDeskriptorInterface feldDeskriptorInterface = feld.getVorgaenger(); feldDeskriptorInterface != null; feldDeskriptorInterface = feldDeskriptorInterface.getVorgaenger())
			{
				stack.push(feldDeskriptorInterface);
			}
			SatzInterface satzInterface = satz;
			while (!stack.empty())
			{
				FeldDeskriptorInterface feldDeskriptorInterface = (FeldDeskriptorInterface)stack.pop();
				satzInterface = satzInterface.getSubSatz(feldDeskriptorInterface);
			}
			return satzInterface;
		}

		/// <summary>
		/// Like every getter here, the field is read from the input sub-record resolved for it;
		/// exceptions from the read itself are not caught.
		/// </summary>
		[LineNumberTable(33)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException", "de.melsavan.pleditor.generator.runtime.plausi.WertNichtTypgerechtException" })]
		public virtual bool getBool(FeldDeskriptorInterface feld)
		{
			return getInputSatzInterface(feld).getBool(feld);
		}

		[LineNumberTable(new byte[] { 159, 183, 103, 33 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException", "de.melsavan.pleditor.generator.runtime.plausi.WertNichtTypgerechtException" })]
		public virtual double getDouble(FeldDeskriptorInterface feld)
		{
			return getInputSatzInterface(feld).getDouble(feld);
		}

		/// <summary>
		/// The indices pass through unchanged; only feld's predecessor chain picks the sub-record.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 190, 103, 34 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException" })]
		public virtual int getLaenge(FeldDeskriptorInterface feld, int[] indizes)
		{
			return getInputSatzInterface(feld).getLaenge(feld, indizes);
		}

		[LineNumberTable(56)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException", "de.melsavan.pleditor.generator.runtime.plausi.WertNichtTypgerechtException" })]
		public virtual long getLong(FeldDeskriptorInterface feld)
		{
			return getInputSatzInterface(feld).getLong(feld);
		}

		[LineNumberTable(new byte[] { 13, 103, 33 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException", "de.melsavan.pleditor.generator.runtime.plausi.WertNichtTypgerechtException" })]
		public virtual string getString(FeldDeskriptorInterface feld)
		{
			return getInputSatzInterface(feld).getString(feld);
		}

		/// <summary>
		/// feld is not used: the result is a new wrapper over the same top-level input and output,
		/// whose accessors resolve each field from the top again.
		/// </summary>
		[LineNumberTable(70)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException" })]
		public virtual SatzInterface getSubSatz(FeldDeskriptorInterface feld)
		{
			return new SplittetSatzImpl(input, output);
		}

		/// <summary>
		/// Presence is checked in the input record only, whatever was written to output.
		/// </summary>
		[LineNumberTable(76)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException" })]
		public virtual bool hatWert(FeldDeskriptorInterface feld)
		{
			return getInputSatzInterface(feld).hatWert(feld);
		}

		/// <summary>
		/// Like every setter here, the value goes to the output sub-record resolved for feld, so a
		/// later getter on this wrapper reads input and does not see it unless input and output are
		/// the same record.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 122, 162, 104, 33, 135 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException" })]
		public virtual void setBool(FeldDeskriptorInterface feld, bool wert)
		{
			getOutputSatzInterface(feld).setBool(feld, wert);
		}

		[LineNumberTable(new byte[] { 41, 104, 34, 135 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException" })]
		public virtual void setDouble(FeldDeskriptorInterface feld, double wert)
		{
			getOutputSatzInterface(feld).setDouble(feld, wert);
		}

		/// <summary>
		/// Applied to the output sub-record, like the other setters.
		/// </summary>
		[LineNumberTable(new byte[] { 48, 111 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException" })]
		public virtual void setLeerWert(FeldDeskriptorInterface feld)
		{
			getOutputSatzInterface(feld).setLeerWert(feld);
		}

		[LineNumberTable(new byte[] { 54, 104, 33, 167 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException" })]
		public virtual void setLong(FeldDeskriptorInterface feld, long wert)
		{
			getOutputSatzInterface(feld).setLong(feld, wert);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 63, 104, 33, 135 })]
		[Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException" })]
		public virtual void setString(FeldDeskriptorInterface feld, string wert)
		{
			getOutputSatzInterface(feld).setString(feld, wert);
		}
	}
}
