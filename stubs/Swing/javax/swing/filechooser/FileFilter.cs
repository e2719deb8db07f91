// Stand-in for javax.swing.filechooser.FileFilter (Swing, which does not run here): which files a chooser lists.
namespace javax.swing.filechooser
{
	public abstract class FileFilter : java.lang.Object
	{
		public abstract bool accept(java.io.File f);

		public abstract string getDescription();
	}
}
