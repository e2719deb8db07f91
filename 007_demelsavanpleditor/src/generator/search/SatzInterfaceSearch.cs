/*
 * Searches the values of a record (SatzInterface) for a string by walking the meta model of a
 * plausibility definition with a visitor, and returns the descriptors of the matching fields in
 * visit order. search stores the query and record in fields, then visits the root Themenbereich.
 * visitThemenbereich descends into its fields. visitTBFeld builds a field descriptor, expanding
 * array indices through handleDimension, and visits the field's class. visitMerkmal reads the
 * value at the current descriptor and tests it with matches. The current descriptor is shared
 * state that each visitTBFeld sets for its children and restores afterwards, so nested fields get
 * parent-qualified descriptors.
 */
namespace de.melsavan.pleditor.generator.search {

	using java.util;
	using NoSuchFieldException = java.lang.NoSuchFieldException;

	using FeldDeskriptorImpl = de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl;
	using Value = de.melsavan.pleditor.generator.runtime.Value;
	using TBFieldDescriptorFactory = de.melsavan.pleditor.generator.interpreter.TBFieldDescriptorFactory;
	using AbstractElementVisitor = de.melsavan.pleditor.generator.meta.AbstractElementVisitor;
	using MetaCustomPlausibilisierung = de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung;
	using MetaCustomTBFeld = de.melsavan.pleditor.generator.meta.MetaCustomTBFeld;
	using MetaElementVisitor = de.melsavan.pleditor.generator.meta.MetaElementVisitor;
	using MetaMerkmal = de.melsavan.pleditor.generator.meta.generated.MetaMerkmal;
	using MetaPlausibilisierung = de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung;
	using MetaTBFeld = de.melsavan.pleditor.generator.meta.generated.MetaTBFeld;
	using MetaThemenbereich = de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich;
	using FeldDeskriptorInterface = de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface;
	using SatzInterface = de.melsavan.pleditor.generator.runtime.plausi.SatzInterface;

	internal class SatzInterfaceSearch : AbstractElementVisitor {
		// input
		private SatzInterface satz;
		private string searchString;
		private bool caseSensitive;
		internal bool regularExpression = false; // default: false (not implemented)
		internal bool wholeWord = false; // default: false
		// result
		private List result;

		// helper
		private TBFieldDescriptorFactory fieldDescriptorFactory;
		private FeldDeskriptorImpl currentFeldDeskriptor;

		/// <summary>
		/// Expands one dimension per call. indices holds the indices fixed so far (null for the
		/// first layer), and its length selects which entry of dim to expand. For dim {2,3} the
		/// first call loops i=0..1 and recurses with [i]; each of those loops 0..2 and visits the
		/// field's class at the leaves [0,0] through [1,2].
		/// </summary>
		private void handleDimension(FeldDeskriptorImpl parent, MetaTBFeld tbFeld, int[] dim, int[] indices) {
			try {
				FeldDeskriptorImpl currentDescriptor = fieldDescriptorFactory.getFieldDecriptor(tbFeld.getName(), null, parent);
				int currentLayer = 0;
				if (null != indices) {
					currentLayer = indices.Length;
				}
				int dimValue = dim[currentLayer];
				// A negative dimension means variable length, so the count is read from the record
				// using the unindexed descriptor and the indices fixed so far.
				if (dimValue < 0) { // variable
					dimValue = satz.getLaenge(currentDescriptor, indices);
				}
				for (int i = 0; i < dimValue; i++) {
					// A fresh array per iteration copies the outer indices and appends i, so
					// descriptors built earlier keep their own index arrays.
					int[] currentIndices = new int[currentLayer + 1];
					if (currentLayer > 0) {
						for (int index = 0; index < indices.Length; index++) {
							currentIndices[index] = indices[index];
						}
					}
					currentIndices[currentIndices.Length - 1] = i;
					currentFeldDeskriptor = fieldDescriptorFactory.getFieldDecriptor(tbFeld.getName(), currentIndices, parent);
					if (currentIndices.Length == dim.Length) {
						// leaf, no more dimensions
						tbFeld.getKlasse().accept(this);
					} else {
						// inner node, dimensions left to handle
						handleDimension(parent, tbFeld, dim, currentIndices);
					}
				}
			} catch (NoSuchFieldException ex) {
				// Rethrown unchecked so the lookup failure propagates out of the whole visit.
				throw new java.lang.RuntimeException(ex);
			}
		}


