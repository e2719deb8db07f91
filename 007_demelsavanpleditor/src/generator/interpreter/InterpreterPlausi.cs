/*
 * Stands in as a BasePlausi for the interpreter with all checking switched off. The calls that
 * would check a record or field, give a specification code or run a flow throw a RuntimeException
 * whose German text says the method is blocked in the interpreter. Setup calls do nothing, and
 * lookups of error ids or error objects answer null. Callers may therefore create and initialise
 * it, but must not ask it to evaluate anything.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using de.melsavan.pleditor.generator.runtime;
using de.melsavan.pleditor.generator.runtime.plausi;
using java.lang;

namespace de.melsavan.pleditor.generator.interpreter
{
    [Modifiers(Modifiers.Super, true)]
    internal class InterpreterPlausi : BasePlausi
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 4, 37 })]
        public override int gesamtPlausi(SatzInterface satz, PlausiKontext kontext)
        {
            throw new RuntimeException("Die Methode gesamtPlausi() ist beim Interpreter gesperrt.");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 12, 37 })]
        public override int feldPlausi(string feldname, SatzInterface satz, PlausiKontext kontext)
        {
            throw new RuntimeException("Die Methode feldPlausi() ist beim Interpreter gesperrt.");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 18, 37 })]
        public override string getSpezifikationsCode(string feldname)
        {
            throw new RuntimeException("Die Methode fehlerId() ist beim Interpreter gesperrt.");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 186, 136 })]
        public InterpreterPlausi()
        {
        }

        /// <summary>
        /// Empty so that initialising through the base contract succeeds without loading anything.
        /// </summary>
        public override void init(PlausiRuntimeContext context)
        {
        }

        /// <summary>
        /// Returns null rather than an empty array, so callers must check for null.
        /// </summary>
        public override string[] getPlausiFehlerIds(string feldname)
        {
            return null;
        }

        protected internal override void loadPlausiDescriptor()
        {
        }

        /// <summary>
        /// Gives null for every id, since no error descriptions are ever loaded here.
        /// </summary>
        protected internal override PlausiFehler createPlausiFehler(string fehlerId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 48, 37 })]
        protected internal override void doAblauf(PlausiDescriptor.FlowInfo ablauf, PlausiRuntimeContext context, object[] paras)
        {
            throw new RuntimeException("Die Methode doAblauf() ist beim Interpreter gesperrt.");
        }
    }
}
