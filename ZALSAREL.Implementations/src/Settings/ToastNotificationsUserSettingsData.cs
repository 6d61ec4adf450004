/*
 * Holds a serializable toast message as optional user-settings data.
 */
namespace ZALSAREL.Settings
{
    [Serializable]
    public class ToastMessage
    {
        public ToastType Type { get; set; }

        public string IconPath { get; set; } = string.Empty;

        public string Message { get; set; } = string.Empty;

        public string Title { get; set; } = string.Empty;

        public TimeSpan Duration { get; set; } = TimeSpan.FromSeconds(5);

        /// <summary>
        /// Each new instance gets a fresh Guid unless one is assigned.
        /// </summary>
        public Guid Guid { get; set; } = Guid.NewGuid();
    }

    [Serializable]
    public class ToastNotificationsUserSettingsData : BaseUserSettingsData
    {
        public ToastMessage? Message { get; set; } = null;

        /// <summary>
        /// Reset leaves Message unchanged.
        /// </summary>
        public override void Reset()
        {
        }
    }
}
