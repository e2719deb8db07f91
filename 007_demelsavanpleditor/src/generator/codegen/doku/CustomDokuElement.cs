/*
 * Extends DokuElement with the Ablauf it was found in, stored as a "Themenbereich.Ablauf" label
 * and an id, plus a local index. Both strings are empty and the index is 0 until they are set.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.melsavan.pleditor.generator.codegen.doku
{
	[Modifiers(Modifiers.Super, true)]
	internal class CustomDokuElement : DokuElement
	{
		public virtual string getAblaufName()
		{
			return ablaufName;
		}
		
		public virtual string getAblaufId()
		{
			return ablaufId;
		}
		
		public virtual int getLocalIndex()
		{
			return localIndex;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 191, 234, 54, 107, 235, 74 })]
		public CustomDokuElement(string elementId, string name) : base(elementId, name)
		{
			ablaufName = "";
			ablaufId = "";
		}
		
		/// <summary>
		/// The label and the id are set together, so they always describe the same Ablauf.
		/// </summary>
		public virtual void setAblauf(string aName, string aId)
		{
			ablaufName = aName;
			ablaufId = aId;
		}
		
		public virtual void setLocalIndex(int aLocalIndex)
		{
			localIndex = aLocalIndex;
		}
		
		private string ablaufName;
		
		private string ablaufId;
		
		private int localIndex;
	}
}
