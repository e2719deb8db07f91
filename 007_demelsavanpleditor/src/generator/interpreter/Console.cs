/*
 * Interpreter output: print takes a runtime Value, println takes no argument.
 */
using System;

using Value = de.melsavan.pleditor.generator.runtime.Value;

namespace de.melsavan.pleditor.generator.interpreter
{
	interface Console
	{
		void  print(Value value);
		void  println();
	}
}
