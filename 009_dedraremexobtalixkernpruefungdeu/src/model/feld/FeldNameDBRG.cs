/*
 * Defines two field identifiers, KENNUNG and ZAEHLER, as a java.lang.Enum subclass implementing
 * FeldName, each with a long name and a short name. The static constructor creates both constants
 * and the allValues array. values() returns copies of that array, and valueOf() resolves a
 * constant name through Enum.valueOf.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;
using j = java;

namespace de.draremex.obtalix.kernpruefung.deuev.model.feld
{
    [global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBRG;>;Lde/draremex" +
        "/obtalix/kernpruefung/deuev/basis/model/FeldName;")]
[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
[global::IKVM.Attributes.Implements(new string[] {
    "de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName"})]

    [Serializable]
public sealed class FeldNameDBRG : j.lang.Enum, FeldName
    {
        // Mirrors the constants as a .NET enum with values equal to their ordinals, 0 and 1;
        // HideFromJava keeps it out of the Java view.
        [Serializable]
        [HideFromJava]
    public enum __Enum
        {
        KENNUNG = 0,
        ZAEHLER = 1
    }


        // Passes the constant name and ordinal to the Enum base and stores the long and short
        // names. Being private, it limits the type to the two instances built below.
        private FeldNameDBRG(string str, int i, string str2, string str3) : 
            base(str, i)
        {
            this.name = str2;
            this.kurzName = str3;
            // Keeps this instance reachable up to this point in the constructor.
            global::System.GC.KeepAlive(this);
        }

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDBRG KENNUNG
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBRG.kennung;
            }
        }


        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static FeldNameDBRG ZAEHLER
        {
            [HideFromJava]
            get
            {
                return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBRG.zaehler;
            }
        }

        static FeldNameDBRG()
        {
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBRG.kennung = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBRG(("KENNUNG"), 0, "KENNUNG", "KE");
        
            // ZAEHLER keeps its constant name as its long name but has the unrelated short name
            // ANRG, so valueOf("ANRG") throws IllegalArgumentException.
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBRG.zaehler = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBRG(("ZAEHLER"), 1, "ZAEHLER", "ANRG");
        
            // Array order matches ordinals: index 0 is KENNUNG and index 1 is ZAEHLER.
            global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBRG.allValues = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBRG[]{global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBRG.kennung, global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBRG.zaehler};
        }

        public string getName()
        {
            return this.name;
        }


        public string getKurzName()
        {
            return this.kurzName;
        }


        // Returns a fresh two-element copy on every call, so callers cannot reorder or replace
        // entries in allValues.
        [global::IKVM.Attributes.LineNumberTable(1)]
        public static FeldNameDBRG[] values()
        {
            FeldNameDBRG[] fields = global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBRG.allValues;
            FeldNameDBRG[] copy = new FeldNameDBRG[fields.Length];
            ByteCodeHelper.arraycopy_fast(fields, 0, copy, 0, fields.Length);
            return copy;
        }

        // Matches only the constant names KENNUNG and ZAEHLER; any other string, including a short
        // name, makes Enum.valueOf throw.
        [global::IKVM.Attributes.LineNumberTable(1)]
        public static FeldNameDBRG valueOf(string str)
        {
            return (FeldNameDBRG)j.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<FeldNameDBRG>.Value, str);
        }

        private string name;

        private string kurzName;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDBRG kennung;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDBRG zaehler;

        // Master array read by values(), filled once by the static constructor.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static FeldNameDBRG[] allValues;
    }
}
