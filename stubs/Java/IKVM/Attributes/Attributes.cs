// Stand-in for the IKVM.Attributes metadata that IKVM puts on compiled Java classes (IKVM is not
// served). They only describe the Java origin of a member; here they are plain attributes.
using System;

namespace IKVM.Attributes
{
	[Flags]
	public enum Modifiers : ushort
	{
		Public = 0x0001,
		Private = 0x0002,
		Protected = 0x0004,
		Static = 0x0008,
		Final = 0x0010,
		Super = 0x0020,
		Synchronized = 0x0020,
		Volatile = 0x0040,
		Bridge = 0x0040,
		Transient = 0x0080,
		VarArgs = 0x0080,
		Native = 0x0100,
		Interface = 0x0200,
		Abstract = 0x0400,
		Strictfp = 0x0800,
		Synthetic = 0x1000,
		Annotation = 0x2000,
		Enum = 0x4000,
		AccPublic = Public,
		AccPrivate = Private,
		AccStatic = Static,
		AccFinal = Final,
		AccSynthetic = Synthetic,
		AccEnum = Enum,
		AccessMask = Public | Private | Protected
	}

	[Flags]
	public enum HideFromJavaFlags
	{
		All = -1,
		Code = 1,
		Reflection = 2,
		StackWalk = 4,
		StackTrace = 8,
		StubsAndCode = 16,
		Dynamic = 32
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	public sealed class ModifiersAttribute : Attribute
	{
		public ModifiersAttribute(Modifiers modifiers)
		{
			Modifiers = modifiers;
		}

		public ModifiersAttribute(Modifiers modifiers, bool isInternal)
		{
			Modifiers = modifiers;
			IsInternal = isInternal;
		}

		public Modifiers Modifiers { get; }

		public bool IsInternal { get; }
	}

	/// <summary>
	/// Every constructor here with arguments drops them, so reflection finds these attributes but
	/// none of their values; IKVM's own LineNumberTableAttribute keeps its table and uses it to put
	/// Java line numbers into stack traces.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class LineNumberTableAttribute : Attribute
	{
		public LineNumberTableAttribute(byte[] table)
		{
		}

		public LineNumberTableAttribute(ushort lineNumber)
		{
		}
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class HideFromJavaAttribute : Attribute
	{
		public HideFromJavaAttribute()
		{
		}

		public HideFromJavaAttribute(HideFromJavaFlags flags)
		{
		}
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class HideFromReflectionAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class SignatureAttribute : Attribute
	{
		public SignatureAttribute(string signature)
		{
		}
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class ThrowsAttribute : Attribute
	{
		public ThrowsAttribute(params string[] classes)
		{
		}

		public ThrowsAttribute(params Type[] classes)
		{
		}
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class ImplementsAttribute : Attribute
	{
		public ImplementsAttribute(string[] interfaces)
		{
		}
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class SourceFileAttribute : Attribute
	{
		public SourceFileAttribute(string file)
		{
		}
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class InnerClassAttribute : Attribute
	{
		public InnerClassAttribute(string innerClassName, Modifiers modifiers)
		{
		}
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class EnclosingMethodAttribute : Attribute
	{
		public EnclosingMethodAttribute(string className, string methodName, string methodSignature)
		{
		}
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class NameSigAttribute : Attribute
	{
		public NameSigAttribute(string name, string sig)
		{
		}
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class ConstantValueAttribute : Attribute
	{
		public ConstantValueAttribute(object value)
		{
		}
	}
}
