using System;

namespace de.melsavan.pleditor.ui.editor
{
	
	/// <summary> The configuration options for a  <see cref="IPLCodeEditor"/>. The configuration
	/// objects are constructed simpler using the static factory methods of classes
	/// <see cref="PLProgramEditor"/>, <see cref="PLConditionEditor"/> and
	/// <see cref="PLRangeEditor"/>. Here, you will find details on the default configuration
	/// values for the specialized editor configurations.
	/// 
	/// </summary>
	/// <since>	v1.0; created May 12, 2004
	/// </since>
	internal class PLCodeEditorConfig : System.Object
	{
		
		/// <summary> Constant to indicate a <see cref="PLProgramEditor"/> implementation.</summary>
		/// <since>	v1.0; created May 12, 2004
		/// </since>
		public const int PROGRAM_EDITOR = 0;
		
		/// <summary> Constant to indicate a <see cref="PLConditionEditor"/> implementation.</summary>
		/// <since>	v1.0; created May 12, 2004
		/// </since>
		public const int CONDITION_EDITOR = 10;
		
		/// <summary> Constant to indicate a <see cref="PLRangeEditor"/> implementation.</summary>
		/// <since>	v1.0; created May 12, 2004
		/// </since>
		public const int RANGE_EDITOR = 20;
		
		/// <summary> Constant to indicate a <see cref="SequenceEditor"/> implementation.</summary>
		public const int SEQUENCE_EDITOR = 30;
		
		/// <summary>Default true. </summary>
		private bool enableToolBar;
		
		/// <summary>Default true. </summary>
		private bool enableStatusBar;

		/// <summary>Default true. </summary>
		private bool expandable;

		/// <summary>Default false. </summary>
		private bool enableSettingsAction;

		/// <summary>Default true. </summary>
		private bool enablePrettyPrinterAction;

		/// <summary>Default: no title. </summary>
		private System.String title;
		
		/// <summary>Default: no tooltip. </summary>
		private System.String tooltip;
		
		/// <summary>Default: no handler. </summary>
		private de.melsavan.pleditor.ui.editor.marker.MarkerHandler markerHandler;
		
		/// <summary>Holds the type value, default to PROGRAM_EDITOR. </summary>
		private int editorType;
		
		
		
		
		/// <summary> default constructur.<p>
		/// Initializes all properties to default values.
		/// </summary>
		/// <since>	v1.0; created May 20, 2004
		/// </since>
		public PLCodeEditorConfig()
		{
			// markerHandler is not assigned here and stays null until setMarkerHandler is called,
			// so getMarkerHandler returns null for a fresh config.
			enableToolBar = true;
			enableStatusBar = true;
			expandable = true;
			// Settings action is the only flag that starts false; a fresh config shows toolbar,
			// status bar, expand button and pretty printer action but no settings action.
			enableSettingsAction = false;
			enablePrettyPrinterAction = true;
			title = null;
			tooltip = null;
			// PROGRAM_EDITOR is 0, which is also the int default, so a config that never calls
			// setEditorType reports a program editor.
			editorType = PROGRAM_EDITOR;
		}
		
		
		/// <summary> IF TRUE, the editor GUI displays a toolbar or not. This is especially
		/// helpful in an embedded environment.
		/// </summary>
		/// <since>	v1.0; created May 20, 2004
		/// </since>
		public virtual bool isEnableToolBar()
		{
			return enableToolBar;
		}
		
		
		
		
		/// <summary> IF TRUE, the editor GUIS requests a toolbar. Note, that the toolbar
		/// content depends on the editor type to build!
		/// </summary>
		/// <since>	v1.0; created May 20, 2004
		/// </since>
		public virtual void  setEnableToolBar(bool b)
		{int __enableToolBar = (b)?1:0;
			// True maps to 1 and false to 0, and the comparison with 0 maps it back, so the field
			// always ends up equal to b.
			enableToolBar = __enableToolBar != 0;
		}
		
		
		/// <summary> IF TRUE, the editor GUI displays a status bar on bottom or not.</summary>
		/// <since>	v1.0; created May 20, 2004
		/// </since>
		public virtual bool isEnableStatusBar()
		{
			return enableStatusBar;
		}


		/// <summary> IF TRUE, the editor request a status bar or not.</summary>
		/// <since>	v1.0; created May 20, 2004
		/// </since>
		public virtual void  setEnableStatusBar(bool b)
		{int __enableStatusBar = (b)?1:0;
			// The field always ends up equal to b, as in setEnableToolBar.
			enableStatusBar = __enableStatusBar != 0;
		}

		/// <summary> IF TRUE, the editor GUI offers an expand button beneath the editor window to
		/// enlarge the edit window by opening a second window. This is especially helpful
		/// in an embedded environment.
		/// </summary>
		/// <since>	v1.0; created May 20, 2004
		/// </since>
		public virtual bool isExpandable()
		{
			return expandable;
		}

