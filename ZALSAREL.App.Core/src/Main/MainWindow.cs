/*
 * Hosts the application's main desktop window: it shows a splash image first, and a later call to
 * Initialize swaps in the resolved MainView. It restores the window's size, position, monitor and
 * maximized state from user settings, and writes them back after each move, resize or state
 * change. It keeps the content's theme in step with the resource theme and with the system
 * high-contrast setting. It also sets up right-to-left window layout, title bar colours, and a
 * hamburger button that appears only on narrow windows.
 */
using System;
using System.ComponentModel;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.System;
using ZALSAREL.App.Resources;
using ZALSAREL.App.Windowing.DesktopWindow;
using ZALSAREL.Localization;
using ZALSAREL.Logging;
using ZALSAREL.Platform;
using ZALSAREL.Resources;
using ZALSAREL.Settings;
using ZALSAREL.Windowing;
using Windows.Foundation;
using Windows.UI;

namespace ZALSAREL.App.Main
{
    internal sealed partial class MainWindow : DesktopWindow, INotifyPropertyChanged
    {
        /// <summary>
        /// The services are resolved before InitializeComponent. ApplyTheme must come after
        /// InitializeComponent because it casts the window Content, which exists only once the XAML
        /// has loaded.
        /// </summary>
        public MainWindow(IServiceProvider services)
        {
            this.Services = services;

            this.MainWindowUserSettings = this.Services.GetUserSettings<MainWindowUserSettingsData>();
            this.Logger = this.Services.GetLogger<MainWindow>();

            this.ResourceTheme = this.Services.GetRequiredService<IResourceTheme>();

            this.InitializeComponent();
            // The theme chosen in the preferences reaches the window's content, now and on each change.
            this.ApplyTheme();
            // Each theme change is queued on this window's DispatcherQueue, so Content is updated
            // from that queue rather than from whichever thread raised PropertyChanged.
            this.ResourceTheme.PropertyChanged += (_, _) => this.DispatcherQueue.TryEnqueue(this.ApplyTheme);
            this.SetupAppLogoPositionSettings();
            this.ConfigureTitleBar(services);

            this.AdjustWindowSizeAndPosition();
            this.SetAppIcon();

            // The splash grid is a placeholder until Initialize replaces it with MainView.
            this.MainContent.Content = this.BuildSplashScreen();

            // These three handlers persist geometry so the next AdjustWindowSizeAndPosition can
            // restore it.
            this.MovingCompleted += this.MainWindow_MovingCompleted;
            this.SizingCompleted += this.MainWindow_SizingCompleted;
            this.WindowStateChanged += this.MainWindow_WindowStateChanged;

            this.Logger.LogDebug("Created");
        }

        private const string kAppIconPath = "PelveRio.App.Resources/Images/app.ico";
        public event PropertyChangedEventHandler? PropertyChanged;
        /// <summary>
        /// Forwards to the splash image's ImageOpened event. Once Initialize has cleared the image,
        /// adding or removing a handler does nothing and no error is raised, so subscribers must
        /// attach between construction and Initialize.
        /// </summary>
        public event RoutedEventHandler? SplashScreenLoaded
        {
            add
            {
                if (this._splashScreenImage is not null)
                    this._splashScreenImage.ImageOpened += value;
            }
            remove
            {
                if (this._splashScreenImage is not null)
                    this._splashScreenImage.ImageOpened -= value;
            }
        }

        private Image? _splashScreenImage;
        private ThemeSettings? themeSettings;

        /// <summary>
        /// The window's default logo visibilities already match normal contrast, so the skin is
        /// switched at start only when high contrast is on. Later changes arrive through the
        /// ThemeSettings.Changed callback.
        /// </summary>
        public void Initialize()
        {
            this.AppTitleBar.Visibility = Visibility.Visible;
            this.MainContent.Content = this.Services.GetRequiredService<MainView>();
            this._splashScreenImage = null;

            // Initialize Windows theme settings Collection and callback method (for high contrast detection)
            this.themeSettings = ThemeSettings.CreateForWindowId(this.AppWindow.Id);
            if (this.themeSettings.HighContrast)
            {
                this.ChangeSkinFromHighContrastStatus(this.themeSettings.HighContrast);
            }

            this.themeSettings.Changed += (ThemeSettings sender, object args) =>
            {
                this.ChangeSkinFromHighContrastStatus(sender.HighContrast);
            };

            // Each reported window size feeds OnWindowSizeChanged, which decides whether the
            // hamburger button is shown.
            this.Services.App.WindowSizeChanged.Subscribe(this.OnWindowSizeChanged);

            this.Logger.LogDebug("Initialized");
        }

