/*
 * Wraps one profile for the Profiles list: it reads the name, images, tags and state from the
 * profile, and its localised texts from the owning list's resources. Each change the user makes
 * (favourite, hidden, enabled or custom name) runs inside the list's SaveProfile, so it is stored
 * with the profile settings before the bindings are notified. Hiding or showing also makes the
 * list rebuild itself, and removal passes the profile name on to the list. The cover and icon
 * images are built on first read and then reused.
 */
using System.IO;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using ZALSAREL.GameScan;
using ZALSAREL.Resources;
using ZALSAREL.Windowing;

namespace ZALSAREL.App.Extensions.Profiles;

/// <summary>
/// One game or app of the Profiles list. The user's choices (name, favourite, hidden, enabled)
/// are written to the profile and saved through <see cref="ProfilesViewModel.SaveProfile"/>.
/// </summary>
public sealed partial class ProfileItemViewModel : ObservableObject
{
    /// <summary>
    /// The owning list, which supplies the resources, the services and the save, repopulate and
    /// remove calls.
    /// </summary>
    private readonly ProfilesViewModel _context;
    private ImageSource? _coverAsset;
    private ImageSource? _iconImage;

    public ProfileItemViewModel(IProfileInfo profile, ProfilesViewModel context)
    {
        Profile = profile;
        _context = context;
    }

    public IProfileInfo Profile { get; }

    public string AutomationId => Profile.Name;

    /// <summary>
    /// A null or empty custom name falls back to the scanned name; for example, CustomName "" with
    /// Name "Game" shows "Game".
    /// </summary>
    public string Name => string.IsNullOrEmpty(Profile.CustomName) ? Profile.Name : Profile.CustomName;

    /// <summary>
    /// The text of the rename dialog's box, taken as the new name when the dialog is confirmed.
    /// </summary>
    [ObservableProperty]
    private string _renameText = string.Empty;

    public bool CoverAssetPresent => !string.IsNullOrEmpty(Profile.CoverAssetPath);

    /// <summary>
    /// The path goes into Uri as it stands, so it has to form an absolute URI. Without a cover path
    /// the result is null, and the check is repeated on each read.
    /// </summary>
    public ImageSource? CoverAsset
        => _coverAsset ??= CoverAssetPresent ? new BitmapImage(new Uri(Profile.CoverAssetPath)) : null;

    /// <summary>
    /// Created on first read. A null result is stored by ??= and so is attempted again on the next
    /// read.
    /// </summary>
    public ImageSource? IconImage => _iconImage ??= CreateIconImage();

    /// <summary>
    /// The profiles the scan found; only those the user added can be removed.
    /// </summary>
    public bool IsScannedProfile
        => !(Profile.IsCustomProfile || Profile.CategoryTags.HasFlag(AppTags.CustomUserAddedApp));

    /// <summary>
    /// Gives the localised name of each of Game, App and Custom whose flag is set, in that order,
    /// joined by ", ". For example, Game and Custom set gives "&lt;Game text&gt;, &lt;Custom
    /// text&gt;".
    /// </summary>
    public string CategoryTagsLocalized
        => string.Join(", ", new[]
            {
                (AppTags.Game, TranslationIds.Profiles_CategoryTag_Game_Text),
                (AppTags.App, TranslationIds.Profiles_CategoryTag_App_Text),
                (AppTags.Custom, TranslationIds.Profiles_CategoryTag_Custom_Text),
            }
            .Where(tag => Profile.CategoryTags.HasFlag(tag.Item1))
            .Select(tag => _context.Resources.GetString(tag.Item2)));

    /// <summary>
    /// Depends on IsFavorite, so the IsFavorite setter raises this name as well.
    /// </summary>
    public string FavoriteToolTipText
        => _context.Resources.GetString(IsFavorite ? TranslationIds.Profile_UnfavoriteToolTip_Text : TranslationIds.Profile_FavoriteToolTip_Text);

    public string ProfileFlyoutButtonTooltipText => _context.Resources.GetString(TranslationIds.General_MoreOptions_Text);

    public string RenameProfileText => _context.Resources.GetString(TranslationIds.Profiles_Flyout_Rename_Text);
    public string EnableProfileText => _context.Resources.GetString(TranslationIds.Profiles_Flyout_Enable_Text);
    public string DisableProfileText => _context.Resources.GetString(TranslationIds.Profiles_Flyout_Disable_Text);
    public string HideProfileText => _context.Resources.GetString(TranslationIds.Profiles_Flyout_Hide_Text);
    public string ShowProfileText => _context.Resources.GetString(TranslationIds.Profiles_Flyout_Show_Text);
    public string RemoveProfileText => _context.Resources.GetString(TranslationIds.Profiles_Flyout_Remove_Text);

