// Stand-in for BeanIO (not served): a reader of beans from a stream; Read gives null at the end.
using System;

namespace BeanIO
{
  public interface IBeanReader : IDisposable
  {
    object Read();
  }
}
