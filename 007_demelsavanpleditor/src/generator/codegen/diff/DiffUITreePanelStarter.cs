namespace de.melsavan.pleditor.generator.codegen.diff
{
	/// <summary>Shows an empty diff panel in a frame of its own (the panel's main).</summary>
	internal sealed class DiffUITreePanelStarter : global::java.lang.Object, global::java.lang.Runnable
	{
		public void run()
		{
			global::javax.swing.JFrame frame = new global::javax.swing.JFrame("Diff");
			frame.setDefaultCloseOperation(global::javax.swing.JFrame.EXIT_ON_CLOSE);
			frame.getContentPane().add(new DiffUITreePanel(new DiffUITreePanelOptions()).getMainContainer(), global::java.awt.BorderLayout.CENTER);
			frame.setSize(800, 600);
			frame.setVisible(true);
		}
	}
}
