// Stand-in for javax.swing.text.Caret (Swing, which does not run here): the insertion point and selection mark.
namespace javax.swing.text
{
	public interface Caret
	{
		int getDot();

		int getMark();

		void setDot(int dot);

		void moveDot(int dot);

		bool isSelectionVisible();

		void setSelectionVisible(bool v);

		int getBlinkRate();

		void setBlinkRate(int rate);

		bool isVisible();

		void setVisible(bool v);
	}
}
