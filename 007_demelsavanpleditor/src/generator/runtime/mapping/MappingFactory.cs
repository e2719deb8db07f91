/*
 * Builds mapping objects by reflection: a class name is formed from a package prefix, a token for
 * the mapping direction and a caller-supplied name, the class is loaded and initialised through a
 * class loader, and its public no-argument constructor is invoked. setPlausiPackage changes the
 * prefix for later calls, and the two-argument createMapping supplies the factory's own class
 * loader. Failures during lookup or construction are printed as a message or stack trace and
 * createMapping returns null, so callers must test the result; only Java errors other than
 * LinkageError propagate.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using java.lang.reflect;
using System;
using System.Runtime.CompilerServices;

namespace de.melsavan.pleditor.generator.runtime.mapping
{
	[Modifiers(Modifiers.Synchronized, true)]
	internal class MappingFactory : java.lang.Object
	{
		/// <summary>
		/// Direction codes accepted by createMapping; each selects the token of the same name in
		/// the class name.
		/// </summary>
		public const int RAW_TO_TB = 1;

		public const int TB_TO_RAW = 2;

		public const int DSB_TO_TB = 3;

		public const int TB_TO_DSB = 4;

		/// <summary>
		/// Package prefix of the mapping classes, without a trailing dot, since the dot is appended
		/// when the name is built.
		/// </summary>
		private string plausiPackage;

		[SpecialName]
		private static CallerID callerId;

		/// <summary>
		/// Any loader may be passed; null falls back to the loader of this factory's class.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			105, 98, 98, 130, 131, 241, 69, 127, 6, 189,
			127, 1, 133, 127, 1, 130, 127, 1, 130, 127,
			1, 130, 106, 43, 203, 159, 7, 142, 142, 132,
			255, 160, 112, 70, 101, 130, 108, 152, 191, 11,
			162, 243, 69, 162, 137, 162, 137, 162, 137, 162,
			137, 162, 137, 162, 233, 69, 162, 135
		})]
		public virtual MappingInterface createMapping(string name, int direction, ClassLoader loader)
		{
			MappingInterface mappingInterface = null;
			ClassLoader classLoader = loader;
			if (classLoader == null)
			{
				classLoader = java.lang.Object.instancehelper_getClass(this).getClassLoader(getCallerId());
			}
			try
			{
				try
				{
					string text = new StringBuffer().append(plausiPackage).append(".").toString();
					// A code outside 1 to 4 throws IllegalArgumentException; the inner handler
					// rethrows it because it is not a LinkageError, the outer handler prints its
					// stack trace, and the method returns null. For example direction 5 gives a
					// trace with "Illegal direction: 5" and a null result.
					switch (direction)
					{
					case 3:
						text = new StringBuffer().append(text).append("DSB_TO_TB").toString();
						break;
					case 4:
						text = new StringBuffer().append(text).append("TB_TO_DSB").toString();
						break;
					case 1:
						text = new StringBuffer().append(text).append("RAW_TO_TB").toString();
						break;
					case 2:
						text = new StringBuffer().append(text).append("TB_TO_RAW").toString();
						break;
					default:
					{
						string message3 = new StringBuffer("Illegal direction: ").append(direction).toString();
						throw new IllegalArgumentException(message3);
					}
					}
					// The class name is package, direction token and name. With the default
					// package, direction 3 and name Abc it is
					// de.melsavan.plausi.generated.DSB_TO_TB_Abc.
					text = new StringBuffer().append(text).append("_").append(name).toString();
					// Passing true initialises the class on loading, so the mapping's static
					// initialisers run here; getConstructor with no parameter types needs a public
					// no-argument constructor.
					Constructor constructor = Class.forName(text, true, classLoader, getCallerId()).getConstructor(null, getCallerId());
					if (constructor != null)
					{
						mappingInterface = (MappingInterface)constructor.newInstance(null, getCallerId());
					}
				}
				catch (ClassNotFoundException ex)
				{
					// A missing class is reported only when this system property equals true,
					// ignoring case; either way the result stays null.
					string property = java.lang.System.getProperty("melsavan.plgenerator.mapping.debug");
					if (property != null && java.lang.String.instancehelper_equalsIgnoreCase(property, "true"))
					{
						java.lang.System.@out.println(new StringBuffer("Class Not Found: ").append(Throwable.instancehelper_getMessage(ex)).toString());
					}
				}
				catch (System.Exception exception)
				{
					// Linkage errors from loading are printed as a message and leave the result
					// null; other Java errors are rethrown.
					LinkageError linkageError = ByteCodeHelper.MapException<LinkageError>(exception, ByteCodeHelper.MapFlags.None);
					if (linkageError == null)
					{
						throw;
					}
					java.lang.System.@out.println(Throwable.instancehelper_getMessage(linkageError));
				}
			}
			catch (NoSuchMethodException ex)
			{
				Throwable.instancehelper_printStackTrace(ex);
			}
			catch (SecurityException ex)
			{
				Throwable.instancehelper_printStackTrace(ex);
			}
			catch (IllegalAccessException ex)
			{
				Throwable.instancehelper_printStackTrace(ex);
			}
			catch (IllegalArgumentException ex)
			{
				Throwable.instancehelper_printStackTrace(ex);
			}
			catch (InstantiationException ex)
			{
				Throwable.instancehelper_printStackTrace(ex);
			}
			catch (InvocationTargetException ex)
			{
				Throwable.instancehelper_printStackTrace(ex);
			}
			catch (System.Exception exception)
			{
				// Catches Java exceptions not named above and prints their trace; throwables that
				// are not java.lang.Exception are rethrown.
				java.lang.Exception ex = ByteCodeHelper.MapException<java.lang.Exception>(exception, ByteCodeHelper.MapFlags.None);
				if (ex == null)
				{
					throw;
				}
				Throwable.instancehelper_printStackTrace(ex);
			}
			return mappingInterface;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 52, 136, 107 })]
		public MappingFactory()
		{
			plausiPackage = "de.melsavan.plausi.generated";
		}

		/// <summary>
		/// Affects only later createMapping calls; the name should not end with a dot, because one
		/// is added.
		/// </summary>
		public virtual void setPlausiPackage(string packageName)
		{
			plausiPackage = packageName;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(135)]
		public virtual MappingInterface createMapping(string name, int direction)
		{
			// Same as the three-argument form, with this factory's class loader passed explicitly.
			return createMapping(name, direction, java.lang.Object.instancehelper_getClass(this).getClassLoader(getCallerId()));
		}

		internal static CallerID getCallerId()
		{
			if (callerId == null)
			{
				callerId = new MappingCallerID();
			}
			return callerId;
		}

		private sealed class MappingCallerID : CallerID
		{
			internal MappingCallerID()
			{
			}
		}
	}
}
