using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Storage;
using ZALSAREL.Resources;
using ZALSAREL.Windowing;

namespace ZALSAREL.App.Windowing;

/// <summary>
/// Shows the app's dialogs as WinUI ContentDialogs over the main window, one at a time: the
/// texts come from the resources by id, and the result is the button that closed the dialog.
/// </summary>
internal sealed class WinUIDialog(IServiceProvider services) : IDialog
{
    private ContentDialog? _currentDialog;

    private IResources Resources => services.GetRequiredService<IResources>();

    public async Task<DialogResult> ShowResourceStreamAsync(DialogArgs args)
        => await ShowAsync(args, new TextBlock { Text = await ReadResourceAsync(args), TextWrapping = TextWrapping.Wrap });

    public async Task<DialogResult> ShowRichResourceStreamAsync(DialogArgs args)
    {
        var paragraph = new Microsoft.UI.Xaml.Documents.Paragraph();
        paragraph.Inlines.Add(new Microsoft.UI.Xaml.Documents.Run { Text = await ReadResourceAsync(args) });
        var text = new RichTextBlock { IsTextSelectionEnabled = true };
        text.Blocks.Add(paragraph);
        return await ShowAsync(args, text);
    }

    public Task<DialogResult> ShowConfirmAsync(DialogArgs args)
        => ShowAsync(args, args.ContentResourceId is { } id ? Resources.GetString(id) : null);

    public Task<DialogResult> ShowTemplateAsync(DialogArgs args)
        => ShowAsync(args, new ContentControl
        {
            Content = args.CustomContent,
            ContentTemplate = args.ContentTemplate as DataTemplate,
            HorizontalContentAlignment = HorizontalAlignment.Stretch,
        });

    public async Task<DialogResult> ShowDialogAsync(object dialog)
    {
        if (dialog is not ContentDialog contentDialog)
        {
            throw new ArgumentException($"Not a {nameof(ContentDialog)}", nameof(dialog));
        }
        return await ShowContentDialogAsync(contentDialog);
    }

    public void DismissCurrentDialog() => _currentDialog?.Hide();

    public Task ClearFocus()
    {
        // Moving focus to the window's root takes it away from whatever control held it.
        if (XamlRoot?.Content is Control root)
        {
            root.Focus(FocusState.Programmatic);
        }
        return Task.CompletedTask;
    }

    private XamlRoot? XamlRoot => services.GetRequiredService<Main.MainWindow>().Content?.XamlRoot;

    private Task<DialogResult> ShowAsync(DialogArgs args, object? content)
    {
        var dialog = new ContentDialog
        {
            Title = Resources.GetString(args.TitleResourceId),
            Content = args.DialogHeight is { } height ? new ScrollViewer { Content = content, Height = height } : content,
        };
        if (args.DialogWidth is { } width)
        {
            dialog.Resources["ContentDialogMaxWidth"] = width;
        }
        if (args.PrimaryButtonTextResourceId is { } primary)
        {
            dialog.PrimaryButtonText = Resources.GetString(primary);
        }
        if (args.SecondaryButtonTextResourceId is { } secondary)
        {
            dialog.SecondaryButtonText = Resources.GetString(secondary);
        }
        dialog.CloseButtonText = Resources.GetString(args.CloseButtonTextResourceId ?? TranslationIds.General_Close_Text);
        return ShowContentDialogAsync(dialog);
    }

    private async Task<DialogResult> ShowContentDialogAsync(ContentDialog dialog)
    {
        // WinUI allows one open ContentDialog per window; an open one is closed first.
        DismissCurrentDialog();
        dialog.XamlRoot ??= XamlRoot;
        _currentDialog = dialog;
        try
        {
            return await dialog.ShowAsync() switch
            {
                ContentDialogResult.Primary => DialogResult.Primary,
                ContentDialogResult.Secondary => DialogResult.Secondary,
                _ => DialogResult.None,
            };
        }
        finally
        {
            if (_currentDialog == dialog)
            {
                _currentDialog = null;
            }
        }
    }

    private async Task<string> ReadResourceAsync(DialogArgs args)
    {
        var file = await StorageFile.GetFileFromApplicationUriAsync(Resources.GetFileUri(args.ContentResourcePath!));
        return await FileIO.ReadTextAsync(file);
    }
}
