using ZALSAREL.Resources;
using System.Collections.ObjectModel;
using System.Reactive.Disposables;
using static ZALSAREL.DeviceControl.GPU.GraphicsAdapterExtensions;

using static DisplayConstants.CombinedDisplayArrangement;

namespace ZALSAREL.App.Extensions.Display.Combined
{
    /// <summary>
    /// Represents the view model for the create combined display dialog.
    /// </summary>
    public sealed class CreateCombinedDisplayDialogViewModel(
        DisplayViewModel vmContext,
        string displayName)
        : CombinedDisplayDialogViewModel(vmContext, displayName)
    {
        #region properties

        public override string DialogTitle =>
            Resources.GetString(TranslationIds.Display_CombineDisplay_CreateCombineDisplay_Text);

        /// <summary>
        /// Gets whether the combined display dialog has an editable
        /// combobox for selecting the display adapter or not.
        /// </summary>
        public override bool ShowAdapterSelectionComboBox
            => _vmContext.GraphicsAdapters.Count > 1;

        /// <summary>
        /// Gets whether the combobox for selecting the display adapter is enabled or not.
        /// </summary>
        public override bool AdapterSelectionComboBoxEnabled
            => ShowAdapterSelectionComboBox && ViableGraphicsAdapters.Count > 1;

        /// <summary>
        /// None when no arrangement items exist, because SelectedDisplayArrangement falls back to
        /// it.
        /// </summary>
        public DisplayConstants.CombinedDisplayArrangement DisplayArrangement => SelectedDisplayArrangement.Value;

        private ObservableCollection<DisplayArrangementOption>? _displayArrangementItems;
        /// <summary>
        /// Each read wraps the same cached list in a new read-only view.
        /// </summary>
        public override ReadOnlyObservableCollection<DisplayArrangementOption> DisplayArrangementItems
            => new(_displayArrangementItems ??= CreateArrangementItems());

        #endregion

        protected override bool ValidateDisplaySelection()
        {
            // Fewer than two selected displays fails without running the support check.
            if (SelectedDisplays.Count < kMinDisplaysToCombine)
            {
                return false;
            }

            // The first selected display checks the whole selection. A null result counts as not
            // combinable.
            bool? validateMultiAdapter = SelectedDisplays[0]?.ValidateCombineDisplaySupport(SelectedDisplays);
            return validateMultiAdapter == true;
        }

        /// <summary>
        /// OnePrimary comes first, so it is the default arrangement.
        /// </summary>
        private ObservableCollection<DisplayArrangementOption> CreateArrangementItems()
            => [
                DisplayArrangementOption.Create(OnePrimary, Resources),
                DisplayArrangementOption.Create(OneSecondary, Resources)];
    }
}
