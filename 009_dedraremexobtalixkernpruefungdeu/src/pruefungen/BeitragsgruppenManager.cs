/*
 * Keeps a process-wide table of which contribution-group values are allowed for each person group,
 * built from text lines. getInstance fills the static table from the given list and returns the
 * one shared instance. Filling only happens while the table is empty, so later calls ignore their
 * list. Each line is split at semicolons into sections, and each section at commas into values
 * stored under positions 0 to 4; the first value of section 0 becomes the person-group key. The
 * getters then read positions 1 to 4 for KV, RV, ALV and PV.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Threading;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.draremex.obtalix.kernpruefung.deuev.pruefungen
{
    public class BeitragsgruppenManager : global::java.lang.Object
	{
		/// <summary>
		/// Person group to (position 0..4 to list of allowed strings). Being static, it is shared
		/// by every caller, whichever list they pass.
		/// </summary>
		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/util/Map<Ljava/lang/Integer;Ljava/util/List<Ljava/lang/String;>;>;>;")]
		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static java.util.Map PERSGR_BTRGGR_KOMBI = new java.util.HashMap();

		/// <summary>
		/// Positions in the inner map: 0 holds the person-group section, and 1 to 4 hold the lists
		/// that the four getters return.
		/// </summary>
		private const int PERSGR = 0;

		private const int KV = 1;

		private const int RV = 2;

		private const int ALV = 3;

		private const int PV = 4;

		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static BeitragsgruppenManager INSTANCE = new BeitragsgruppenManager();

		/// <summary>
		/// Example: "A;B,C;D;E;F" gives 0=[A], 1=[B,C], 2=[D], 3=[E], 4=[F] under the key "A". A
		/// semicolon closes a section, and the last character closes the final one, so a line
		/// ending in ';' adds no empty trailing section. Sections past index 4 are dropped by
		/// fuelleBtrgsgruppen. A repeated person group replaces the earlier entry. The line must
		/// produce a section 0, or reading its first element fails.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 190, 134, 103, 98, 98, 104, 121, 107, 110, 101, 102, 103, 109, 110, 99, 228, 54, 238, 79, 127, 9 })]
		private static void erstellePersgrBtrggrKombi(string inkompatibelBtrggrString)
		{
			global::java.util.Map gruppen = new java.util.HashMap();
			int laenge = inkompatibelBtrggrString.Length;
			int start = 0;
			int index = 0;
			int position = 0;
			while (position < laenge)
			{
				if (Sonderzeichen.semicolon.equals(global::java.lang.Character.valueOf(inkompatibelBtrggrString[position])))
				{
					string teil = inkompatibelBtrggrString.Substring(start, position - start);
					fuelleBtrgsgruppen(gruppen, index, extrahiereKommaSepListe(teil));
					start = position + 1;
					index++;
				}
				else if (position == laenge - 1)
				{
					string restTeil = inkompatibelBtrggrString.Substring(start, position + 1 - start);
					fuelleBtrgsgruppen(gruppen, index, extrahiereKommaSepListe(restTeil));
					start = position;
					index++;
				}
				position++;
			}

			PERSGR_BTRGGR_KOMBI.put((string)((global::java.util.List)gruppen.get(global::java.lang.Integer.valueOf(0))).get(0), gruppen);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;)Ljava/util/List<Ljava/lang/String;>;")]
		[LineNumberTable(new byte[] { 30, 102, 108, 141 })]
		private static global::java.util.List extrahiereKommaSepListe(string str)
		{
			global::java.util.ArrayList liste = new global::java.util.ArrayList();
			// Java split takes a regular expression, and ',' matches literally here. Trailing
			// empty values are dropped, so "B," yields [B].
			string[] werte = global::java.lang.String.instancehelper_split(str, ",");
			liste.addAll(global::java.util.Arrays.asList(werte));
			return liste;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Map<Ljava/lang/Integer;Ljava/util/List<Ljava/lang/String;>;>;ILjava/util/List<Ljava/lang/String;>;)V")]
		[LineNumberTable(new byte[] { 52, 156, 110, 130, 110, 130, 110, 130, 110, 130, 110, 194 })]
		private static void fuelleBtrgsgruppen(global::java.util.Map m, int index, global::java.util.List zulWerte)
		{
			// Indexes other than 0 to 4 match no case and are silently ignored.
			switch (index)
			{
				case 0:
					m.put(global::java.lang.Integer.valueOf(0), zulWerte);
					break;
				case 1:
					m.put(global::java.lang.Integer.valueOf(1), zulWerte);
					break;
				case 2:
					m.put(global::java.lang.Integer.valueOf(2), zulWerte);
					break;
				case 3:
					m.put(global::java.lang.Integer.valueOf(3), zulWerte);
					break;
				case 4:
					m.put(global::java.lang.Integer.valueOf(4), zulWerte);
					break;
			}
		}

		[Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
		[LineNumberTable(new byte[] { 95, 108, 117, 38, 200 })]
		private static void initPersgrBtrggrKombiList(global::java.util.List csvListe)
		{
			// Only the first list that reaches an empty table is used; a different list passed
			// later has no effect.
			if (PERSGR_BTRGGR_KOMBI.isEmpty())
			{
				global::java.util.Iterator it = csvListe.iterator();
				while (it.hasNext())
				{
					string inkompatibelBtrggrString = (string)it.next();
					erstellePersgrBtrggrKombi(inkompatibelBtrggrString);
				}
			}
		}

		[LineNumberTable(new byte[] { 22 })]
		public BeitragsgruppenManager()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 109, 76, 102 })]
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Synchronized)]
		[Signature("(Ljava/util/List<Ljava/lang/String;>;)Lde/draremex/obtalix/kernpruefung/deuev/pruefungen/BeitragsgruppenManager;")]
		public static BeitragsgruppenManager getInstance(global::java.util.List csvListe)
		{
			// Locks the class object, so two concurrent first calls cannot both fill the table.
			object sperre = global::ikvm.@internal.ClassLiteral<BeitragsgruppenManager>.Value;
			Monitor.Enter(sperre);
			try
			{
				initPersgrBtrggrKombiList(csvListe);
				return INSTANCE;
			}
			finally
			{
				Monitor.Exit(sperre);
			}
		}

		[LineNumberTable(161)]
		public virtual bool persgrVorhanden(string persGrp)
		{
			// Callers should use this before any getter, because the getters assume the person
			// group exists.
			return PERSGR_BTRGGR_KOMBI.containsKey(persGrp);
		}

		[Signature("(Ljava/lang/String;)Ljava/util/List<Ljava/lang/String;>;")]
		[LineNumberTable(172)]
		public virtual global::java.util.List getZulWerteALV(string persGrp)
		{
			// For an unknown person group the outer get returns null, and calling get on it fails.
			// Position 3 holds the ALV list.
			return (global::java.util.List)((global::java.util.Map)PERSGR_BTRGGR_KOMBI.get(persGrp)).get(global::java.lang.Integer.valueOf(3));
		}

		[Signature("(Ljava/lang/String;)Ljava/util/List<Ljava/lang/String;>;")]
		[LineNumberTable(183)]
		public virtual global::java.util.List getZulWerteKV(string persGrp)
		{
			return (global::java.util.List)((global::java.util.Map)PERSGR_BTRGGR_KOMBI.get(persGrp)).get(global::java.lang.Integer.valueOf(1));
		}

		[Signature("(Ljava/lang/String;)Ljava/util/List<Ljava/lang/String;>;")]
		[LineNumberTable(194)]
		public virtual global::java.util.List getZulWertePV(string persGrp)
		{
			return (global::java.util.List)((global::java.util.Map)PERSGR_BTRGGR_KOMBI.get(persGrp)).get(global::java.lang.Integer.valueOf(4));
		}

		[LineNumberTable(205)]
		[Signature("(Ljava/lang/String;)Ljava/util/List<Ljava/lang/String;>;")]
		public virtual global::java.util.List getZulWerteRV(string persGrp)
		{
			return (global::java.util.List)((global::java.util.Map)PERSGR_BTRGGR_KOMBI.get(persGrp)).get(global::java.lang.Integer.valueOf(2));
		}
	}
}
