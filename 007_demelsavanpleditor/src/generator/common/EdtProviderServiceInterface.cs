using de.melsavan.pleditor.ui.editor;
using java.awt;
using System;

namespace de.melsavan.pleditor.generator.common
{
	/// <summary> This should be implemented in callbacks if the callback has UI
	/// Elements and wants to provide a EDT.
	/// </summary>
	/// <version>  1.0
	/// </version>
	interface EdtProviderServiceInterface
	{
		/// <summary>
		/// The context passed here is kept apart from the one given to provideEDT, which takes its
		/// own kontext argument.
		/// </summary>
		void  setKontext(String kontext);
		/// <summary>
		/// The parent frame is what dialogs opened by choseEDT attach to.
		/// </summary>
		void  setDialogParent(Frame parent);
		/// <summary>
		/// Returns the chosen EDT as a string for a later provideEDT call.
		/// </summary>
		String choseEDT();
		/// <summary>
		/// Declared as throwing java.io.IOException, so callers must handle a failed write or read
		/// of the file.
		/// </summary>
		[IKVM.Attributes.ThrowsAttribute(new string[]{"java.io.IOException"})]
		void  provideEDT(String filename, String kontext);
	}
}
