namespace de.melsavan.pleditor.generator.runtime.test {

	using java.util;
	using FileInputStream = java.io.FileInputStream;
	using IOException = java.io.IOException;
	using InputStream = java.io.InputStream;


	/// <summary>
	/// Holds field name and string value pairs for one test case, optionally loaded from a
	/// properties file.
	/// </summary>
	internal class FieldValues : java.lang.Object {
		/// <summary>
		/// the optional id </summary>
		private string id = null;

		/// <summary>
		/// the file </summary>
		private string file = null;

		/// <summary>
		/// Map containing the set fields </summary>
		private Map values = null;

		/// <summary>
		/// Constructor </summary>
		public FieldValues() : base() {
			// Insertion order is kept, so getFields returns fields in the order they were first
			// set.
			values = new LinkedHashMap();
		}

		/// <summary>
		/// Returns an Iterator over the fields (or keys) </summary>
		/// <returns> the Iterator </returns>
		public virtual Iterator getFields() {
			return values.keySet().iterator();
		}

		/// <summary>
		/// Returns the value for a given key (or field name) </summary>
		/// <param name="key"> the key </param>
		/// <returns> the value </returns>
		public virtual string getValue(string key) {
			return (string) values.get(key);
		}

		/// <summary>
		/// Returns the number of entries in the Map </summary>
		/// <returns> the number </returns>
		public virtual int getValuesCount() {
			return values.size();
		}

		/// <summary>
		/// Constructor </summary>
		/// <param name="file"> a filename for loading a <seealso cref="Properties"/> file </param>
		/// <exception cref="IOException"> if an error occurs while loading the properties file </exception>
		public FieldValues(string file) : this() {
			this.file = file;
			FileInputStream inStream = null;
			try {
				Properties props = new Properties();
				// The file is read at construction, and an IOException reaches the caller.
				inStream = new FileInputStream(getFile());
				props.load(inStream);
				// Iteration order of the properties table is not defined, so file-loaded fields
				// have no guaranteed order.
				for (Iterator keys = props.keySet().iterator(); keys.hasNext();) {
					string key = (string) keys.next();
					setValue(key, props.getProperty(key));
				}
			} finally {
				if (null != inStream) {
					// The stream is closed even when loading fails.
					inStream.close();
				}
			}
		}

		public virtual void setId(string id) {
			this.id = id;
		}

		/// <summary>
		/// Stores a value for a given key (or field name) </summary>
		/// <param name="key"> the key (aka field name) </param>
		/// <param name="value"> the (string) value </param>
		public virtual void setValue(string key, string value) {
			// Setting an existing key replaces its value and keeps its original position.
			values.put(key, value);
		}

		public virtual string getId() {
			return id;
		}

		public virtual string getFile() {
			return file;
		}

		public virtual void setFile(string file) {
			this.file = file;
		}
	}
}
