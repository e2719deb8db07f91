/*
 * Looks up program descriptors by name for functions, flows, field checks and checks, each
 * resolved against a FeldDeskriptorImpl material. Every method may throw
 * java.lang.NoSuchFieldException, as its Throws attribute states, so each caller must handle that
 * case.
 */
using System;

using FeldDeskriptorImpl = de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl;

namespace de.melsavan.pleditor.generator.interpreter
{
	interface ProgramFactory
	{
		[IKVM.Attributes.ThrowsAttribute(new string[]{"java.lang.NoSuchFieldException"})]
		ProgramDescriptor getFunction(System.String name, FeldDeskriptorImpl material);
		[IKVM.Attributes.ThrowsAttribute(new string[]{"java.lang.NoSuchFieldException"})]
		ProgramDescriptor getFlow(System.String name, FeldDeskriptorImpl material);
		[IKVM.Attributes.ThrowsAttribute(new string[]{"java.lang.NoSuchFieldException"})]
		ProgramDescriptor getFieldCheck(System.String fieldname, FeldDeskriptorImpl material);
		[IKVM.Attributes.ThrowsAttribute(new string[]{"java.lang.NoSuchFieldException"})]
		ProgramDescriptor getCheck(System.String CheckID, FeldDeskriptorImpl material);
	}
}
