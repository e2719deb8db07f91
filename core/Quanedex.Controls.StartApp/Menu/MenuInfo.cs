using System;

namespace Quanedex.Controls.StartApp.Menu
{
  public enum MenuType
  {
    Module,
    Function,
  }

  /// <summary>What a menu entry starts: a function (a dialog class in an assembly) of a module section.</summary>
  public class MenuInfo
  {
    public MenuType Type { get; set; }

    public string Name { get; set; }

    public string Assembly { get; set; }

    public string Class { get; set; }

    public string Section { get; set; }

    public Guid FunctionId { get; set; }
  }

  /// <summary>An entry of the start screen's menu.</summary>
  public class MenuEntry
  {
    public MenuInfo Info { get; set; }
  }
}
