using System;

namespace Quanedex.Common.Dialogs
{
  /// <summary>A dialog hosted in the office view: asked before it is closed.</summary>
  public interface IQuanedexDialog
  {
    /// <summary>Ends the dialog's work (saving or asking the user); false keeps it open.</summary>
    bool TryFinishDialog();
  }

  /// <summary>A module application that may refuse to open (a missing licence or setting).</summary>
  public interface IPrecondition
  {
    bool CanOpen();
  }

  /// <summary>Marks a dialog control of a module assembly with the id under which the office view opens it.</summary>
  [AttributeUsage(AttributeTargets.Class)]
  public class AppDialogAttribute : Attribute
  {
    public AppDialogAttribute(string id)
    {
      Id = new Guid(id);
    }

    public Guid Id { get; private set; }
  }
}
