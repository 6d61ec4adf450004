/*
 * Bundles display items under one caption. The constructor copies the sequence into a list and
 * flags its final item as last. GroupName picks the caption in this order: an explicit override,
 * then a translated caption numbered with GroupNumber for multi-display groups, then the single
 * display's own name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZALSAREL.Resources;

namespace ZALSAREL.App.Extensions.Display
{
    public class DisplayIdentifyGroup
    {
        private readonly string _overrideName;

        public DisplayIdentifyGroup(IServiceProvider services, IEnumerable<DisplayIdentifyItem> displays, int groupNumber, string? combinedGroupName = null)
        {
            Services = services;
            Displays = displays.ToList();
            GroupNumber = groupNumber;
            _overrideName = combinedGroupName;
            // Requires at least one display, because Last throws InvalidOperationException on an
            // empty list. The flag is set on the caller's item objects, since the list holds
            // references.
            Displays.Last().IsLast = true;
        }

        private IServiceProvider Services { get; }
        private int GroupNumber { get; }

        public IEnumerable<DisplayIdentifyItem> Displays { get; }

        public DisplayIdentifyItem FirstDisplay => Displays.First();
        /// <summary>
        /// True only when the group holds two or more displays.
        /// </summary>
        public bool HasAdditionalDisplays => Displays.Skip(1).Any();

        public string GroupName
        {
            get
            {
                var groupName = _overrideName;

                // Any non-null override wins over both fallbacks.
                if (groupName == null)
                {
                    if (HasAdditionalDisplays)
                    { 
                        groupName = Services.Resources.GetString(TranslationIds.DisplayIdentify_GroupIdentifyCaption, $"{GroupNumber}");
                    }
                    else
                    {
                        // With one display the group takes that display's name. With three, it
                        // takes the numbered caption formatted with GroupNumber.
                        return Displays.First().Name;
                    }
                }

                return groupName;
            }
        }
    }
}
