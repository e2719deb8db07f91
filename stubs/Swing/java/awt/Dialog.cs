// Stand-in for java.awt.Dialog (AWT, which does not run here): a titled window owned by another;
// a modal dialog does not block here.
using System.Runtime.Serialization;

namespace java.awt
{
	[System.Serializable]
	public class Dialog : Window
	{
		private string title;
		private bool modal;

		public Dialog(Window owner, string title, bool modal)
			: base(owner)
		{
			this.title = title;
			this.modal = modal;
		}

		protected Dialog(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public virtual string getTitle() => title;

		public virtual void setTitle(string title) => this.title = title;

		public virtual void setModal(bool modal) => this.modal = modal;

		public virtual void setResizable(bool resizable)
		{
		}
	}
}
