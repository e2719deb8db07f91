using System;
using System.Windows;
using System.Windows.Threading;

namespace Quanedex.Oluemp.Dialogs
{
  /// <summary>
  /// The signing credentials of a smart card: its PIN dialog is shown on the program's UI dispatcher, after the program
  /// has prepared it (owner, position).
  /// </summary>
  public class SmartCardCredentials
  {
    public SmartCardCredentials(Dispatcher dispatcher, Action<Window> prepareDialog)
    {
      Dispatcher = dispatcher;
      PrepareDialog = prepareDialog;
    }

    public Dispatcher Dispatcher { get; private set; }

    public Action<Window> PrepareDialog { get; private set; }
  }
}
