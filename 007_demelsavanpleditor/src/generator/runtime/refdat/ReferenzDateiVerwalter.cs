/*
 * Routes reference-file requests to one of several registered accessors. Accessors are kept in
 * registration order. wertKombinationGueltig and gibSaetzeGefiltert each pick an accessor with
 * getReferenzdateiZugriff and pass their arguments on unchanged. If no accessor claims the
 * descriptor's material, the call fails with NoSuchFieldException. getReferenzdateien merges the
 * file names of every registered accessor. Accessors must be registered before any lookup; nothing
 * here removes them.
 */
#pragma warning disable 1591

namespace de.melsavan.pleditor.generator.runtime.refdat
{
	using IKVM.Attributes;
	using System;
	using System.Runtime.CompilerServices;

	[Modifiers(Modifiers.Super)]
	internal class ReferenzDateiVerwalter : global::java.lang.Object, global::de.melsavan.pleditor.generator.runtime.plausi.ReferenzDateiInterface
	{
		/// <summary>
		/// Holds ReferenzDateiZugriffInterface entries in registration order; the order decides
		/// priority in getReferenzdateiZugriff.
		/// </summary>
		protected internal global::java.util.ArrayList referenzDateien;

		[LineNumberTable(new byte[] { 8, 232, 56, 231, 73, 107 }), MethodImpl(MethodImplOptions.NoInlining)]
		public ReferenzDateiVerwalter() : base()
		{
			this.referenzDateien = null;
			this.referenzDateien = new global::java.util.ArrayList();
		}

		[LineNumberTable(new byte[] { 21, 131, 141 }), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void registriereReferenzdateiZugriff(global::de.melsavan.pleditor.generator.runtime.refdat.ReferenzDateiZugriffInterface dateiZugriff)
		{
			// A null accessor is ignored silently. Duplicates are allowed, but a repeated accessor
			// is only ever reached at its first position.
			if (dateiZugriff != null)
			{
				this.referenzDateien.add(dateiZugriff);
			}
		}

		[LineNumberTable(new byte[] { 117, 130, 150, 108, 130, 108, 137, 98, 226, 58, 235, 75, 131, 191, 16 }), MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.lang.NoSuchFieldException" })]
		protected internal virtual global::de.melsavan.pleditor.generator.runtime.refdat.ReferenzDateiZugriffInterface getReferenzdateiZugriff(global::de.melsavan.pleditor.generator.runtime.plausi.MaterialDeskriptorInterface deskriptor)
		{
			ReferenzDateiZugriffInterface result = null;
			if (this.referenzDateien != null && this.referenzDateien.size() > 0)
			{
				global::java.util.Iterator iterator = this.referenzDateien.iterator();
				while (iterator != null && iterator.hasNext())
				{
					ReferenzDateiZugriffInterface referenzDateiZugriffInterface = (ReferenzDateiZugriffInterface)iterator.next();
					if (referenzDateiZugriffInterface.liefertDenZugriffAuf(deskriptor))
					{
						result = referenzDateiZugriffInterface;
						break;
					}
				}
			}
			// Also reached when the list is empty, so an empty registry fails every lookup.
			if (result == null)
			{
				string text;
				// With material name X, the message reads: Referenzmaterial "X" nicht vorhanden.
				text = new global::java.lang.StringBuffer().append(new global::java.lang.StringBuffer().append(new global::java.lang.StringBuffer().append("Referenzmaterial \"").append(deskriptor.getMaterialName()).toString()).append("\" nicht vorhanden.")).toString();
				throw new global::java.lang.NoSuchFieldException(text);
			}
			return result;
		}

		[LineNumberTable(new byte[] { 40, 130, 137, 140 }), MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.lang.NoSuchFieldException" })]
		public virtual bool wertKombinationGueltig(global::de.melsavan.pleditor.generator.runtime.Value[] werte, global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface[] felder, global::de.melsavan.pleditor.generator.runtime.plausi.SatzFilter satzFilter, global::de.melsavan.pleditor.generator.runtime.plausi.MaterialDeskriptorInterface deskriptor)
		{
			ReferenzDateiZugriffInterface referenzdateiZugriff = this.getReferenzdateiZugriff(deskriptor);
			return referenzdateiZugriff.wertKombinationGueltig(werte, felder, satzFilter, deskriptor);
		}

		[LineNumberTable(new byte[] { 61, 130, 136, 138 }), MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.lang.NoSuchFieldException" })]
		public virtual global::de.melsavan.pleditor.generator.runtime.plausi.SatzInterface[] gibSaetzeGefiltert(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface[] felder, global::de.melsavan.pleditor.generator.runtime.plausi.SatzFilter satzFilter, global::de.melsavan.pleditor.generator.runtime.plausi.MaterialDeskriptorInterface deskriptor)
		{
			ReferenzDateiZugriffInterface referenzdateiZugriff = this.getReferenzdateiZugriff(deskriptor);
			return referenzdateiZugriff.gibSaetzeGefiltert(felder, satzFilter, deskriptor);
		}

		/// <summary>
		/// Returns null for any name; the call is not forwarded to the registered accessors.
		/// </summary>
		public virtual string getAktuelleVersion(string referenzMaterialName)
		{
			return null;
		}

		[LineNumberTable(new byte[] { 86, 130, 156, 102, 108, 130, 108, 104, 138, 238, 58, 235, 73, 178 }), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string[] getReferenzdateien()
		{
			string[] array = null;
			if (this.referenzDateien != null && this.referenzDateien.size() > 0)
			{
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				global::java.util.Iterator iterator = this.referenzDateien.iterator();
				while (iterator != null && iterator.hasNext())
				{
					ReferenzDateiZugriffInterface referenzDateiZugriffInterface = (ReferenzDateiZugriffInterface)iterator.next();
					string[] referenzdateien = referenzDateiZugriffInterface.getReferenzdateien();
					if (referenzdateien != null && referenzdateien.Length > 0)
					{
						arrayList.addAll(global::java.util.Arrays.asList(referenzdateien));
					}
				}
				global::java.util.ArrayList arrayList2 = arrayList;
				string[] array2 = new string[0];
				// The zero-length argument only fixes the element type; toArray allocates a string
				// array of the needed size.
				array = (string[])arrayList2.toArray(array2);
			}
			return array;
		}
	}
}
#pragma warning restore 1591
