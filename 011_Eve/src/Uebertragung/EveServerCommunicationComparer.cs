/*
 * Compares server exchanges by their request and response ids, compared ordinally, so sets and
 * lookups treat two objects with the same ids as one.
 */
using System;
using System.Collections.Generic;

namespace Eve.Uebertragung
{
  /// <summary>Two exchanges are the same when their request and response ids are.</summary>
  public class EveServerCommunicationComparer<T> : IEqualityComparer<T> where T : IEveServerCommunication
  {
    public static EveServerCommunicationComparer<T> Default { get; } = new EveServerCommunicationComparer<T>();

    public bool Equals(T x, T y)
    {
      if (ReferenceEquals(x, y)) return true;
      if (x == null || y == null) return false;
      return string.Equals(x.RequestId, y.RequestId, StringComparison.Ordinal) && string.Equals(x.ResponseId, y.ResponseId, StringComparison.Ordinal);
    }

    /// <summary>
    /// Null and empty ids hash alike, which only costs a collision because Equals still tells them
    /// apart; the newline keeps ("ab","c") apart from ("a","bc").
    /// </summary>
    public int GetHashCode(T obj) => ((obj.RequestId ?? string.Empty) + "\n" + (obj.ResponseId ?? string.Empty)).GetHashCode();
  }
}