    public bool IsFavorite
    {
        get => Profile.IsFavorite;
        set
        {
            // An unchanged value returns early, so nothing is saved or notified.
            if (Profile.IsFavorite == value)
            {
                return;
            }

            // The change is made inside SaveProfile, so it is stored with the profile settings
            // before the bindings hear of it.
            _context.SaveProfile(() => Profile.IsFavorite = value);
            OnPropertyChanged();
            OnPropertyChanged(nameof(FavoriteToolTipText));
        }
    }

    public bool IsHidden
    {
        get => Profile.IsHidden;
        private set
        {
            // Unlike IsFavorite, this setter has no equality check: each set saves the profile and
            // rebuilds the whole list.
            _context.SaveProfile(() => Profile.IsHidden = value);
            OnPropertyChanged();
            // A hidden profile leaves the list unless hidden profiles are shown.
            _context.Repopulate();
        }
    }

    public bool IsProfileEnabled
    {
        get => Profile.IsEnabled;
        private set
        {
            // No equality check here either, so each set saves the enabled flag.
            _context.SaveProfile(() => Profile.IsEnabled = value);
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Passes this item as the navigation parameter, and ProfileViewModel.OnNavigatingTo takes it
    /// as its Profile.
    /// </summary>
    [RelayCommand]
    private void NavigateToGamePage() => _context.Services.Navigation.Navigate(typeof(ProfilePage), this);

    [RelayCommand]
    private void EnableProfile() => IsProfileEnabled = true;

    [RelayCommand]
    private void DisableProfile() => IsProfileEnabled = false;

    [RelayCommand]
    private void HideProfile() => IsHidden = true;

    [RelayCommand]
    private void ShowProfile() => IsHidden = false;

    /// <summary>
    /// Asks first; only a profile the user added is removed (the scan would find the others again).
    /// </summary>
    [RelayCommand]
    private async Task RemoveProfile()
    {
        var result = await _context.Services.Dialog.ShowConfirmAsync(new DialogArgs
        {
            TitleResourceId = TranslationIds.Profile_RemoveDialogTitle_Text,
            ContentResourceId = TranslationIds.Profile_RemoveDialogContent_Text,
            PrimaryButtonTextResourceId = TranslationIds.Profiles_Flyout_Remove_Text,
            CloseButtonTextResourceId = TranslationIds.General_Cancel_Text,
        });
        // Only the Primary result removes the profile; Cancel or any other result keeps it.
        if (result is DialogResult.Primary)
        {
            _context.RemoveCustomProfile(Profile.Name);
        }
    }

    /// <summary>
    /// Shows the template with this item as its content; a confirmed, non-empty
    /// <see cref="RenameText"/> becomes the profile's name.
    /// </summary>
    [RelayCommand]
    private async Task ShowRenameProfileDialog(DataTemplate template)
    {
        // Prefills the box with the shown name, so confirming without edits keeps that name.
        RenameText = Name;
        // The dialog's content is this item, so the template's text box can bind to RenameText
        // directly.
        var result = await _context.Services.Dialog.ShowTemplateAsync(new DialogArgs
        {
            TitleResourceId = TranslationIds.Profile_RenameDialogTitle_Text,
            ContentResourceId = TranslationIds.Profile_RenameDialogContent_Text,
            ContentTemplate = template,
            CustomContent = this,
            PrimaryButtonTextResourceId = TranslationIds.Profiles_Flyout_Rename_Text,
            CloseButtonTextResourceId = TranslationIds.General_Cancel_Text,
        });
        // Blank or whitespace-only text is ignored. Otherwise the text is trimmed, so "  Foo "
        // becomes "Foo".
        if (result is DialogResult.Primary && !string.IsNullOrWhiteSpace(RenameText))
        {
            _context.SaveProfile(() => Profile.CustomName = RenameText.Trim());
            OnPropertyChanged(nameof(Name));
        }
    }

    private ImageSource? CreateIconImage()
    {
        // Null or empty icon bytes give no image.
        if (Profile.IconBitmap is not { Length: > 0 } bytes)
        {
            return null;
        }

        BitmapImage image = new();
        // The load is not awaited: the image is returned at once and fills in when decoding
        // completes.
        _ = image.SetSourceAsync(new MemoryStream(bytes).AsRandomAccessStream());
        return image;
    }
}
