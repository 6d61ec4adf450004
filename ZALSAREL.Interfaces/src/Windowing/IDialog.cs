/*
 * Shows dialogs asynchronously, each resolving to a DialogResult of None, Primary or Secondary,
 * and can also dismiss the current dialog and clear focus.
 */
using System.Threading.Tasks;

namespace ZALSAREL.Windowing;

public enum DialogResult
{
    None,
    Primary,
    Secondary
}

public interface IDialog
{
    Task<DialogResult> ShowResourceStreamAsync(DialogArgs args);
    Task<DialogResult> ShowRichResourceStreamAsync(DialogArgs args);
    Task<DialogResult> ShowConfirmAsync(DialogArgs args);
    Task<DialogResult> ShowTemplateAsync(DialogArgs args);
    Task<DialogResult> ShowDialogAsync(object dialog);
    void DismissCurrentDialog();
    Task ClearFocus();
}
