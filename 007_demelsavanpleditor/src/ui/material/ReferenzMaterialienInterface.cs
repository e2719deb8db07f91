/*
 * Table of reference material: rows are appended and removed by index, each cell is addressed by
 * row index and FeldDeskriptorImpl, and getSaetze returns a Vector.
 */
using System;

using java.util;
using FeldDeskriptorImpl = de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl;

namespace de.melsavan.pleditor.ui.material
{
	interface ReferenzMaterialienInterface
	{
		void  appendRow();
		void  removeRow(int index);
		int size();
		void  setValueAt(System.String value, int index, FeldDeskriptorImpl desk);
        System.String getValueAt(int index, FeldDeskriptorImpl desk);
        Vector getSaetze();
	}
}
