// Stand-in for IKVM.Runtime.ByteCodeHelper (IKVM runtime, not served): the helpers that compiled Java
// code calls. MapException turns a .NET exception into its Java twin so Java catch blocks see it.
using System;

namespace IKVM.Runtime
{
	public static class ByteCodeHelper
	{
		[Flags]
		public enum MapFlags
		{
			None = 0,
			NoRemapping = 1,
			Unused = 2,
			NOJAVAEXCEPTIONS = 4
		}

		/// <summary>
		/// The Java form of x when it is a T, else null (the caller then rethrows x).
		/// </summary>
		public static T MapException<T>(Exception x, MapFlags mode) where T : Exception
		{
			Exception mapped = x is java.lang.Throwable || (mode & MapFlags.NoRemapping) != 0 ? x : map(x);
			return mapped as T;
		}

		private static Exception map(Exception x)
		{
			switch (x)
			{
				case NullReferenceException _:
					return new java.lang.NullPointerException();
				case IndexOutOfRangeException _:
					return new java.lang.ArrayIndexOutOfBoundsException();
				case ArgumentOutOfRangeException _:
					return new java.lang.IndexOutOfBoundsException(x.Message);
				case InvalidCastException _:
					return new java.lang.ClassCastException(x.Message);
				case DivideByZeroException _:
					return new java.lang.ArithmeticException("/ by zero");
				case OverflowException _:
					return new java.lang.ArithmeticException(x.Message);
				case FormatException _:
					return new java.lang.NumberFormatException(x.Message);
				case System.IO.FileNotFoundException _:
				case System.IO.DirectoryNotFoundException _:
					return new java.io.FileNotFoundException(x.Message);
				case System.IO.IOException _:
					return new java.io.IOException(x.Message, x);
				case NotSupportedException _:
					return new java.lang.UnsupportedOperationException(x.Message, x);
				case ArgumentException _:
					return new java.lang.IllegalArgumentException(x.Message, x);
				case InvalidOperationException _:
					return new java.lang.IllegalStateException(x.Message, x);
				default:
					return new java.lang.RuntimeException(x.Message, x);
			}
		}

		public static java.lang.Class GetClassFromTypeHandle(RuntimeTypeHandle handle) => ikvm.runtime.Util.getClassFromTypeHandle(handle);

		public static void arraycopy_primitive_4(Array src, int srcPos, Array dest, int destPos, int length) => arraycopy(src, srcPos, dest, destPos, length);

		public static void arraycopy(object src, int srcPos, object dest, int destPos, int length)
		{
			if (src == null || dest == null)
			{
				throw new java.lang.NullPointerException();
			}
			if (!(src is Array s) || !(dest is Array d))
			{
				throw new java.lang.ArrayStoreException();
			}
			if (srcPos < 0 || destPos < 0 || length < 0 || srcPos + length > s.Length || destPos + length > d.Length)
			{
				throw new java.lang.ArrayIndexOutOfBoundsException();
			}
			// Element types are checked only by Array.Copy here, which throws .NET's
			// ArrayTypeMismatchException or InvalidCastException where Java's System.arraycopy
			// throws ArrayStoreException.
			Array.Copy(s, srcPos, d, destPos, length);
		}

		public static void arraycopy_fast(Array src, int srcPos, Array dest, int destPos, int length)
		{
			arraycopy(src, srcPos, dest, destPos, length);
		}

		// Java's double to int/long: NaN gives 0, out-of-range values saturate.
		public static int d2i(double d)
		{
			if (double.IsNaN(d))
			{
				return 0;
			}
			return d >= int.MaxValue ? int.MaxValue : (d <= int.MinValue ? int.MinValue : (int)d);
		}

		public static long d2l(double d)
		{
			if (double.IsNaN(d))
			{
				return 0;
			}
			return d >= long.MaxValue ? long.MaxValue : (d <= long.MinValue ? long.MinValue : (long)d);
		}

		public static int f2i(float f) => d2i(f);

		public static long f2l(float f) => d2l(f);
	}
}
