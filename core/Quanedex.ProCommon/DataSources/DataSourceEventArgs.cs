using System;
using System.Collections;

namespace Quanedex.ProCommon.DataSources
{
  /// <summary>A grid source has loaded its records: the list that Load hands back.</summary>
  public class DataLoadedEventArgs : EventArgs
  {
    public DataLoadedEventArgs(IList list)
    {
      List = list;
    }

    public IList List { get; private set; }
  }

  /// <summary>The current record of a grid source changes (or has changed) from one element to another.</summary>
  public class ActiveRecordChangedEventArgs : EventArgs
  {
    public ActiveRecordChangedEventArgs(object oldElement, object newElement)
    {
      OldElement = oldElement;
      NewElement = newElement;
    }

    public object OldElement { get; private set; }

    public object NewElement { get; private set; }
  }
}
