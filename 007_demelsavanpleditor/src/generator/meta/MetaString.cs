/*
 * Wraps a string value as a metadata element that dispatches to visitString for visitors and
 * compares and hashes by the wrapped value.
 */
namespace de.melsavan.pleditor.generator.meta
{
	class MetaString : MetaValue
	{
		private string myValue;
		public virtual string value()
		{
			return myValue;
		}

		public override void accept(MetaElementVisitor v)
		{
			v.visitString(this);
		}

		public MetaString(string value)
		{
			myValue = null;
			myValue = value;
		}

		public override string toString()
		{
			return new java.lang.StringBuffer("string '").append(value()).append("'").toString();
		}

		public override bool equals(object obj)
		{
			if (!(obj is MetaString))
			{
				return false;
			}

			return value().Equals(((MetaString)obj).value());
		}

		public override int hashCode()
		{
			// Equal values give equal hashes, as equals needs, and the factor 10 does not change
			// that.
			return java.lang.String.instancehelper_hashCode(value()) * 10;
		}
	}
}
