/*
 * Fixed-size array whose empty slots are filled on demand by an ArrayElementFactory. The
 * constructor fixes the length, and get and set both run checkBounds first. get falls back to the
 * factory only when a slot holds null.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.melsavan.pleditor.generator.runtime
{
	[Modifiers(Modifiers.Super)]
	internal class GenericArray : java.lang.Object, ArrayIfc
	{
		/// <summary>
		/// Valid indices run from 0 to length()-1. With length 3, both -1 and 3 throw
		/// OutOfBoundsException; the message carries the index, plus the length in the upper case.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			74, 132, 106, 58, 203, 137, 106, 117,
			21, 203
		})]
		protected internal virtual void checkBounds(int index)
		{
			if (index < 0)
			{
				throw new OutOfBoundsException(new java.lang.StringBuffer("Falscher Index (").append(java.lang.Integer.toString(index)).append(" kleiner 0)").toString());
			}
			if (index >= this.length())
			{
				throw new OutOfBoundsException(new java.lang.StringBuffer("Falscher Index (").append(java.lang.Integer.toString(index)).append(" groesser ").append(java.lang.Integer.toString(this.length())).toString());
			}
		}

		[LineNumberTable(106)]
		public virtual int length()
		{
			return this.elementStore.Length;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			13, 232, 51, 135, 231, 77, 108, 103
		})]
		public GenericArray(int size, ArrayElementFactory factory)
		{
			this.elementStore = null;
			this.elementFactory = null;
			this.elementStore = new object[size];
			this.elementFactory = factory;
		}

		/// <summary>
		/// The element the factory creates is not written back into the slot. A later get on the
		/// same unset index therefore calls the factory again.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			26, 135, 105, 131, 174
		})]
		public virtual object @get(PlausiRuntimeContext context, int index)
		{
			this.checkBounds(index);
			object obj = this.elementStore[index];
			if (obj == null)
			{
				obj = this.elementFactory.createElement(context, index);
			}
			return obj;
		}

		/// <summary>
		/// Storing null returns the slot to factory-backed reads.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			45, 135, 105
		})]
		public virtual void @set(PlausiRuntimeContext context, int index, object element)
		{
			this.checkBounds(index);
			this.elementStore[index] = element;
		}

		private object[] elementStore;
		private ArrayElementFactory elementFactory;
	}
}
