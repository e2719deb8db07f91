/*
 * Base for values that stand for a sequence of values supplied by the subclass's iterator(), and
 * compares them element by element. Against a non-Range operand, a relation holds only if every
 * element satisfies it. Against another Range, elements are paired in order, each pair must
 * satisfy the relation, and both sequences must end together. An empty range fails eq, lt, le, gt
 * and ge against a single value but passes ne.
 */
using java.lang;

namespace de.melsavan.pleditor.generator.runtime
{
	internal abstract class Range : Value
	{
		public Range()
		{
		}

		/// <summary>
		/// Returns 101, against 0 for NilValue.
		/// </summary>
		protected internal override int operatorLevel()
		{
			return 101;
		}

		/// <summary>
		/// Example: elements 1,2 eq the value 1 is false because 2 ne 1, while 1,2 eq a Range of
		/// 1,2 is true.
		/// </summary>
		protected internal override bool eqImpl(Value other)
		{
			bool result = true;
			if (!(other is Range))
			{
				global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator plausiRuntimeIterator = this.iterator();
				if (plausiRuntimeIterator.hasNext())
				{
					while (plausiRuntimeIterator.hasNext())
					{
						if (((Value)plausiRuntimeIterator.next()).ne(other))
						{
							result = false;
							break;
						}
					}
				}
				else
				{
					result = false;
				}
			}
			else
			{
				global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator plausiRuntimeIterator = this.iterator();
				global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator plausiRuntimeIterator2 = ((Range)other).iterator();
				while (plausiRuntimeIterator.hasNext() && plausiRuntimeIterator2.hasNext())
				{
					if (((Value)plausiRuntimeIterator.next()).ne((Value)plausiRuntimeIterator2.next()))
					{
						result = false;
						break;
					}
				}
				// Leftover elements on either side mean the lengths differ, which fails the
				// relation even if every compared pair matched; e.g. 1,2 against 1,2,3 gives
				// false.
				if (plausiRuntimeIterator.hasNext() || plausiRuntimeIterator2.hasNext())
				{
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// Unlike eqImpl, leImpl and geImpl, the emptiness test here comes first, so an empty range
		/// is never less than another empty Range, while le, ge and eq between two empty Ranges
		/// return true.
		/// </summary>
		protected internal override bool ltImpl(Value other)
		{
			bool result = true;
			global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator plausiRuntimeIterator = this.iterator();
			if (plausiRuntimeIterator.hasNext())
			{
				if (!(other is Range))
				{
					while (plausiRuntimeIterator.hasNext())
					{
						if (!((Value)plausiRuntimeIterator.next()).lt(other))
						{
							result = false;
							break;
						}
					}
				}
				else
				{
					global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator plausiRuntimeIterator2 = ((Range)other).iterator();
					// Example: 1,2 lt 3,4 holds because 1<3 and 2<4. 1,2 lt a Range holding only 3
					// fails on length, while 1,2 lt the single value 3 holds.
					while (plausiRuntimeIterator.hasNext() && plausiRuntimeIterator2.hasNext())
					{
						if (!((Value)plausiRuntimeIterator.next()).lt((Value)plausiRuntimeIterator2.next()))
						{
							result = false;
							break;
						}
					}
					if (plausiRuntimeIterator.hasNext() || plausiRuntimeIterator2.hasNext())
					{
						result = false;
					}
				}
			}
			else
			{
				result = false;
			}
			return result;
		}

		protected internal override bool leImpl(Value other)
		{
			bool result = true;
			if (!(other is Range))
			{
				global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator plausiRuntimeIterator = this.iterator();
				if (plausiRuntimeIterator.hasNext())
				{
					while (plausiRuntimeIterator.hasNext())
					{
						if (!((Value)plausiRuntimeIterator.next()).le(other))
						{
							result = false;
							break;
						}
					}
				}
				else
				{
					result = false;
				}
			}
			else
			{
				global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator plausiRuntimeIterator = this.iterator();
				global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator plausiRuntimeIterator2 = ((Range)other).iterator();
				while (plausiRuntimeIterator.hasNext() && plausiRuntimeIterator2.hasNext())
				{
					if (!((Value)plausiRuntimeIterator.next()).le((Value)plausiRuntimeIterator2.next()))
					{
						result = false;
						break;
					}
				}
				if (plausiRuntimeIterator.hasNext() || plausiRuntimeIterator2.hasNext())
				{
					result = false;
				}
			}
			return result;
		}

		protected internal override bool gtImpl(Value other)
		{
			bool result = true;
			global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator plausiRuntimeIterator = this.iterator();
			if (plausiRuntimeIterator.hasNext())
			{
				if (!(other is Range))
				{
					while (plausiRuntimeIterator.hasNext())
					{
						if (!((Value)plausiRuntimeIterator.next()).gt(other))
						{
							result = false;
							break;
						}
					}
				}
				else
				{
					// A second iterator over this range is taken; the first one served only for
					// the emptiness check and had no next() called.
					global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator plausiRuntimeIterator2 = this.iterator();
					global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator plausiRuntimeIterator3 = ((Range)other).iterator();
					while (plausiRuntimeIterator2.hasNext() && plausiRuntimeIterator3.hasNext())
					{
						if (!((Value)plausiRuntimeIterator2.next()).gt((Value)plausiRuntimeIterator3.next()))
						{
							result = false;
							break;
						}
					}
					if (plausiRuntimeIterator2.hasNext() || plausiRuntimeIterator3.hasNext())
					{
						result = false;
					}
				}
			}
			else
			{
				result = false;
			}
			return result;
		}

		protected internal override bool geImpl(Value other)
		{
			bool result = true;
			if (!(other is Range))
			{
				global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator plausiRuntimeIterator = this.iterator();
				if (plausiRuntimeIterator.hasNext())
				{
					while (plausiRuntimeIterator.hasNext())
					{
						if (!((Value)plausiRuntimeIterator.next()).ge(other))
						{
							result = false;
							break;
						}
					}
				}
				else
				{
					result = false;
				}
			}
			else
			{
				global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator plausiRuntimeIterator = this.iterator();
				global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator plausiRuntimeIterator2 = ((Range)other).iterator();
				while (plausiRuntimeIterator.hasNext() && plausiRuntimeIterator2.hasNext())
				{
					if (!((Value)plausiRuntimeIterator.next()).ge((Value)plausiRuntimeIterator2.next()))
					{
						result = false;
						break;
					}
				}
				if (plausiRuntimeIterator.hasNext() || plausiRuntimeIterator2.hasNext())
				{
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// Requires every element or pair to differ, so 1,2 ne 1,3 is false because the first pair
		/// is equal; the result is therefore not the negation of eqImpl. An empty range against a
		/// single value gives true because the loop never runs.
		/// </summary>
		protected internal override bool neImpl(Value other)
		{
			bool result = true;
			if (!(other is Range))
			{
				global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator plausiRuntimeIterator = this.iterator();
				while (plausiRuntimeIterator.hasNext())
				{
					if (!((Value)plausiRuntimeIterator.next()).ne(other))
					{
						result = false;
						break;
					}
				}
			}
			else
			{
				global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator plausiRuntimeIterator = this.iterator();
				global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator plausiRuntimeIterator2 = ((Range)other).iterator();
				while (plausiRuntimeIterator.hasNext() && plausiRuntimeIterator2.hasNext())
				{
					if (!((Value)plausiRuntimeIterator.next()).ne((Value)plausiRuntimeIterator2.next()))
					{
						result = false;
						break;
					}
				}
				if (plausiRuntimeIterator.hasNext() || plausiRuntimeIterator2.hasNext())
				{
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// Supplies the elements that every comparison walks; each comparison asks for a fresh
		/// iterator.
		/// </summary>
		public abstract PlausiRuntimeIterator iterator();
	}
}
