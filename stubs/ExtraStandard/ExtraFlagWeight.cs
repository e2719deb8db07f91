// Stand-in for the eXTra standard library (not served): the weight of a report flag.
namespace ExtraStandard
{
  public enum ExtraFlagWeight
  {
    Info,
    Warning,
    Error,
  }
}
