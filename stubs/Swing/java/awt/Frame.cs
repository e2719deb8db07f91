// Stand-in for java.awt.Frame (AWT, which does not run here): a titled top-level window.
using System.Runtime.Serialization;

namespace java.awt
{
	[System.Serializable]
	public class Frame : Window
	{
		private string title;

		public Frame()
			: this("")
		{
		}

		public Frame(string title)
			: base(null)
		{
			this.title = title;
		}

		protected Frame(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public virtual string getTitle() => title;

		public virtual void setTitle(string title) => this.title = title;

		public virtual void setResizable(bool resizable)
		{
		}
	}
}
