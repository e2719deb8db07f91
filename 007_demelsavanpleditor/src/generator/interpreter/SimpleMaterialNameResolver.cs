/*
 * Resolves a material name by returning the given name unchanged.
 */
using IKVM.Attributes;
using FeldDeskriptorImpl = de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl;

namespace de.melsavan.pleditor.generator.interpreter
{
	
	[Modifiers(Modifiers.Super, true)]
	internal class SimpleMaterialNameResolver : java.lang.Object, MaterialNameResolver
	{
		[LineNumberTable(new byte[] { 159, 170, 136 })]
		public SimpleMaterialNameResolver()
		{
		}
		
		/// <summary>
		/// The structure argument is ignored, so a name maps to the same material in every
		/// structure.
		/// </summary>
		public virtual string getMaterialName(string name, FeldDeskriptorImpl struct_Renamed)
		{
			return name;
		}
	}
}
