// Stand-in for javax.swing.JFileChooser (Swing, which does not run here): keeps its settings; no
// dialog can be shown, so a dialog answers CANCEL_OPTION with no file selected, unless the Java
// system property "javax.swing.JFileChooser.selectedFile" names the file a user would have chosen
// (set by a headless run): then it answers APPROVE_OPTION with that file.
namespace javax.swing
{
	[System.Serializable]
	public class JFileChooser : JComponent
	{
		public const int APPROVE_OPTION = 0;
		public const int CANCEL_OPTION = 1;
		public const int FILES_ONLY = 0;

		private java.io.File currentDirectory;
		private java.io.File selectedFile;
		private string dialogTitle;
		private javax.swing.filechooser.FileFilter fileFilter;
		private int fileSelectionMode = FILES_ONLY;

		public JFileChooser()
		{
		}

		public JFileChooser(string currentDirectoryPath)
		{
			currentDirectory = currentDirectoryPath == null ? null : new java.io.File(currentDirectoryPath);
		}

		public JFileChooser(java.io.File currentDirectory)
		{
			this.currentDirectory = currentDirectory;
		}

		public virtual void setCurrentDirectory(java.io.File dir) => currentDirectory = dir;

		public virtual java.io.File getSelectedFile() => selectedFile;

		public virtual string getDialogTitle() => dialogTitle;

		public virtual void setDialogTitle(string dialogTitle) => this.dialogTitle = dialogTitle;

		public virtual void setFileFilter(javax.swing.filechooser.FileFilter filter) => fileFilter = filter;

		public virtual void setFileSelectionMode(int mode) => fileSelectionMode = mode;

		public virtual int showOpenDialog(java.awt.Component parent) => showDialog(parent, null);

		public virtual int showSaveDialog(java.awt.Component parent) => showDialog(parent, null);

		public virtual int showDialog(java.awt.Component parent, string approveButtonText)
		{
			string chosen = java.lang.System.getProperty("javax.swing.JFileChooser.selectedFile");
			if (chosen == null)
			{
				return CANCEL_OPTION;
			}
			selectedFile = new java.io.File(chosen);
			return APPROVE_OPTION;
		}
	}
}
