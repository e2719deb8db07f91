/*
 * Base for result loggers: subclasses write a header, each numbered PlausiResult and a footer to
 * the given PrintStream.
 */
using java.io;

namespace de.almetix.uvkp.plausi.runtime.log
{
	public abstract class ResultLog : java.lang.Object
	{
		public ResultLog(PrintStream ps)
		{
			this.log = ps;
		}

		protected internal PrintStream log;

		public abstract void printHeader();

		public abstract void printResult(int i, PlausiResult pr);

		public abstract void printFooter();
	}
}