        /// <summary>
        /// If the saved monitor handle no longer resolves, the window's current monitor is used and
        /// the settings are reset, scaled and centred. Example: a reset width of 1200 at factor 1.5
        /// gives 1800; on a 2560-wide screen, Left is (int)(2560 - 1800) / 2 = 380. If no monitor
        /// can be found at all, the method returns without setting a minimum size, moving or
        /// resizing.
        /// </summary>
        public void AdjustWindowSizeAndPosition()
        {
            // Verify that the windows display can give the settings back
            var display = DisplayInformation.GetDisplay((nint)this.MainWindowUserSettings.Data.DisplayHandle);
            if (display is null)
            {
                var fromWindowHandle = DisplayInformation.GetDisplayFromWindowHandle(this.Hwnd);
                if (fromWindowHandle is null)
                {
                    return;
                }

                display = fromWindowHandle;
                this.MainWindowUserSettings.Reset();

                var scalingFactor = DisplayInformation.GetScalingFactor(display);
                var effectiveWidth = this.MainWindowUserSettings.Data.Width * scalingFactor;
                var effectiveHeight = this.MainWindowUserSettings.Data.Height * scalingFactor;
                this.MainWindowUserSettings.Data.Width = (int)effectiveWidth;
                this.MainWindowUserSettings.Data.Height = (int)effectiveHeight;

                this.MainWindowUserSettings.Data.Left = (int)(display.ScreenWidth - effectiveWidth) / 2;
                this.MainWindowUserSettings.Data.Top = (int)(display.ScreenHeight - effectiveHeight) / 2;

                this.MainWindowUserSettings.Data.DisplayHandle = display.hMonitor;

                this.MainWindowUserSettings.SaveChanges();
            }

            // The minimum size is capped by the display itself, so a small screen never gets a
            // minimum larger than it is. Example: a screen 720 high gives MinHeight 696.
            this.MinWidth = Math.Min(display.ScreenWidth, 1074); // Minimum Resolution without UI issues
            this.MinHeight = Math.Min(display.ScreenHeight - 24, 722); // Minimum Resolution without UI issues

            // The window is moved first, so it lands on the saved monitor before being maximized
            // or resized there.
            this.AppWindow.Move(new Windows.Graphics.PointInt32(this.MainWindowUserSettings.Data.Left, this.MainWindowUserSettings.Data.Top));

            // The window is maximized when the display's effective area is below 1074 by 722, or
            // when it was saved maximized. Otherwise the saved width and height are applied.
            if (display.ScreenEffectiveWidth < 1074 ||
                display.ScreenEffectiveHeight < 722 ||
                this.MainWindowUserSettings.Data.WindowState == WindowState.Maximized)
            {
                this.Maximize();
            }
            else
            {
                this.AppWindow.Resize(new Windows.Graphics.SizeInt32(this.MainWindowUserSettings.Data.Width, this.MainWindowUserSettings.Data.Height));
            }
        }

        /// <summary>
        /// Position and monitor handle are read once, after the move ends. If no monitor resolves,
        /// the previous handle is kept while the new coordinates are still saved.
        /// </summary>
        private void MainWindow_MovingCompleted(object? sender, WindowMovingEventArgs e)
        {
            // Defer heavy display enumeration until the move is complete
            this.MainWindowUserSettings.Data.Left = this.AppWindow.Position.X;
            this.MainWindowUserSettings.Data.Top = this.AppWindow.Position.Y;

            var display = DisplayInformation.GetDisplayFromWindowHandle(this.Hwnd);
            if (display is not null)
            {
                this.MainWindowUserSettings.Data.DisplayHandle = display.hMonitor;
            }

            this.MainWindowUserSettings.SaveChanges();
        }

        /// <summary>
        /// Stores the client size and whether the overlapped presenter is maximized. Any other kind
        /// of presenter is recorded as Restored.
        /// </summary>
        private void MainWindow_SizingCompleted(object? sender, WindowSizingEventArgs e)
        {
            this.MainWindowUserSettings.Data.Width = this.AppWindow.ClientSize.Width;
            this.MainWindowUserSettings.Data.Height = this.AppWindow.ClientSize.Height;

            var overlappedPresenter = this.AppWindow.Presenter as OverlappedPresenter;
            this.MainWindowUserSettings.Data.WindowState = (overlappedPresenter is not null && overlappedPresenter.State == OverlappedPresenterState.Maximized)
                ? WindowState.Maximized
                : WindowState.Restored;

            this.MainWindowUserSettings.SaveChanges();
        }

