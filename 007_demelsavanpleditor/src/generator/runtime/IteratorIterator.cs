/*
 * Chains several PlausiRuntimeIterator sources into one iterator that yields every value of the
 * first source, then of each later source in the order it was added. It reads one value ahead:
 * nextValue holds what next() will return and hasMore says whether that value is still unreturned,
 * so getNext must run after every change of source. Pending sources wait in iteratorStack, and
 * duplicate rebuilds the whole chain from duplicates of the current and pending sources in the
 * same order.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using java.util.function;

namespace de.melsavan.pleditor.generator.runtime
{
	[Modifiers(Modifiers.Synchronized, true)]
	[Implements(new string[] { "de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator" })]
	internal class IteratorIterator : java.lang.Object, PlausiRuntimeIterator, Iterator
	{
		// Pending sources. addIterator inserts at index 0 and Stack.pop takes the last element, so
		// they come out first in, first out: after adding A, B and C the stack is [C, B], and B is
		// popped before C.
		private Stack iteratorStack;

		// Source the look-ahead value was read from; null until the first addIterator.
		private PlausiRuntimeIterator currentIterator;

		private Value nextValue;

		// True while nextValue holds a value that next() has not yet returned.
		private bool hasMore;

		[Modifiers(Modifiers.Final | Modifiers.Static)]
		internal static bool assertionsDisabled;

		internal static Class iteratorClass;

		[SpecialName]
		private static CallerID callerId;

		// Refills the look-ahead from the current source, or, when that source is empty, pops the
		// next pending one and tries again, so empty sources are skipped and recursion deepens by
		// one per empty source in a row. Only when both are exhausted is hasMore cleared, and
		// nextValue then keeps its old value.
		[LineNumberTable(new byte[] { 160, 100, 141, 118, 162, 141, 118, 102, 162, 167 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void getNext()
		{
			if (currentIterator.hasNext())
			{
				nextValue = (Value)currentIterator.next();
			}
			else if (!iteratorStack.empty())
			{
				currentIterator = (PlausiRuntimeIterator)iteratorStack.pop();
				getNext();
			}
			else
			{
				hasMore = false;
			}
		}

		// While idle (no source yet, or every source used up) the new source becomes current and
		// the look-ahead is filled at once; otherwise it is queued behind the pending ones. Adding
		// an empty source while idle leaves hasMore false.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			54, 136, 103, 103, 102, 162, 143
		})]
		public virtual void addIterator(PlausiRuntimeIterator iterator)
		{
			if (currentIterator == null || !hasMore)
			{
				currentIterator = iterator;
				hasMore = true;
				getNext();
			}
			else
			{
				iteratorStack.insertElementAt(iterator, 0);
			}
		}

		public virtual bool hasNext()
		{
			return hasMore;
		}

		// Looks up this class once to read its assertion status; assertionsDisabled gates the null
		// check in lastVariable.
		[LineNumberTable(43)]
		static IteratorIterator()
		{
			java.lang.Class class1 = iteratorClass;
			if (class1 == null)
			{
				try
				{
					class1 = Class.forName("de.melsavan.pleditor.generator.runtime.IteratorIterator", getCallerId());
				}
				catch (ClassNotFoundException ex)
				{
					throw new NoClassDefFoundError(ex.getMessage());
				}
				iteratorClass = class1;
			}
			assertionsDisabled = !class1.desiredAssertionStatus();
		}

		// Returns the buffered value and then reads ahead, so the following hasNext already tells
		// whether another value exists.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 73, 136, 171, 103, 134 })]
		public virtual object next()
		{
			if (!hasNext())
			{
				throw new NoSuchElementException();
			}
			Value result = nextValue;
			getNext();
			return result;
		}

		// Because of the read-ahead, the current source may already be past the value next() last
		// returned, or may already be a later source if the earlier one ran empty.
		[LineNumberTable(new byte[] { 91, 122 })]
		[Throws(new string[] { "java.util.NoSuchElementException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Variable lastVariable()
		{
			if (!assertionsDisabled && currentIterator == null)
			{
				throw new AssertionError();
			}
			return currentIterator.lastVariable();
		}

		[LineNumberTable(163)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void remove()
		{
			throw new UnsupportedOperationException();
		}

		[LineNumberTable(174)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setRestrictions(object restrictions)
		{
			throw new UnsupportedOperationException();
		}

		// The current source is duplicated first, then the pending ones from the last index down,
		// which is their pop order; each addIterator on the new chain queues at index 0, so the
		// copy pops them in the same order. If the duplicated current source is already empty, the
		// copy makes the next duplicate its current source.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 160, 69, 168, 37, 203, 102, 145, 108, 130, 22, 232, 69 })]
		public virtual PlausiRuntimeIterator duplicate()
		{
			if (currentIterator == null)
			{
				throw new IllegalStateException("Iterator kann nicht dupliziert werden.");
			}
			IteratorIterator iteratorIterator = new IteratorIterator();
			iteratorIterator.addIterator(currentIterator.duplicate());
			for (int i = iteratorStack.size() - 1; i >= 0; i--)
			{
				iteratorIterator.addIterator(((PlausiRuntimeIterator)iteratorStack.get(i)).duplicate());
			}
			return iteratorIterator;
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public virtual void forEachRemaining(Consumer action)
		{
			Iterator.__DefaultMethods.forEachRemaining(this, action);
		}

		// Created on first use and also used by the static constructor's class lookup.
		internal static CallerID getCallerId()
		{
			if (callerId == null)
			{
				callerId = new IteratorCallerID();
			}
			return callerId;
		}

		[SpecialName]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ensureInitialized()
		{
		}

		// Starts idle, so the first addIterator becomes the current source and fills the
		// look-ahead.
		[LineNumberTable(new byte[] { 36, 232, 34, 235, 96, 103, 107, 103 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IteratorIterator()
		{
			iteratorStack = new Stack();
			hasMore = false;
			nextValue = NilValue.instance();
			currentIterator = null;
		}

		private sealed class IteratorCallerID : CallerID
		{
			internal IteratorCallerID()
			{
			}
		}
	}
}
