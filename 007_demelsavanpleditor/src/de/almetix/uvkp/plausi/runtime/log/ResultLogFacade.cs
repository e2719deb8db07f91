/*
 * Provides one shared factory for result loggers. getInstance creates the single instance on its
 * first call, using a double-checked lock on the class object. getLog maps a format name to a
 * logger that writes to the given stream.
 */
using System;

namespace de.almetix.uvkp.plausi.runtime.log
{
	[global::IKVM.Attributes.SourceFile("ResultLogFacade.java")]
	public class ResultLogFacade : global::java.lang.Object
	{
		private static global::de.almetix.uvkp.plausi.runtime.log.ResultLogFacade instance = null;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 0, 135, 140, 135, 138, 143 })]
		public static global::de.almetix.uvkp.plausi.runtime.log.ResultLogFacade getInstance()
		{
			if (global::de.almetix.uvkp.plausi.runtime.log.ResultLogFacade.instance == null)
			{
				lock (global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::de.almetix.uvkp.plausi.runtime.log.ResultLogFacade).TypeHandle))
				{
					// The check is repeated inside the lock, so two threads that both passed the
					// first check do not each create an instance.
					if (global::de.almetix.uvkp.plausi.runtime.log.ResultLogFacade.instance == null)
					{
						instance = new global::de.almetix.uvkp.plausi.runtime.log.ResultLogFacade();
					}
				}
			}
			return global::de.almetix.uvkp.plausi.runtime.log.ResultLogFacade.instance;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 23, 130, 141, 231, 71 })]
		public virtual global::de.almetix.uvkp.plausi.runtime.log.ResultLog getLog(global::System.String str, global::java.io.PrintStream ps)
		{
			global::de.almetix.uvkp.plausi.runtime.log.ResultLogCSV res = null;
			// Only "csv", in any letter case, is recognised. Any other name, including null, makes
			// this method return null.
			if (global::java.lang.String.instancehelper_equalsIgnoreCase("csv", str))
			{
				res = new global::de.almetix.uvkp.plausi.runtime.log.ResultLogCSV(ps);
			}
			return res;
		}

		/// <summary>
		/// The constructor is private, so outside code can get an instance only through
		/// getInstance.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 183, 104 })]
		private ResultLogFacade()
		{
		}
	}
}