        private void MainWindow_WindowStateChanged(object? sender, WindowStateChangedEventArgs e)
        {
            this.MainWindowUserSettings.Data.WindowState = e.WindowState;

            this.MainWindowUserSettings.SaveChanges();
        }

        /// <summary>
        /// The icon is set again after the base class has handled the language switch.
        /// </summary>
        public override void OnWindowLanguageChanged(string oldLanguage, string newLanguage)
        {
            base.OnWindowLanguageChanged(oldLanguage, newLanguage);
            this.SetAppIcon();
        }

        /// <summary>
        /// Both casts throw InvalidCastException if Content is not a FrameworkElement, or if
        /// IResourceTheme is backed by a type other than Themes.ResourceTheme.
        /// </summary>
        private void ApplyTheme()
            => ((FrameworkElement)this.Content).RequestedTheme = ((Themes.ResourceTheme)this.ResourceTheme).ElementTheme;

        private void SetAppIcon()
        {
            this.AppWindow.SetIcon(kAppIconPath);
        }

        /// <summary>
        /// Broadcasts a ToggleNavPaneMessage to any recipient registered with the default
        /// weak-reference messenger. The window does not toggle the pane itself.
        /// </summary>
        private void HamburgerButton_Click(object sender, RoutedEventArgs e)
        {
            WeakReferenceMessenger.Default.Send(new ToggleNavPaneMessage());
        }

        /// <summary>
        /// Computed on each read. The left margin is 1 when the hamburger is visible and 17 when it
        /// is not, so the logo sits close to the button or closer to the edge. It is refreshed
        /// through HamburgerVisibility's change notification.
        /// </summary>
        public Thickness AppLogoMargin
        {
            get
            {
                var hamburgerMargin = new Thickness(1, 0, 0, -3);
                var noHamburgerMargin = new Thickness(17, 0, 0, -3);
                if (this.HamburgerVisibility is not Visibility.Visible)
                {
                    return noHamburgerMargin;
                }

                return hamburgerMargin;
            }
        }

        /// <summary>
        /// Setting an equal value raises nothing. A real change notifies both this property and
        /// AppLogoMargin, which depends on it.
        /// </summary>
        public Visibility HamburgerVisibility
        {
            get
            {
                return field;
            }
            set
            {
                if (object.Equals(field, value))
                {
                    return;
                }

                field = value;
                this.OnPropertyChanged();
                this.OnPropertyChanged(nameof(AppLogoMargin));
            }
        } = Visibility.Collapsed;

        internal IServiceProvider Services { get; }
        internal IUserSettings<MainWindowUserSettingsData> MainWindowUserSettings { get; }
        internal ILogger Logger { get; }
        internal IResourceTheme ResourceTheme { get; }
        public AppLogoImageSource AppLogoImageSource { get; } = new AppLogoImageSource();
        /// <summary>
        /// WindowDirection and AppLogoNeedsPadding are set once in SetupAppLogoPositionSettings and
        /// raise no PropertyChanged.
        /// </summary>
        public FlowDirection WindowDirection { get; private set; } = FlowDirection.LeftToRight;
        public bool AppLogoNeedsPadding { get; private set; } = false;
        public Visibility AppLogoVisibility
        {
            get
            {
                return field;
            }
            set
            {
                if (object.Equals(field, value))
                {
                    return;
                }

                field = value;
                this.OnPropertyChanged();
            }
        } = Visibility.Visible;

        public Visibility HighContrastAppLogoVisibility
        {
            get
            {
                return field;
            }
            set
            {
                if (object.Equals(field, value))
                {
                    return;
                }

                field = value;
                this.OnPropertyChanged();
            }
        } = Visibility.Collapsed;

        /// <summary>
        /// The translated text is looked up again on every read.
        /// </summary>
        public string AppNavigationMenuText => Services.Resources.GetString(TranslationIds.App_NavigationMenu_Text);

        private void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The grid background uses the same ARGB values as the title bar background in
        /// ConfigureTitleBar. The image is kept in _splashScreenImage so SplashScreenLoaded can
        /// attach to it.
        /// </summary>
        private UIElement BuildSplashScreen()
        {
            this._splashScreenImage = new Image
            {
                Margin = new Thickness(50),
                Source = this.AppLogoImageSource.LogoRegularImageSource,
            };

            var splashScreen = new Grid
            {
                Background = new SolidColorBrush(Windows.UI.Color.FromArgb(255, 7, 13, 45)),
                HorizontalAlignment = HorizontalAlignment.Stretch,
                VerticalAlignment = VerticalAlignment.Stretch,
            };
            splashScreen.Children.Add(this._splashScreenImage);

            return splashScreen;
        }

