/*
 * Logging sink with five levels, trace, info, warning, error and fatal, each taking a message and,
 * in an overload, an exception as well.
 */
using System;

namespace de.melsavan.pleditor.generator.runtime.plausi
{
	public interface Logger
	{
		void  trace(System.String what);
		void  error(System.String what);
		void  warning(System.String what);
		void  trace(System.String what, System.Exception e);
		void  info(System.String what);
		void  info(System.String what, System.Exception e);
		void  warning(System.String what, System.Exception e);
		void  error(System.String what, System.Exception e);
		void  fatal(System.String what);
		void  fatal(System.String p, System.Exception t);
	}
}
