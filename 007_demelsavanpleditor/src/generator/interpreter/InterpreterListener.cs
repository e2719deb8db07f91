/*
 * Receives lineReached with an int when the interpreter reaches a line.
 */
namespace de.melsavan.pleditor.generator.interpreter
{
	/// <version>  1.0
	/// </version>
	interface InterpreterListener
	{
		void  lineReached(int i);
	}
}
