namespace de.melsavan.pleditor.ui.editor
{
	using BorderLayout = java.awt.BorderLayout;
	using BorderFactory = javax.swing.BorderFactory;
	using JLabel = javax.swing.JLabel;

	internal partial class PLCodeEditor
	{
		/// <summary>The editor's status bar: the caret position on the left, the last notification on the right.</summary>
		internal partial class StatusBar
		{
			internal StatusBar(PLCodeEditor editor)
				: base(new BorderLayout())
			{
				this.editor = editor;
				textLabel = new JLabel();
				notification = new JLabel();
				setBorder(BorderFactory.createEmptyBorder(2, 5, 2, 5));
				add(textLabel, BorderLayout.WEST);
				add(notification, BorderLayout.EAST);
			}
		}
	}
}
