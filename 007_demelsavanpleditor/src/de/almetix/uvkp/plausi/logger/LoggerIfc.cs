namespace de.almetix.uvkp.plausi.logger
{
	/// <summary>
	/// A named logger as LoggerManager hands it out; GeneralLogger and SystemLogger implement it.
	/// </summary>
	public interface LoggerIfc
	{
		void info(string str);

		void error(string str, global::System.Exception t);
	}
}
