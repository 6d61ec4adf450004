/*
 * Exposes a display's name and internal flag from its monitor info; the owning group sets IsLast
 * on its final item.
 */
using ZALSAREL.Platform;

namespace ZALSAREL.App.Extensions.Display
{
    public class DisplayIdentifyItem(string name, IDisplayMonitorInfo info)
    {
        public string Name => name;
        public bool IsInternal => info.IsInternal;
        public bool IsNotInternal => !IsInternal;
        public bool IsLast { get; set; } = false;
    }
}
