/*
 * Reads a CSV file into a raw java.util.List; missing files raise FileNotFoundException.
 */
using java.io;
using java.util;

namespace de.melsavan.pleditor.ui.material
{
	interface CSVReaderProvider
	{
        [IKVM.Attributes.ThrowsAttribute(new string[]{"java.io.FileNotFoundException", "java.io.IOException"})]
        List readCSVFile(File f);
	}
}
