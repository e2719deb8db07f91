namespace de.melsavan.pleditor.generator.codeassist
{
	/// <summary>
	/// A choice that the editor's ScopeProvider adds to the computed ones (getCustomChoices); when it
	/// is picked, the ScopeProvider handles it (handleCustomChoice).
	/// </summary>
	internal class CustomSyntaxElement : SyntaxElement
	{
		public CustomSyntaxElement(int type, string displayText, string replaceText) : base(type, displayText, replaceText)
		{
		}
	}
}
