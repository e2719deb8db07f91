using System;

namespace de.melsavan.pleditor.generator.runtime.test
{
	/// <version>  1.0
	/// </version>
	interface PlausiTestHandler
	{
		/// <summary>This Method is called from <code>PlausiTest.beginTest()</code>. It signals the start
		/// of the current test.
		/// <p/>
		/// 
		/// </summary>
		/// <param name="testFile">the file with the test and plausi data
		/// </param>
		/// <seealso cref="PlausiTest">
		/// </seealso>
		/// <since>  version 1.00
		/// </since>
		void  testStarted(java.io.File testFile);
		
		/// <summary>This method is called from <code>PlausiTest.beginTest()</code>. It signals the end
		/// of the current test.
		/// <p/>
		/// 
		/// </summary>
		/// <param name="expected">the expected results
		/// </param>
		/// <param name="produced">the produced results
		/// </param>
		/// <param name="difference">the difference between the expected and the produced results
		/// </param>
		/// <seealso cref="PlausiTest">
		/// </seealso>
		/// <since>  version 1.00
		/// </since>
		void  testFinished(PlausiTestResult expected, PlausiTestResult produced, PlausiTestResult difference);
		
		/// <summary>This Method is called from <code>PlausiTest.beginTest()</code>. It signals an occuring error.
		/// <p/>
		/// 
		/// </summary>
		/// <param name="e">the occuring exception
		/// </param>
		/// <seealso cref="PlausiTest">
		/// </seealso>
		/// <since>  version 1.00
		/// </since>
		void  errorOccured(System.Exception e);
	}
}
