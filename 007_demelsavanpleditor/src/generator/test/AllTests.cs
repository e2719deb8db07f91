/*
 * Builds a JUnit TestSuite that gathers five test classes of the generator test package, reaching
 * JUnit only through late-bound lookups in the IKVM runtime. suite() creates a named parent suite,
 * then for each test class loads it by name, builds a child suite from that class and adds it to
 * the parent. Every class object, the caller identity and the three bound members are resolved on
 * first use and cached in static fields, so later calls reuse them.
 */
using System.Runtime.CompilerServices;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;

namespace de.melsavan.pleditor.generator.test
{
	internal class AllTests
	{
		/// <summary>
		/// Passed as the first argument of DynamicBinderMemberLookup to choose how the named member
		/// is bound.
		/// </summary>
		private const int NewInvokeSpecial = 8;
		private const int InvokeVirtual = 5;

		internal static Class scannerTestClass;
		internal static Class specParserTestClass;
		internal static Class scopeTestClass;
		internal static Class plausiDescriptorTestClass;
		internal static Class hierarchicalPlTestClass;
		internal static Class testSuiteClass;
		private static CallerID callerId;
		internal static MH<string, object> newSuiteByName;
		internal static MH<Class, object> newSuiteByClass;
		internal static MHV<object, object> addTestMethod;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AllTests()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static object suite()
		{
			// Lets the runtime check that TestSuite may be instantiated before any constructor is
			// invoked; this also fills the testSuiteClass cache.
			ByteCodeHelper.DynamicNewCheckOnly(TestSuiteClass());
			object testSuite = NewSuite("Test for de.melsavan.pleditor.generator.test");
			AddSuiteOf(testSuite, ref scannerTestClass, "de.melsavan.pleditor.generator.test.ScannerTest");
			AddSuiteOf(testSuite, ref specParserTestClass, "de.melsavan.pleditor.generator.test.SpecParserTest");
			AddSuiteOf(testSuite, ref scopeTestClass, "de.melsavan.pleditor.generator.test.ScopeTest");
			AddSuiteOf(testSuite, ref plausiDescriptorTestClass, "de.melsavan.pleditor.generator.test.PlausiDescriptorTest");
			AddSuiteOf(testSuite, ref hierarchicalPlTestClass, "de.melsavan.pleditor.generator.test.HierarchicalPlTest");
			return testSuite;
		}

		/// <summary>
		/// The Class-taking TestSuite constructor builds the child suite from the test class
		/// itself, and that suite is then added to the parent.
		/// </summary>
		private static void AddSuiteOf(object testSuite, ref Class cache, string className)
		{
			ByteCodeHelper.DynamicNewCheckOnly(TestSuiteClass());
			Class testClass = LoadTestClass(ref cache, className);
			AddTest(testSuite, NewSuite(testClass));
		}

		/// <summary>
		/// The cache is passed by ref, so each test class field is loaded at most once. A missing
		/// class becomes a NoClassDefFoundError that keeps only the original message.
		/// </summary>
		private static Class LoadTestClass(ref Class cache, string className)
		{
			if (cache == null)
			{
				try
				{
					cache = Class.forName(className, CallerId());
				}
				catch (ClassNotFoundException ex)
				{
					throw new NoClassDefFoundError(Throwable.instancehelper_getMessage(ex));
				}
			}
			return cache;
		}

		internal static Class TestSuiteClass()
		{
			if (null == testSuiteClass)
				testSuiteClass = ByteCodeHelper.DynamicClassLiteral("junit.framework.TestSuite", CallerId());
			return testSuiteClass;
		}

		/// <summary>
		/// All class lookups and member bindings in this class pass this one shared instance as
		/// their caller.
		/// </summary>
		internal static CallerID CallerId()
		{
			if (null == callerId)
				callerId = new CallerIdImpl();
			return callerId;
		}

		internal static object NewSuite(string name)
		{
			if (null == newSuiteByName)
				newSuiteByName = ByteCodeHelper.DynamicBinderMemberLookup<MH<string, object>>(NewInvokeSpecial, "junit.framework.TestSuite", "<init>", "(Ljava.lang.String;)V", CallerId());
			return newSuiteByName.Invoke(name);
		}

		/// <summary>
		/// Keeps its own cache separate from the String overload, because the two bind different
		/// constructor descriptors.
		/// </summary>
		internal static object NewSuite(Class testClass)
		{
			if (null == newSuiteByClass)
				newSuiteByClass = ByteCodeHelper.DynamicBinderMemberLookup<MH<Class, object>>(NewInvokeSpecial, "junit.framework.TestSuite", "<init>", "(Ljava.lang.Class;)V", CallerId());
			return newSuiteByClass.Invoke(testClass);
		}

		internal static void AddTest(object testSuite, object test)
		{
			if (null == addTestMethod)
				addTestMethod = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(InvokeVirtual, "junit.framework.TestSuite", "addTest", "(Ljunit.framework.Test;)V", CallerId());
			addTestMethod.Invoke(testSuite, test);
		}

		private sealed class CallerIdImpl : CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}
}