		/// <summary> IF TRUE, the editor GUI offers an expand button beneath the editor
		/// window or not.
		/// </summary>
		/// <since>	v1.0; created May 20, 2004
		/// </since>
		public virtual void  setExpandable(bool b)
		{int __expandable = (b)?1:0;
			// The field always ends up equal to b, as in setEnableToolBar.
			expandable = __expandable != 0;
		}


		/// <summary> IF TRUE, the editor offers a settings action in the toolbar.
		/// </summary>
		/// <since>	v1.0; created May 20, 2004
		/// </since>
		public virtual bool isEnableSettingsAction()
		{
			return enableSettingsAction;
		}


		/// <summary> IF TRUE, the editor offers a settings action in the toolbar.
		/// </summary>
		/// <since>	v1.0; created May 20, 2004
		/// </since>
		public virtual void  setEnableSettingsAction(bool b)
		{int __enableSettingsAction = (b)?1:0;
			// The field always ends up equal to b, as in setEnableToolBar.
			enableSettingsAction = __enableSettingsAction != 0;
		}


		/// <summary> ATTENTION: This feature is not longer supported! Use just TRUE! IF TRUE, the
		/// editor GUI offers a "pretty printer" action in the toolbar. Note: The action
		/// is offerd to the user if the toolbar is present only!
		/// </summary>
		/// <since>	v1.0; created May 20, 2004
		/// </since>
		public virtual bool isEnablePrettyPrinterAction()
		{
			return enablePrettyPrinterAction;
		}

		/// <summary>Sets the enablePrettyPrinterAction to the given value. </summary>
		/// <seealso cref="isEnablePrettyPrinterAction">
		/// </seealso>
		/// <since>	v1.0; created May 20, 2004
		/// </since>
		public virtual void  setEnablePrettyPrinterAction(bool b)
		{int __enablePrettyPrinterAction = (b)?1:0;
			// The field always ends up equal to b, as in setEnableToolBar.
			enablePrettyPrinterAction = __enablePrettyPrinterAction != 0;
		}


		/// <summary> Returns the title for the editor frame, if called - or null.</summary>
		/// <since>	v1.0; created May 20, 2004
		/// </since>
		public virtual System.String getTitle()
		{
			// Null means no title was set or it was reset.
			return title;
		}
		
		/// <summary> Allows to specify an optional editor frame title. Use null to reset the
		/// title.
		/// </summary>
		public virtual void  setTitle(System.String b)
		{
			// Null is accepted and resets the title, so getTitle then returns null again.
			title = b;
		}
		
		/// <summary> Returns the editor title tooltip of null, if not set.</summary>
		/// <since>	v1.0; created May 20, 2004
		/// </since>
		public virtual System.String getTooltip()
		{
			return tooltip;
		}
		
		/// <summary> Allows to specify an optional editor tooltip. Use null to reset the tooltip.</summary>
		/// <since>	v1.0; created May 20, 2004
		/// </since>
		public virtual void  setTooltip(System.String b)
		{
			// Null is accepted and resets the tooltip, so getTooltip then returns null again.
			tooltip = b;
		}


		/// <summary> Allows to specify a handler just at initialization. This is useful, if you need
		/// concurrent modifications of a single editor. With this hook, you may add a tool to
		/// the editor, that simply displays the markers and let the editor do the correct
		/// editing.<p>
		/// To change markers later, just use  <see cref="IPLCodeEditor.changeMarker"/> interface
		/// methods!
		/// 
		/// </summary>
		/// <since>	v1.0; created May 26, 2004
		/// </since>
		public virtual void  setMarkerHandler(de.melsavan.pleditor.ui.editor.marker.MarkerHandler b)
		{
			// The handler is kept by reference, not copied, and null is accepted, which clears a
			// handler set earlier.
			markerHandler = b;
		}
		
		/// <summary> Returns the marker handler, if set - or null.</summary>
		/// <since>	v1.0; created May 26, 2004
		/// </since>
		public virtual de.melsavan.pleditor.ui.editor.marker.MarkerHandler getMarkerHandler()
		{
			return markerHandler;
		}
		
		/// <summary>
		/// Any int is stored as given, with no check against PROGRAM_EDITOR, CONDITION_EDITOR,
		/// RANGE_EDITOR or SEQUENCE_EDITOR, so callers must pass one of those constants themselves.
		/// </summary>
		public virtual void  setEditorType(int b)
		{
			editorType = b;
		}
		
		/// <summary>
		/// Returns PROGRAM_EDITOR (0) unless setEditorType was called, because the constructor sets
		/// that value.
		/// </summary>
		public virtual int getEditorType()
		{
			return editorType;
		}
	}
}
