/*
 * Keeps classification groups by name: isClassificationRegistered tells whether a name is known,
 * registerClassificationGroup adds one, and lookups go by code, returning a Value, or by value,
 * returning a Classification.
 */
using System;

using ClassificationGroup = de.melsavan.pleditor.generator.runtime.ClassificationGroup;
using Classification = de.melsavan.pleditor.generator.runtime.Classification;
using Value = de.melsavan.pleditor.generator.runtime.Value;

namespace de.melsavan.pleditor.generator.interpreter
{
	interface ClassificationFactory
	{
		bool isClassificationRegistered(System.String name);
		void  registerClassificationGroup(System.String name, ClassificationGroup value);
		Value getClassificationByCode(System.String code);
		Classification getClassificationByValue(System.String value);
	}
}
