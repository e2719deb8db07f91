/*
 * Implements the Kernpruefung entry point for one record at a time: pruefe rejects unusable input
 * through abbruchKernpruefungBNWImpl, then picks the DSKO or BW02 checker by the record's first
 * four characters and feeds it values cut from the VOSZ header. All messages and the abort flag go
 * into a fresh result object for each call.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.util.logging;

namespace kernpruefung.selretor
{
	public class KernpruefungSELRETORImpl : global::java.lang.Object, Kernpruefung
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string verfahren;

		public const bool doLOGGING = false;

		/// <summary>
		/// Replaced on each pruefe call; the abort helper writes into it, so it must be assigned
		/// before that helper runs.
		/// </summary>
		private RueckgabeSELRETORImpl rueckgabe;

		[Modifiers(Modifiers.Final)]
		internal int vorlaufsatzLength;

		[Modifiers(Modifiers.Final)]
		internal Logger logger;

		[SpecialName]
		private static global::ikvm.@internal.CallerID callerID;

		[LineNumberTable(new byte[]
		{
			159, 163, 104, 139, 103, 104, 250, 59
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public KernpruefungSELRETORImpl()
		{
			this.verfahren = "BWNAC";
			this.rueckgabe = null;
			this.vorlaufsatzLength = 105;
			logger = Logger.getLogger(global::ikvm.@internal.ClassLiteral<KernpruefungSELRETORImpl>.Value.getName(), getCallerID());
		}

		[LineNumberTable(new byte[]
		{
			159, 177, 139, 141, 106, 105, 139, 109, 109, 172,
			109, 106, 173
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Rueckgabe pruefe(string datensatz, string vorlaufsatz)
		{
			rueckgabe = new RueckgabeSELRETORImpl();
			if (!abbruchKernpruefungBNWImpl(datensatz, vorlaufsatz))
			{
				// The precheck guarantees that vorlaufsatz has at least 24 characters, so the cuts
				// 4 to 9 and 9 to 24 stay in range.
				string presetsVf = global::java.lang.String.instancehelper_substring(vorlaufsatz, 4, 9);
				string text = global::java.lang.String.instancehelper_substring(datensatz, 0, 4);
				string lieferElement = global::java.lang.String.instancehelper_substring(vorlaufsatz, 9, 24);
				if (global::java.lang.String.instancehelper_equals(text, "DSKO"))
				{
					// DSKO gets the header procedure and the fixed expected procedure, while BW02
					// gets the header procedure and the 15-character element from positions 9 to
					// 24.
					DSKO dSKO = new DSKO(datensatz, presetsVf, "BWNAC");
					dSKO.pruefe(rueckgabe);
				}
				if (global::java.lang.String.instancehelper_equals(text, "BW02"))
				{
					BW02 bW = new BW02(datensatz, presetsVf, lieferElement);
					bW.pruefe(rueckgabe);
				}
			}
			return rueckgabe;
		}

		/// <summary>
		/// Returns true and sets the abort flag on the first failing condition, tested in this
		/// order: null record, record id not DSKO or BW02, null header, header shorter than 24
		/// characters or not starting with VOSZ. The result flag makes every later test skip, so
		/// setAbbruch is called at most once. A record under four characters, or a header that is
		/// just "VOSZ", maps to "" and aborts.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			14, 226, 70, 102, 203, 162, 105, 125, 203, 226,
			71, 102, 203, 226, 74, 105, 112, 203, 226, 82
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool abbruchKernpruefungBNWImpl(string datensatz, string vorlaufsatz)
		{
			bool result = false;
			if (datensatz == null && !result)
			{
				rueckgabe.setAbbruch();
				result = true;
			}
			if (!result)
			{
				string text = datensatz.Length < 4 ? "" : global::java.lang.String.instancehelper_substring(datensatz, 0, 4);
				if (!global::java.lang.String.instancehelper_equals(text, "DSKO") && !global::java.lang.String.instancehelper_equals(text, "BW02"))
				{
					rueckgabe.setAbbruch();
					result = true;
				}
			}
			if (vorlaufsatz == null && !result)
			{
				rueckgabe.setAbbruch();
				result = true;
			}
			if (!result)
			{
				string text = vorlaufsatz.Length < 24 ? "" : global::java.lang.String.instancehelper_substring(vorlaufsatz, 0, 4);
				if (!global::java.lang.String.instancehelper_equals(text, "VOSZ"))
				{
					rueckgabe.setAbbruch();
					result = true;
				}
			}
			return result;
		}

		/// <summary>
		/// Lazily creates one shared CallerIDImpl, which the constructor passes to
		/// Logger.getLogger.
		/// </summary>
		internal static global::ikvm.@internal.CallerID getCallerID()
		{
			if (callerID == null)
			{
				callerID = new CallerIDImpl();
			}
			return callerID;
		}

		private sealed class CallerIDImpl : global::ikvm.@internal.CallerID
		{
			internal CallerIDImpl()
			{
			}
		}
	}
}
