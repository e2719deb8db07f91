namespace de.melsavan.pleditor.generator.runtime
{
	/// <summary>
	/// A field of a record at run time: the static description of the field (FeldDeskriptor), the
	/// concrete indices of its repetition and the field it belongs to (its predecessor in the
	/// hierarchy). Names and mask come from the description and may be changed per instance.
	/// </summary>
	[System.Serializable]
	internal class FeldDeskriptorImpl : java.lang.Object, de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface, System.Runtime.Serialization.ISerializable
	{
		private de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface vorgaenger;
		private FeldDeskriptor deskriptor;
		private int[] indizes;
		private string feldNameTB;
		private string feldNameDSB;
		private string maske;

		// IKVM's triggers that run the class's static initialisation before first use.
		public static void ensureInitialized()
		{
		}

		public static void InitializeClass()
		{
		}

		public FeldDeskriptorImpl(de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface vorgaenger, FeldDeskriptor deskriptor, int[] indizes)
		{
			this.vorgaenger = vorgaenger;
			this.deskriptor = deskriptor;
			this.indizes = indizes;
			if (deskriptor != null)
			{
				feldNameTB = deskriptor.getFeldNameTB();
				feldNameDSB = deskriptor.getFeldNameDSB();
				maske = deskriptor.getMaske();
			}
		}

		/// <summary>A copy that shares the description and the predecessor but has its own indices.</summary>
		public FeldDeskriptorImpl(FeldDeskriptorImpl original)
		{
			vorgaenger = original.vorgaenger;
			deskriptor = original.deskriptor;
			indizes = original.indizes == null ? null : (int[])original.indizes.Clone();
			feldNameTB = original.feldNameTB;
			feldNameDSB = original.feldNameDSB;
			maske = original.maske;
		}

		public virtual FeldDeskriptor getFeldDeskriptor()
		{
			return deskriptor;
		}

		public virtual string getFeldNameTB()
		{
			return feldNameTB;
		}

		public virtual void setFeldNameTB(string name)
		{
			feldNameTB = name;
		}

		public virtual string getFeldNameDSB()
		{
			return feldNameDSB;
		}

		public virtual void setFeldNameDSB(string name)
		{
			feldNameDSB = name;
		}

		public virtual int[] getIndizes()
		{
			return indizes;
		}

		public virtual void setIndizes(int[] indizes)
		{
			this.indizes = indizes;
		}

		public virtual string getMaske()
		{
			return maske;
		}

		public virtual void setMaske(string m)
		{
			maske = m;
		}

		public virtual de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface getVorgaenger()
		{
			return vorgaenger;
		}

		public virtual void setVorgaenger(de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface f)
		{
			vorgaenger = f;
		}

		/// <summary>The number of repetitions of this field in the record, at the given indices or else its own.</summary>
		public virtual int getLaenge(de.melsavan.pleditor.generator.runtime.plausi.SatzInterface ctx, int[] requestedIndices)
		{
			return ctx.getLaenge(this, requestedIndices == null ? getIndizes() : requestedIndices);
		}

		/// <summary>The record that this field (a structure) stands for inside the given record.</summary>
		public virtual de.melsavan.pleditor.generator.runtime.plausi.SatzInterface getSubSatz(de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satz)
		{
			return satz.getSubSatz(this);
		}

		/// <summary>The path of TB names from the outermost field down to this one, joined by dots.</summary>
		public virtual string hierarchyAsString()
		{
			java.lang.StringBuffer buf = new java.lang.StringBuffer(java.lang.String.valueOf(getFeldNameTB()));
			for (de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface parent = getVorgaenger(); parent != null; parent = parent.getVorgaenger())
			{
				buf.insert(0, ".");
				buf.insert(0, parent.getFeldNameTB());
			}
			return buf.toString();
		}

		public virtual Value getValueFrom(de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satz)
		{
			return getValueFrom(satz, false);
		}

		/// <summary>
		/// The field's value in the record, by the field type (0 integer, 2 real, 4 boolean, 5 date,
		/// otherwise text; all text when asString): a field without value gives InvalidValue, a value
		/// that does not fit the type an InconvertibleValue.
		/// </summary>
		public virtual Value getValueFrom(de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satz, bool asString)
		{
			if (!satz.hatWert(this))
			{
				return InvalidValue.instance();
			}
			try
			{
				switch (asString ? 3 : getFeldTyp())
				{
					case 0:
						return new NumberValue(satz.getLong(this));
					case 2:
						return new NumberValue(satz.getDouble(this));
					case 4:
						return ValueFactory.instance().valueFor(satz.getBool(this));
					case 5:
						return new DateValue(satz.getString(this), getMaske());
					default:
						return new StringValue(satz.getString(this));
				}
			}
			catch (de.melsavan.pleditor.generator.runtime.plausi.WertNichtTypgerechtException e)
			{
				return new InconvertibleValue(e.getMessage());
			}
		}

		public virtual void setValueWith(de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satz, Value value)
		{
			setValueWith(satz, value, false);
		}

		/// <summary>Writes the value into the record by the field type; no value (nil or invalid) empties the field.</summary>
		public virtual void setValueWith(de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satz, Value value, bool asString)
		{
			if (value == null || value is NilValue || value is InvalidValue)
			{
				satz.setLeerWert(this);
				return;
			}
			switch (asString ? 3 : getFeldTyp())
			{
				case 0:
					satz.setLong(this, value.asLong());
					break;
				case 2:
					satz.setDouble(this, value.asDouble());
					break;
				case 4:
					satz.setBool(this, value.asBoolean());
					break;
				default:
					satz.setString(this, value.asString());
					break;
			}
		}

		public virtual int getFeldTyp()
		{
			return deskriptor == null ? 0 : deskriptor.getFeldTyp();
		}

		public override string toString()
		{
			java.lang.StringBuffer buf = new java.lang.StringBuffer(java.lang.String.valueOf(feldNameTB));
			if (indizes != null)
			{
				for (int i = 0; i < indizes.Length; i++)
				{
					buf.append('[').append(indizes[i]).append(']');
				}
			}
			return buf.toString();
		}

		[System.Security.SecurityCritical]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		protected FeldDeskriptorImpl(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
