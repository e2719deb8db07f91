/*
 * Registers two checks on a single DBKV field when initialisierePruefungen is called: the field
 * must not be empty, and its value must be one of "J" or "N". The constructor only hands the field
 * to AbstractFeldPruefung. The allowed values sit in a static list that is built once when the
 * type is first used and is shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.util;
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<L" + "de/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;L" + "de/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBKV;" + ">;")]
	public class PruefungKennzStorno : AbstractFeldPruefung
	{
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List ERLAUBT;

		[LineNumberTable(new byte[]
		{
			159,
			137,
			69,
			31,
			1
		})]
		static PruefungKennzStorno()
		{
			// Arrays.asList returns a fixed-size list backed by this array, so the shared list
			// cannot grow or shrink, and the field is matched against exactly these two one-letter
			// strings.
			PruefungKennzStorno.ERLAUBT = Arrays.asList(new string[]
			{
				"J",
				"N"
			});
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<L" + "de/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;" + ">;)V")]
		[LineNumberTable(new byte[]
		{
			159,
			171,
			105
		})]
		public PruefungKennzStorno(Feld feld) : base(feld)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"
		})]
		[LineNumberTable(new byte[]
		{
			159,
			176,
			113,
			145,
			119,
			115
		})]
		public override void initialisierePruefungen()
		{
			PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(getFeld());
			// An empty flag and a value outside the list both report the same error code DBKV010.
			addPruefung(pruefungNichtLeer, new Fehler(FehlerNummerDBKV.DBKV010));
			// The non-empty check is registered first. The list check reads the same field through
			// getFeld() and compares it with the shared ERLAUBT list.
			PruefungInList pruefungInList = new PruefungInList(PruefungKennzStorno.ERLAUBT, getFeld(), true);
			addPruefung(pruefungInList, new Fehler(FehlerNummerDBKV.DBKV010));
		}
	}
}
