namespace Quanedex.ProCommon.DataSources
{
  /// <summary>
  /// Managed data behind a native grid source: the loaded records, the current one and its field values by index or name.
  /// Data is an indexed property of the original, so its accessors are called as get_Data/set_Data; the sources keep it as
  /// their indexer named Data and implement these accessors by it.
  /// </summary>
  public interface IProGridNetSourceUtils
  {
    object CurrentElement { get; set; }

    object CreateElement();

    int GetRecordCount();

    int GetFieldCount();

    object get_Data(object element, int index);

    object get_Data(object element, string name);

    void set_Data(object element, int index, object value);

    void set_Data(object element, string name, object value);
  }
}
