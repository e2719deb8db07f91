/*
 * Builds field descriptors for names. Each one wraps a FeldDeskriptor, made from the shared
 * MAPPINGS table, the name, the enclosing structure's descriptor and the constant 3, in a
 * GenericFieldDescriptor that also carries the indices and the structure.
 */
using System;
using IKVM.Attributes;
using java.util;
using FeldDeskriptorImpl = de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl;
using FeldDeskriptor = de.melsavan.pleditor.generator.runtime.FeldDeskriptor;

namespace de.melsavan.pleditor.generator.interpreter
{
	
	[Modifiers(Modifiers.Super, true)]
	internal class StringFieldDescriptiorFactory : java.lang.Object, FieldDescriptorFactory
	{
		[Throws(new string[] { "java.lang.NoSuchFieldException" })]
		[LineNumberTable(new byte[] { 17, 101, 104, 97, 225, 61 })]
		public virtual FeldDeskriptorImpl getFieldDecriptor(string name, int[] indices, FeldDeskriptorImpl struct_Renamed)
		{
			return new GenericFieldDescriptor(createStaticFeldDeskriptor(name, struct_Renamed), indices, struct_Renamed);
		}
		[LineNumberTable(new byte[] { 32, 101, 97, 108, 225, 61 })]
		protected internal virtual FeldDeskriptor createStaticFeldDeskriptor(string name, FeldDeskriptorImpl struct_Renamed)
		{
			// A null structure yields a descriptor with no parent; otherwise the parent is the
			// structure's underlying FeldDeskriptor.
			return new FeldDeskriptor(MAPPINGS, name, struct_Renamed == null ? null : struct_Renamed.getFeldDeskriptor(), 3);
		}
		[LineNumberTable(50)]
		static StringFieldDescriptiorFactory()
		{
			// Created empty once here and shared by every instance.
			MAPPINGS = new Hashtable();
		}
		[LineNumberTable(45)]
		public StringFieldDescriptiorFactory()
		{
		}
		
		[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Static)]
		private static Hashtable MAPPINGS;
	}
}