		/// <param name="value"> the value to check </param>
		/// <returns> true if the value matches the seachString, false otherwise </returns>
		protected internal virtual bool matches(string value) {
			// Returns as soon as an acceptable occurrence is found. Without wholeWord any
			// occurrence counts, and an empty search string matches at position 0.
			bool found = false;
			string value4Compare;
			string pattern4Compare;
			if (caseSensitive) {
				value4Compare = value;
				pattern4Compare = searchString;
			} else {
				value4Compare = value.ToLower();
				pattern4Compare = searchString.ToLower();
			}
			int readPos = 0;
			bool done = false;
			while (!done && readPos <= value4Compare.Length) {
				int ret = value4Compare.IndexOf(pattern4Compare, readPos, System.StringComparison.Ordinal);
				if (ret < 0) {
					done = true;
				} else if (wholeWord) {
					// check previous and next char
					int previousChar = 0x20;
					int nextChar = 0x20;
					if (ret > 0) {
						previousChar = value4Compare[ret - 1];
					}
					if (value4Compare.Length > ret + pattern4Compare.Length) { // there are enough chars left to read next char
						nextChar = value4Compare[ret + pattern4Compare.Length];
					}
					if (java.lang.Character.isWhitespace((char) previousChar) && java.lang.Character.isWhitespace((char) nextChar)) {
						found = true;
						done = true;
					} else {
						readPos = ret + 1;
					}
				} else {
					found = true;
					done = true;
				}
			}
			return found;
		}

		/// <summary>
		/// Defaults:
		/// 
		/// - case insensitive (caseSensitive == false
		/// - no regular expression (regularExpression == false - not implemented yet
		/// - not whole words only (wholeWord == false)
		/// </summary>
		public SatzInterfaceSearch() {
			regularExpression = false;
			wholeWord = false;
		}

		/// <summary>
		/// Synchronized because the query, record and result live in fields that the visitor
		/// callbacks share.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual FeldDeskriptorInterface[] search(MetaCustomPlausibilisierung plausi, SatzInterface satz, string searchString, bool caseSensitive, bool regularExpression, bool wholeWord) {
			this.satz = satz;
			this.searchString = searchString;
			this.caseSensitive = caseSensitive;
			this.regularExpression = regularExpression;
			this.wholeWord = wholeWord;
			result = new ArrayList();
			fieldDescriptorFactory = new TBFieldDescriptorFactory(plausi);
			// Cleared so that top-level fields get descriptors without a parent.
			currentFeldDeskriptor = null;
			plausi.rootThemenbereich().accept(this);
			return (FeldDeskriptorInterface[]) result.toArray(new FeldDeskriptorInterface[result.size()]);
		}

		public override void visitThemenbereich(MetaThemenbereich map) {
			visitElements(map.getFelder());
		}

		public override void visitTBFeld(MetaTBFeld tbFeld) {
			// Saved so sibling fields start from the same parent after this field's subtree has
			// overwritten currentFeldDeskriptor.
			FeldDeskriptorImpl currentDescriptor = currentFeldDeskriptor;
			int[] dim = ((MetaCustomTBFeld) tbFeld).dimensions();
			if (null != dim && dim.Length > 0) {
				handleDimension(currentDescriptor, tbFeld, dim, null);
			} else {
				try {
					currentFeldDeskriptor = fieldDescriptorFactory.getFieldDecriptor(tbFeld.getName(), null, currentDescriptor);
				} catch (NoSuchFieldException ex) {
					throw new java.lang.RuntimeException(ex);
				}
				tbFeld.getKlasse().accept(this);
			}
			// set to previous field descriptor
			currentFeldDeskriptor = currentDescriptor;
		}

		public override void visitMerkmal(MetaMerkmal merkmal) {
			try {
				// Any exception while reading or matching the value skips this field and lets the
				// search continue. A null value never matches.
				Value value = currentFeldDeskriptor.getValueFrom(satz);
				if (null != value && matches(value.asString())) {
					result.add(currentFeldDeskriptor);
				}
			} catch (System.Exception) {
			}
		}
	}
}