        /// <summary>
        /// The pressed button state reuses the hover colours. After ExtendsContentIntoTitleBar,
        /// SetTitleBar makes AppTitleBar the title bar region; that element stays hidden until
        /// Initialize.
        /// </summary>
        private void ConfigureTitleBar(IServiceProvider services)
        {
            Windows.UI.Color titleBarForegroundColor = Windows.UI.Color.FromArgb(255, 151, 173, 206);
            Windows.UI.Color titleBarBackgroundColor = Windows.UI.Color.FromArgb(255, 7, 13, 45);
            Windows.UI.Color hoverForegroundColor = Windows.UI.Color.FromArgb(255, 255, 255, 255);
            Windows.UI.Color hoverBackgroundColor = Windows.UI.Color.FromArgb(255, 57, 61, 87);

            this.AppWindow.TitleBar.ButtonForegroundColor = titleBarForegroundColor;
            this.AppWindow.TitleBar.ButtonBackgroundColor = titleBarBackgroundColor;
            this.AppWindow.TitleBar.ButtonHoverForegroundColor = hoverForegroundColor;
            this.AppWindow.TitleBar.ButtonHoverBackgroundColor = hoverBackgroundColor;
            this.AppWindow.TitleBar.ButtonPressedBackgroundColor = hoverBackgroundColor;
            this.AppWindow.TitleBar.ButtonPressedForegroundColor = hoverForegroundColor;

            this.AppWindow.Title = Services.Resources.GetString(TranslationIds.App_Name_Text);
            ExtendsContentIntoTitleBar = true;
            this.SetWindowCaptionBarColor(services.GetRequiredService<IThemeManager>().GetBackgroundColor());
            this.SetWindowBorderColor(WindowStyling.BorderColor.Main);
            this.SetTitleBar(this.AppTitleBar);
        }

        private void SetupAppLogoPositionSettings()
        {
            var isLeftToRight = Services.Platform.IsLeftToRight;
            this.WindowDirection = isLeftToRight
                ? FlowDirection.LeftToRight
                : FlowDirection.RightToLeft;
            
            var currentLanguage = AppLanguageExtensions.GetCurrentSystemLanguage();

            var isHebrewOrArabic = currentLanguage == AppLanguage.Arabic ||
                                   currentLanguage == AppLanguage.Hebrew;
            
            var isNotHebrewOrArabic = !isHebrewOrArabic;
            // OR-ing in WS_EX_LAYOUTRTL keeps every other extended style bit already on the
            // window.
            if (!isLeftToRight)
            {
                // Cannot use `MirroringMode` to flip the Grid, because it doesn't seem to work for WinUI3... for some reason
                var hWnd = (nint)Hwnd;
                var dwExStyle = Externs.GetWindowLong(hWnd, Externs.GWL_EXSTYLE);
                Externs.SetWindowLong(hWnd, Externs.GWL_EXSTYLE, dwExStyle | Externs.WS_EX_LAYOUTRTL);
            }

            // Padding is needed when the language's reading direction disagrees with the window
            // direction. Example: Arabic on a left-to-right platform gives true, and Arabic on a
            // right-to-left platform gives false.
            this.AppLogoNeedsPadding =
                (isHebrewOrArabic && this.WindowDirection == FlowDirection.LeftToRight) ||
                (isNotHebrewOrArabic && this.WindowDirection == FlowDirection.RightToLeft);
        }

        /// <summary>
        /// The update runs on the dispatcher because it raises property changes for bindings.
        /// Example: a width of 1100 shows the hamburger and gives AppLogoMargin a left of 1, while
        /// 1280 or wider hides it.
        /// </summary>
        private void OnWindowSizeChanged(Windows.Foundation.Size size)
        {
            Services.Dispatcher.Enqueue(() =>
            {
                this.HamburgerVisibility = (size.Width < 1280) ? Visibility.Visible : Visibility.Collapsed;
            });
        }

        /// <summary>
        /// The resource theme flag is set on the calling thread, while the logo swap goes through
        /// the dispatcher. Exactly one of the two logos is visible afterwards.
        /// </summary>
        private void ChangeSkinFromHighContrastStatus(bool highContrast)
        {
            this.ResourceTheme.HighContrastEnabled = highContrast;

            Services.Dispatcher.Enqueue(() =>
            {
                this.AppLogoVisibility = highContrast ? Visibility.Collapsed : Visibility.Visible;
                this.HighContrastAppLogoVisibility = highContrast ? Visibility.Visible : Visibility.Collapsed;
            });
        }
    }
}
