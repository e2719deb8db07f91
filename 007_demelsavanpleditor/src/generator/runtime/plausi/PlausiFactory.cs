/*
 * Creates PlausiInterface objects by reflection: a class name is built from a configurable
 * package, the program name and an optional table name, then loaded through a class loader and
 * instantiated with its public no-argument constructor. The shorter createPlausi overloads all
 * funnel into the three-argument one, supplying this factory's own class loader or no table name.
 * Failures are printed and swallowed, so callers get null instead of an exception.
 */
using java.lang;
namespace de.melsavan.pleditor.generator.runtime.plausi
{
	internal class PlausiFactory : java.lang.Object
	{
		private string plausiPackage;
		
		private static ikvm.@internal.CallerID callerId;
		
		public virtual PlausiInterface createPlausi(string prgName, java.lang.ClassLoader pClassLoader, string pTabellenName)
		{
			PlausiInterface plausi = null;
			java.lang.ClassLoader classloader = pClassLoader;
			// A null loader falls back to the loader that loaded this factory.
			if (classloader == null)
			{
				classloader = java.lang.Object.instancehelper_getClass(this).getClassLoader(GetCallerId());
			}
			try
			{
				// Example: with the default package and prgName "X" the name is
				// de.melsavan.plausi.generated.Plausi_X, and table name "T" turns it into
				// de.melsavan.plausi.generated.Plausi_X_T.
				string className = new StringBuffer(java.lang.String.valueOf(plausiPackage)).append(".Plausi_").append(prgName).toString();
				// A null or empty table name adds no suffix.
				if (pTabellenName != null && java.lang.String.instancehelper_length(pTabellenName) > 0)
				{
					className = new StringBuffer(java.lang.String.valueOf(className)).append('_').append(pTabellenName).toString();
				}
				// forName initializes the class; getConstructor with null asks for the public
				// no-argument constructor.
				java.lang.reflect.Constructor con = java.lang.Class.forName(className, true, classloader, GetCallerId()).getConstructor(null, GetCallerId());
				if (con != null)
				{
					plausi = (PlausiInterface)con.newInstance(null, GetCallerId());
				}
			}
			catch (ClassNotFoundException ex)
			{
				java.lang.System.@out.println(ex.getMessage());
			}
			catch (LinkageError ex2)
			{
				java.lang.System.@out.println(ex2.getMessage());
			}
			catch (NoSuchMethodException ex3)
			{
				ex3.printStackTrace();
			}
			catch (java.lang.SecurityException ex4)
			{
				ex4.printStackTrace();
			}
			catch (IllegalAccessException ex5)
			{
				ex5.printStackTrace();
			}
			catch (IllegalArgumentException ex6)
			{
				ex6.printStackTrace();
			}
			catch (InstantiationException ex7)
			{
				ex7.printStackTrace();
			}
			catch (java.lang.reflect.InvocationTargetException ex8)
			{
				ex8.printStackTrace();
			}
			catch (java.lang.Exception ex9)
			{
				ex9.printStackTrace();
			}
			return plausi;
		}
		
		public PlausiFactory()
		{
			plausiPackage = "de.melsavan.plausi.generated";
		}
		
		/// <summary>
		/// Only later createPlausi calls see the new package, because the class name is rebuilt on
		/// each call.
		/// </summary>
		public virtual void setPlausiPackage(string pPackageName)
		{
			plausiPackage = pPackageName;
		}
		
		public virtual PlausiInterface createPlausi(string prgName)
		{
			return createPlausi(prgName, java.lang.Object.instancehelper_getClass(this).getClassLoader(GetCallerId()), null);
		}
		
		public virtual PlausiInterface createPlausi(string prgName, string pTabellenName)
		{
			return createPlausi(prgName, java.lang.Object.instancehelper_getClass(this).getClassLoader(GetCallerId()), pTabellenName);
		}
		
		public virtual PlausiInterface createPlausi(string prgName, java.lang.ClassLoader pClassLoader)
		{
			return createPlausi(prgName, pClassLoader, null);
		}
		
		internal static ikvm.@internal.CallerID GetCallerId()
		{
			if (callerId == null)
			{
				callerId = new CallerIdImpl();
			}
			return callerId;
		}
		
		private sealed class CallerIdImpl : ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}
}
