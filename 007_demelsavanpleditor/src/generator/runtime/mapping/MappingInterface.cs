/*
 * Maps data from a source SatzInterface onto a target SatzInterface.
 */
using SatzInterface = de.melsavan.pleditor.generator.runtime.plausi.SatzInterface;

namespace de.melsavan.pleditor.generator.runtime.mapping
{
	interface MappingInterface
	{
		void  map(SatzInterface source, SatzInterface target);
	}
}
