/*
 * Maps a numeric type slot to a descriptor that the WinUI markup layer reads through
 * Microsoft.UI.Xaml.Markup.IXamlType. CreateXamlType reads the slot's name and System.Type from
 * two parallel tables. A switch on the same index then chooses between a bare XamlSystemBaseType
 * and a XamlUserType, which it fills with a base type, delegates, boxing support, enum values,
 * member names and flags. Base types are named by string and resolved through GetXamlTypeByName
 * while an entry is being built, so a derived entry such as BarGraph asks for its base first. The
 * case number, the table position and the N inside each Activate_N_, StaticInitializer_N_,
 * VectorAdd_N_ and MapAdd_N_ delegate name all agree, and adding a type means keeping all of them
 * in step.
 */
namespace ZALSAREL.App.App_Resources_XamlTypeInfo
{
    /// <summary>
    /// IXamlTypeInfoProvider for ZALSAREL.App.App_Resources
    /// </summary>
    internal partial class XamlTypeInfoProvider
    {

        /// <summary>
        /// Builds a new descriptor on every call, and the method keeps no cache of its own. Only a
        /// matching case assigns baseType, so an index that matches no case returns null. For
        /// example, 190, one past the last case (189), skips the whole switch and reaches the
        /// return with the initial null. A negative index behaves the same way in the switch. The
        /// caller receives the value as IXamlType, so anything it reads from the entry depends on
        /// which of the two descriptor kinds the case built.
        /// </summary>
        private global::Microsoft.UI.Xaml.Markup.IXamlType CreateXamlType(int typeIndex)
        {

            // The declared type is XamlSystemBaseType, but many cases assign a XamlUserType to it.
            // That compiles only because a XamlUserType converts to XamlSystemBaseType, and the
            // same variable later converts to the IXamlType return type. Starting it at null makes
            // an unmatched index come back as null instead of failing to compile on definite
            // assignment.
            global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType baseType = null;
            // Has no initializer. Every case that uses it assigns it on the first line of the
            // case, and nothing reads it after the switch, so definite assignment holds without a
            // dummy value. The system-only cases never touch it.
            global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType userType;
            // The name and the runtime Type come from two tables read at the same index, so the
            // tables must stay aligned row for row. If the slot handled by case 9 (BarGraph in its
            // delegate names) held one type's name and another type's Type, the descriptor would
            // pair them without complaint.
            string typeName = _typeNameTable[typeIndex];
            // Read before the switch for every index, including those whose case ignores nothing.
            // Both XamlUserType and XamlSystemBaseType constructors take this Type, so each
            // descriptor carries the runtime type of its slot.
            global::System.Type type = _typeTable[typeIndex];

            // Cases run from 0 to 189 without a gap, and the integer is the only link between a
            // case and its table rows. Inserting a type in the middle shifts every later index, so
            // every later case label and every N in the later delegate names must move with it.
            switch (typeIndex)
            {
                case 0:
                    // BaseGraph derives from the framework UserControl and is itself the base
                    // named by cases 9, 72 and 82 (BarGraph, LineGraph, SinglePointGraph). Those
                    // derived entries don't repeat names such as Tolerance or SegmentStroke. Each
                    // lists only members beyond this set, for example Bars at case 9 and YPoints
                    // at cases 72 and 82.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    // BaseGraph is given an Activator, whereas BaseControlPanel at case 18, the
                    // other shared base here, gets none. The delegate names carry the case index,
                    // so Activate_0_ belongs to this slot alone. The same number appears in
                    // StaticInitializer_0_ on the next line.
                    userType.Activator = Activate_0_BaseGraph;
                    // Every XamlUserType built in this switch is given a StaticInitializer,
                    // including interfaces, enums, structs and stubs. The system-only entries
                    // built with XamlSystemBaseType get none.
                    userType.StaticInitializer = StaticInitializer_0_BaseGraph;
                    // Member names are plain strings, so nothing here checks them against the
                    // control's properties. Renaming a property such as SegmentXCount on the
                    // control needs the same change here for the descriptor to keep naming it.
                    userType.AddMemberName("SegmentStroke");
                    userType.AddMemberName("SegmentStrokeThickness");
                    userType.AddMemberName("SegmentXCount");
                    userType.AddMemberName("SegmentXPositions");
                    userType.AddMemberName("SegmentYCount");
                    userType.AddMemberName("SegmentYPositions");
                    userType.AddMemberName("ValueAtCurrentMousePosition");
                    userType.AddMemberName("ToolTipPointX");
                    userType.AddMemberName("ToolTipPointY");
                    userType.AddMemberName("Tolerance");
                    // Marks the entry as local. Framework entries in this switch, such as
                    // NumberBox at case 61 or Expander at case 147, don't get this flag, while the
                    // app's own controls such as BaseGraph do.
                    userType.SetIsLocalType();
                    // Every XamlUserType case ends by copying userType into baseType. Without this
                    // line the case would fall through to the return with baseType still null, and
                    // a valid index would yield no descriptor.
                    baseType = userType;
                    break;

                case 1:
                    // Slots like this one get a XamlSystemBaseType built only from the table name
                    // and Type. It has no provider reference, no base, no members, no delegates
                    // and no flags. The same two-argument construction recurs for each system slot
                    // down to case 187.
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 2:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 3:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 4:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 5:
                    // The base is written in arity-suffixed generic form: ReadOnlyCollection`1,
                    // then the type argument in angle brackets. GetXamlTypeByName receives that
                    // exact string. Double is the short spelling of the element type here, and it
                    // is the same spelling SetBoxedType uses at case 48.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ReadOnlyCollection`1<Double>"));
                    userType.StaticInitializer = StaticInitializer_5_ReadOnlyObservableCollection;
                    // Entries with a CollectionAdd are cases 5, 6, 10, 33, 40, 46, 54, 55, 56, 164
                    // and 189. Case 16 is the one that sets DictionaryAdd instead. Each adder's
                    // delegate name carries the same N as its case.
                    userType.CollectionAdd = VectorAdd_5_ReadOnlyObservableCollection;
                    // No entry flagged as a return-type stub in this switch is given an Activator.
                    // That holds for this collection and for the interfaces, boxed values and
                    // template-settings entries that share the flag.
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 6:
                    // Closes the chain that case 5 starts: ReadOnlyObservableCollection names
                    // ReadOnlyCollection`1<Double>, and this entry names Object. The entry has an
                    // adder but no Activator and no stub flag, unlike case 5.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.StaticInitializer = StaticInitializer_6_ReadOnlyCollection;
                    userType.CollectionAdd = VectorAdd_6_ReadOnlyCollection;
                    baseType = userType;
                    break;

                case 7:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 8:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 9:
                    // The string ZALSAREL.App.Controls.BaseGraph ties this entry to case 0 and
                    // must match the name GetXamlTypeByName expects. The lookup is a constructor
                    // argument, so it runs before BarGraph's Activator, initializer or members are
                    // set. Requesting BarGraph therefore asks for BaseGraph first.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Controls.BaseGraph"));
                    userType.Activator = Activate_9_BarGraph;
                    userType.StaticInitializer = StaticInitializer_9_BarGraph;
                    // These three names are the members BarGraph adds beyond BaseGraph's list. A
                    // property moved between the two controls has to move between the two lists as
                    // well.
                    userType.AddMemberName("DefaultBrush");
                    userType.AddMemberName("Bars");
                    userType.AddMemberName("ValueStrings");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 10:
                    // Passing null as the base, marked inline, is how the interface-named entries
                    // end their chain. These are cases 10, 16, 57, 63, 75, 101, 106, 131, 155, 164
                    // and 189. Every one of them is also flagged as a return-type stub.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, null); /* no base type */
                    userType.StaticInitializer = StaticInitializer_10_ICollection;
                    userType.CollectionAdd = VectorAdd_10_ICollection;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 11:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    // BarData derives from Object and lists four members, but it has no Activator.
                    // It is still marked local like the app's controls.
                    userType.StaticInitializer = StaticInitializer_11_BarData;
                    userType.AddMemberName("Height");
                    userType.AddMemberName("Width");
                    userType.AddMemberName("Color");
                    userType.AddMemberName("Indicator");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 12:
                    // A boxed-value entry has three parts: base System.ValueType, a SetBoxedType
                    // naming the inner type, and BoxInstance bound to BoxType<T>. The string and
                    // the type argument must name the same type, as GpuLimitIndicator does here.
                    // The pattern recurs at case 48 (Double with double), 73 (Color), 132 (Int32
                    // with int), 133 (Thickness) and 135 (AppLanguage).
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    userType.SetBoxedType(GetXamlTypeByName("ZALSAREL.PerformanceMetrics.GpuLimitIndicator"));
                    // BoxType<T> is a generic method group converted to the BoxInstance delegate,
                    // and it is taken from userType itself. The resulting delegate is therefore
                    // bound to this descriptor instance rather than to any other entry.
                    userType.BoxInstance = userType.BoxType<global::ZALSAREL.PerformanceMetrics.GpuLimitIndicator>;
                    userType.StaticInitializer = StaticInitializer_12_Nullable;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 13:
                    // The entry whose initializer is named ValueType derives from Object. Struct
                    // and boxed entries such as CornerRadius (29), Thickness (85) and the nullable
                    // entries name System.ValueType as their base.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.StaticInitializer = StaticInitializer_13_ValueType;
                    baseType = userType;
                    break;

                case 14:
                    // Enum entries name System.Enum as base, and case 15 describes that type in
                    // turn on top of System.ValueType. The chain runs enum, Enum, ValueType,
                    // Object.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_14_GpuLimitIndicator;
                    // Each string matches the name of the constant it is paired with, and every
                    // enum entry in this switch keeps that pairing. A constant renamed or added in
                    // GpuLimitIndicator needs its AddEnumValue line changed or added here.
                    userType.AddEnumValue("None", global::ZALSAREL.PerformanceMetrics.GpuLimitIndicator.None);
                    userType.AddEnumValue("PowerLimited", global::ZALSAREL.PerformanceMetrics.GpuLimitIndicator.PowerLimited);
                    userType.AddEnumValue("ThermalLimited", global::ZALSAREL.PerformanceMetrics.GpuLimitIndicator.ThermalLimited);
                    baseType = userType;
                    break;

                case 15:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    // Described as a value type, so the enum chain passes through it on its way to
                    // Object. It has no members, Activator or flags.
                    userType.StaticInitializer = StaticInitializer_15_Enum;
                    baseType = userType;
                    break;

                case 16:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, null); /* no base type */
                    // The only entry given a DictionaryAdd instead of a CollectionAdd. Its base is
                    // null like the other interface-named entries, and MapAdd_16_ follows the same
                    // N-matches-case naming.
                    userType.StaticInitializer = StaticInitializer_16_IDictionary;
                    userType.DictionaryAdd = MapAdd_16_IDictionary;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 17:
                    // EllipsisTextBlock is a UserControl-derived local control with an Activator
                    // and a single member, Text. The Text names on cases 61, 76 and 185 are
                    // separate registrations on their own entries.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_17_EllipsisTextBlock;
                    userType.StaticInitializer = StaticInitializer_17_EllipsisTextBlock;
                    userType.AddMemberName("Text");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 18:
                    // BaseControlPanel has members but no Activator. GenericPanel (25) and
                    // TextValuePanel (83) name it as their base and get Activators of their own.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType.StaticInitializer = StaticInitializer_18_BaseControlPanel;
                    // These three names live on the shared panel base, and neither derived panel
                    // repeats them. A member that belongs to both panels therefore belongs in this
                    // list rather than in both derived lists.
                    userType.AddMemberName("ImageSource");
                    userType.AddMemberName("Label");
                    userType.AddMemberName("Description");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 19:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 20:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    // Converters at cases 20, 21, 116, 117, 120, 121, 126 and 129 derive straight
                    // from Object and carry an Activator. Those at 58, 118, 122, 124 and 127
                    // instead name a generic ValueConverter`2 base, which gets an entry of its own
                    // right after them.
                    userType.Activator = Activate_20_ImageTypeToVisibilityConverter;
                    userType.StaticInitializer = StaticInitializer_20_ImageTypeToVisibilityConverter;
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 21:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    // Same shape as case 20: Object base, Activator, initializer and local flag,
                    // with no members.
                    userType.Activator = Activate_21_StringToVisibilityConverter;
                    userType.StaticInitializer = StaticInitializer_21_StringToVisibilityConverter;
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 22:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    // QuestionMarkToolTip registers its three members here. ResourceTheme at case
                    // 130 lists the QuestionMarkToolTip colors separately, on its own entry.
                    userType.Activator = Activate_22_QuestionMarkToolTip;
                    userType.StaticInitializer = StaticInitializer_22_QuestionMarkToolTip;
                    userType.AddMemberName("ToolTipText");
                    userType.AddMemberName("PathData");
                    userType.AddMemberName("FlowDirectionForCurrentLanguage");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 23:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 24:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 25:
                    // GenericPanel names BaseControlPanel from case 18 as its base, so looking it
                    // up also involves that base's entry and its Label, Description and
                    // ImageSource members.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Controls.BaseControlPanel"));
                    userType.Activator = Activate_25_GenericPanel;
                    userType.StaticInitializer = StaticInitializer_25_GenericPanel;
                    // The content property is written as the declaring type's full name, a dot and
                    // the member name. Content is also in the member list below, so this entry
                    // describes the member that the content property string names.
                    userType.SetContentPropertyName("ZALSAREL.App.Controls.GenericPanel.Content");
                    userType.AddMemberName("Content");
                    userType.AddMemberName("ContentToolTipText");
                    userType.AddMemberName("AdditionalLabelContent");
                    userType.AddMemberName("AdditionalValueContent");
                    userType.AddMemberName("AdditionalValueTabStop");
                    // Several names here, such as ScalingFactor, PanelCornerRadius, IconFill and
                    // ToolTipText, also appear in TextValuePanel's list at case 83. Each entry
                    // registers them separately, so a change to one panel's properties has to
                    // touch only that panel's list.
                    userType.AddMemberName("ContentTemplate");
                    userType.AddMemberName("ContentTemplateSelector");
                    userType.AddMemberName("PanelCornerRadius");
                    userType.AddMemberName("IsContentScalingSuppressed");
                    userType.AddMemberName("IconFill");
                    userType.AddMemberName("InnerGridStyle");
                    userType.AddMemberName("IconPathData");
                    userType.AddMemberName("ScalingFactor");
                    userType.AddMemberName("IsVerticalLayout");
                    userType.AddMemberName("EmptyGeometry");
                    userType.AddMemberName("ImagePathIconType");
                    userType.AddMemberName("ToolTipText");
                    userType.AddMemberName("IsContentEnabled");
                    userType.AddMemberName("IsLabelTabStop");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 26:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 27:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 28:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 29:
                    // A struct entry based on System.ValueType. It has member names (the four
                    // corners) but no Activator. Thickness at 85 and GridLength at 114 follow the
                    // same shape.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    userType.StaticInitializer = StaticInitializer_29_CornerRadius;
                    userType.AddMemberName("TopLeft");
                    userType.AddMemberName("TopRight");
                    userType.AddMemberName("BottomRight");
                    userType.AddMemberName("BottomLeft");
                    baseType = userType;
                    break;

                case 30:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 31:
                    // ImageType is an app enum, and every string matches its constant from None
                    // through Icon32OverlayAppearance. Adding a constant to ImageType needs a
                    // matching AddEnumValue line here for the descriptor to list it.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_31_ImageType;
                    userType.AddEnumValue("None", global::ZALSAREL.App.Dictionaries.ImageType.None);
                    userType.AddEnumValue("Icon16ColoredAlert", global::ZALSAREL.App.Dictionaries.ImageType.Icon16ColoredAlert);
                    userType.AddEnumValue("Icon16TrashCan", global::ZALSAREL.App.Dictionaries.ImageType.Icon16TrashCan);
                    userType.AddEnumValue("Icon20Processing", global::ZALSAREL.App.Dictionaries.ImageType.Icon20Processing);
                    userType.AddEnumValue("Icon24ColoredSuccess", global::ZALSAREL.App.Dictionaries.ImageType.Icon24ColoredSuccess);
                    userType.AddEnumValue("Icon32AdaptiveBrightness", global::ZALSAREL.App.Dictionaries.ImageType.Icon32AdaptiveBrightness);
                    userType.AddEnumValue("Icon32AdaptiveTessellation", global::ZALSAREL.App.Dictionaries.ImageType.Icon32AdaptiveTessellation);
                    userType.AddEnumValue("Icon32AnisotropicFiltering", global::ZALSAREL.App.Dictionaries.ImageType.Icon32AnisotropicFiltering);
                    userType.AddEnumValue("Icon32Audio", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Audio);
                    userType.AddEnumValue("Icon32BezelCorrection", global::ZALSAREL.App.Dictionaries.ImageType.Icon32BezelCorrection);
                    userType.AddEnumValue("Icon32Brightness", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Brightness);
                    userType.AddEnumValue("Icon32Bug", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Bug);
                    userType.AddEnumValue("Icon32Camera", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Camera);
                    userType.AddEnumValue("Icon32ColorDepth", global::ZALSAREL.App.Dictionaries.ImageType.Icon32ColorDepth);
                    userType.AddEnumValue("Icon32ColorMix", global::ZALSAREL.App.Dictionaries.ImageType.Icon32ColorMix);
                    userType.AddEnumValue("Icon32CombinedDisplay", global::ZALSAREL.App.Dictionaries.ImageType.Icon32CombinedDisplay);
                    userType.AddEnumValue("Icon32Compress", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Compress);
                    userType.AddEnumValue("Icon32Optimization", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Optimization);
                    userType.AddEnumValue("Icon32Contrast", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Contrast);
                    userType.AddEnumValue("Icon32Cursor", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Cursor);
                    userType.AddEnumValue("Icon32DisplayAudio", global::ZALSAREL.App.Dictionaries.ImageType.Icon32DisplayAudio);
                    userType.AddEnumValue("Icon32DisplayPowerSaving", global::ZALSAREL.App.Dictionaries.ImageType.Icon32DisplayPowerSaving);
                    userType.AddEnumValue("Icon32DisplayRefresh", global::ZALSAREL.App.Dictionaries.ImageType.Icon32DisplayRefresh);
                    userType.AddEnumValue("Icon32EnduranceGaming", global::ZALSAREL.App.Dictionaries.ImageType.Icon32EnduranceGaming);
                    userType.AddEnumValue("Icon32Fan", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Fan);
                    userType.AddEnumValue("Icon32FlipContent", global::ZALSAREL.App.Dictionaries.ImageType.Icon32FlipContent);
                    userType.AddEnumValue("Icon32FpsLimiter", global::ZALSAREL.App.Dictionaries.ImageType.Icon32FpsLimiter);
                    userType.AddEnumValue("Icon32FrameGeneration", global::ZALSAREL.App.Dictionaries.ImageType.Icon32FrameGeneration);
                    userType.AddEnumValue("Icon32XessFrameGen", global::ZALSAREL.App.Dictionaries.ImageType.Icon32XessFrameGen);
                    userType.AddEnumValue("Icon32Hand", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Hand);
                    userType.AddEnumValue("Icon32Hdr10plus", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Hdr10plus);
                    userType.AddEnumValue("Icon32Highlight", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Highlight);
                    userType.AddEnumValue("Icon32Hue", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Hue);
                    userType.AddEnumValue("Icon32Igs", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Igs);
                    userType.AddEnumValue("Icon32Info", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Info);
                    userType.AddEnumValue("Icon32LagReduction", global::ZALSAREL.App.Dictionaries.ImageType.Icon32LagReduction);
                    userType.AddEnumValue("Icon32Microphone", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Microphone);
                    userType.AddEnumValue("Icon32Monitor", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Monitor);
                    userType.AddEnumValue("Icon32Noise", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Noise);
                    userType.AddEnumValue("Icon32PixelFormat", global::ZALSAREL.App.Dictionaries.ImageType.Icon32PixelFormat);
                    userType.AddEnumValue("Icon32Placeholder", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Placeholder);
                    userType.AddEnumValue("Icon32PrecompiledShaders", global::ZALSAREL.App.Dictionaries.ImageType.Icon32PrecompiledShaders);
                    userType.AddEnumValue("Icon32Processor", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Processor);
                    userType.AddEnumValue("Icon32Profile", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Profile);
                    userType.AddEnumValue("Icon32QuantizationRange", global::ZALSAREL.App.Dictionaries.ImageType.Icon32QuantizationRange);
                    userType.AddEnumValue("Icon32Ram", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Ram);
                    userType.AddEnumValue("Icon32RamCheck", global::ZALSAREL.App.Dictionaries.ImageType.Icon32RamCheck);
                    userType.AddEnumValue("Icon32Record", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Record);
                    userType.AddEnumValue("Icon32Refresh", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Refresh);
                    userType.AddEnumValue("Icon32Replay", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Replay);
                    userType.AddEnumValue("Icon32Resize", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Resize);
                    userType.AddEnumValue("Icon32Saturation", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Saturation);
                    userType.AddEnumValue("Icon32Scale", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Scale);
                    userType.AddEnumValue("Icon32ScalingMode", global::ZALSAREL.App.Dictionaries.ImageType.Icon32ScalingMode);
                    userType.AddEnumValue("Icon32ScreenTime", global::ZALSAREL.App.Dictionaries.ImageType.Icon32ScreenTime);
                    userType.AddEnumValue("Icon32Sharpen", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Sharpen);
                    userType.AddEnumValue("Icon32TextContent", global::ZALSAREL.App.Dictionaries.ImageType.Icon32TextContent);
                    userType.AddEnumValue("Icon32Toggles", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Toggles);
                    userType.AddEnumValue("Icon32UserBasedRefreshRate", global::ZALSAREL.App.Dictionaries.ImageType.Icon32UserBasedRefreshRate);
                    userType.AddEnumValue("Icon32VideoFilm", global::ZALSAREL.App.Dictionaries.ImageType.Icon32VideoFilm);
                    userType.AddEnumValue("Icon32VideoProfile", global::ZALSAREL.App.Dictionaries.ImageType.Icon32VideoProfile);
                    userType.AddEnumValue("Icon32Vsr", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Vsr);
                    userType.AddEnumValue("Icon32Vsync", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Vsync);
                    userType.AddEnumValue("Icon32Overlay", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Overlay);
                    userType.AddEnumValue("Icon32OverlayStyle", global::ZALSAREL.App.Dictionaries.ImageType.Icon32OverlayStyle);
                    userType.AddEnumValue("Icon32OverlayAppearance", global::ZALSAREL.App.Dictionaries.ImageType.Icon32OverlayAppearance);
                    // ImageType is marked local. GpuLimitIndicator at case 14 and AppLanguage at
                    // case 136 are app enums too, but neither gets this flag.
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 32:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    // Interaction has an Object base and a single member, Behaviors, with no
                    // Activator and no local flag.
                    userType.StaticInitializer = StaticInitializer_32_Interaction;
                    userType.AddMemberName("Behaviors");
                    baseType = userType;
                    break;

                case 33:
                    // BehaviorCollection names the framework DependencyObjectCollection as its
                    // base, and it carries both an adder and the stub flag. ActionCollection at
                    // case 40 is built the same way.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObjectCollection"));
                    userType.StaticInitializer = StaticInitializer_33_BehaviorCollection;
                    userType.CollectionAdd = VectorAdd_33_BehaviorCollection;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 34:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 35:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 36:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 37:
                    // EventTriggerBehavior names Trigger (case 38) as its base and has an
                    // Activator. The Trigger entry in turn names Behavior (case 39), which sits on
                    // DependencyObject.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.Xaml.Interactivity.Trigger"));
                    userType.Activator = Activate_37_EventTriggerBehavior;
                    userType.StaticInitializer = StaticInitializer_37_EventTriggerBehavior;
                    // The content property names Trigger.Actions, the declaring type, even though
                    // this entry is EventTriggerBehavior. The Actions member itself is listed on
                    // the Trigger entry at case 38, not here.
                    userType.SetContentPropertyName("Microsoft.Xaml.Interactivity.Trigger.Actions");
                    userType.AddMemberName("EventName");
                    userType.AddMemberName("SourceObject");
                    baseType = userType;
                    break;

                case 38:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior"));
                    // Trigger has no Activator, so of this chain only EventTriggerBehavior at case
                    // 37 carries one.
                    userType.StaticInitializer = StaticInitializer_38_Trigger;
                    // Same string as at case 37. Here it names a member, Actions, that this
                    // entry's own list registers right below.
                    userType.SetContentPropertyName("Microsoft.Xaml.Interactivity.Trigger.Actions");
                    userType.AddMemberName("Actions");
                    baseType = userType;
                    break;

                case 39:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    // Behavior has no Activator and a single member, AssociatedObject. Its base is
                    // the framework DependencyObject named by string.
                    userType.StaticInitializer = StaticInitializer_39_Behavior;
                    userType.AddMemberName("AssociatedObject");
                    baseType = userType;
                    break;

                case 40:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObjectCollection"));
                    // Same shape as case 33: DependencyObjectCollection base, an adder, the stub
                    // flag and no Activator.
                    userType.StaticInitializer = StaticInitializer_40_ActionCollection;
                    userType.CollectionAdd = VectorAdd_40_ActionCollection;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 41:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    // ControlStoryboardAction derives directly from DependencyObject and has an
                    // Activator. Its ControlStoryboardOption member relates to the enum entry at
                    // case 42 that follows.
                    userType.Activator = Activate_41_ControlStoryboardAction;
                    userType.StaticInitializer = StaticInitializer_41_ControlStoryboardAction;
                    userType.AddMemberName("ControlStoryboardOption");
                    userType.AddMemberName("Storyboard");
                    baseType = userType;
                    break;

                case 42:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_42_ControlStoryboardOption;
                    // Six option constants are registered in this order, each string matching its
                    // constant. The order of AddEnumValue lines has no bearing on the constants'
                    // numeric values.
                    userType.AddEnumValue("Play", global::Microsoft.Xaml.Interactivity.ControlStoryboardOption.Play);
                    userType.AddEnumValue("Stop", global::Microsoft.Xaml.Interactivity.ControlStoryboardOption.Stop);
                    userType.AddEnumValue("TogglePlayPause", global::Microsoft.Xaml.Interactivity.ControlStoryboardOption.TogglePlayPause);
                    userType.AddEnumValue("Pause", global::Microsoft.Xaml.Interactivity.ControlStoryboardOption.Pause);
                    userType.AddEnumValue("Resume", global::Microsoft.Xaml.Interactivity.ControlStoryboardOption.Resume);
                    userType.AddEnumValue("SkipToFill", global::Microsoft.Xaml.Interactivity.ControlStoryboardOption.SkipToFill);
                    baseType = userType;
                    break;

                case 43:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 44:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    // HotkeyButton is a UserControl-derived local control with an Activator and
                    // one member, Label. The Label on BaseControlPanel at case 18 is a separate
                    // registration.
                    userType.Activator = Activate_44_HotkeyButton;
                    userType.StaticInitializer = StaticInitializer_44_HotkeyButton;
                    userType.AddMemberName("Label");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 45:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    // InteractiveGraph has the longest member list among the controls here, 21
                    // names from GraphControlPoints to BottomRightLabel. Its control points are
                    // described by case 47, and the point data type by case 50.
                    userType.Activator = Activate_45_InteractiveGraph;
                    userType.StaticInitializer = StaticInitializer_45_InteractiveGraph;
                    userType.AddMemberName("GraphControlPoints");
                    userType.AddMemberName("XScale");
                    userType.AddMemberName("YScale");
                    userType.AddMemberName("CurrentMousePosition");
                    userType.AddMemberName("ShouldLastPointConstrainedToZeroRpmLine");
                    userType.AddMemberName("ShouldShowFirstAndLastExtensionLines");
                    userType.AddMemberName("IsMouseOnCanvas");
                    userType.AddMemberName("ShouldSnapFirstAndLastPoint");
                    // GraphControlPoints and GraphControlPointsData are distinct strings. Each
                    // must match its own property exactly, or the descriptor names a member the
                    // control does not have.
                    userType.AddMemberName("GraphControlPointsData");
                    userType.AddMemberName("RoundingZoneTopPosition");
                    userType.AddMemberName("RoundingZoneText");
                    userType.AddMemberName("MinPoint");
                    userType.AddMemberName("MaxPoint");
                    userType.AddMemberName("XAxisLabel");
                    userType.AddMemberName("YAxisLabel");
                    userType.AddMemberName("XUnits");
                    userType.AddMemberName("YUnits");
                    userType.AddMemberName("IsMonotonic");
                    userType.AddMemberName("TopLeftLabel");
                    userType.AddMemberName("BottomLeftLabel");
                    userType.AddMemberName("BottomRightLabel");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 46:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    // Another ReadOnlyCollection-named entry with an Object base, an adder and the
                    // stub flag. Unlike case 6, it is flagged as a return-type stub.
                    userType.StaticInitializer = StaticInitializer_46_ReadOnlyCollection;
                    userType.CollectionAdd = VectorAdd_46_ReadOnlyCollection;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 47:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    // InteractiveGraphControlPoint is a UserControl-derived local control with 13
                    // members but no Activator.
                    userType.StaticInitializer = StaticInitializer_47_InteractiveGraphControlPoint;
                    userType.AddMemberName("CanvasLeftMax");
                    userType.AddMemberName("CanvasLeftMin");
                    userType.AddMemberName("CanvasTopMax");
                    userType.AddMemberName("CanvasTopMin");
                    userType.AddMemberName("IsXAxisEditable");
                    userType.AddMemberName("IsYAxisEditable");
                    userType.AddMemberName("XAxisLabel");
                    userType.AddMemberName("YAxisLabel");
                    userType.AddMemberName("XAxisUnit");
                    userType.AddMemberName("YAxisUnit");
                    // XAxisDoubleFormatter and YAxisDoubleFormatter appear next to the
                    // DoubleFormatter entry at case 49, which is flagged both as a stub and as
                    // local.
                    userType.AddMemberName("XAxisDoubleFormatter");
                    userType.AddMemberName("YAxisDoubleFormatter");
                    userType.AddMemberName("GraphPoint");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 48:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    // Double is the short name used for the boxed inner type. It is the same
                    // spelling used inside the generic base names at cases 5 and 58, so all three
                    // lookups go through one string.
                    userType.SetBoxedType(GetXamlTypeByName("Double"));
                    userType.BoxInstance = userType.BoxType<double>;
                    userType.StaticInitializer = StaticInitializer_48_Nullable;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 49:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    // DoubleFormatter and ITheme at case 131 are the two entries here flagged both
                    // as a return-type stub and as local.
                    userType.StaticInitializer = StaticInitializer_49_DoubleFormatter;
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 50:
                    // GraphControlPoint derives from ZALSAREL.Notifier, which chains to
                    // ObservableValidator and then ObservableObject (indexes 51 to 53). Their
                    // members, such as IsDisposed and HasErrors, come from those entries.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.Notifier"));
                    // GraphControlPoint itself has no Activator, while its immediate base,
                    // Notifier at case 51, does.
                    userType.StaticInitializer = StaticInitializer_50_GraphControlPoint;
                    userType.AddMemberName("GraphX");
                    userType.AddMemberName("GraphY");
                    userType.AddMemberName("ErrorMessage");
                    userType.AddMemberName("AlertMessage");
                    userType.AddMemberName("CurrentPopUpMessage");
                    userType.AddMemberName("ErrorIconSource");
                    userType.AddMemberName("ErrorsList");
                    userType.AddMemberName("OverflowValueX");
                    userType.AddMemberName("OverflowValueY");
                    userType.AddMemberName("XAxisSmallChange");
                    userType.AddMemberName("YAxisSmallChange");
                    userType.AddMemberName("PrecisionX");
                    userType.AddMemberName("PrecisionY");
                    // TooltipText here uses a lowercase t, while other entries register
                    // ToolTipText. The strings are distinct, so each must match the casing of its
                    // own property.
                    userType.AddMemberName("TooltipText");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 51:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableValidator"));
                    // Notifier's Activator is the only one on this chain; ObservableValidator at
                    // 52 and ObservableObject at 53 get none. ResourceTheme at case 130 also names
                    // Notifier as its base.
                    userType.Activator = Activate_51_Notifier;
                    userType.StaticInitializer = StaticInitializer_51_Notifier;
                    userType.AddMemberName("IsDisposed");
                    baseType = userType;
                    break;

                case 52:
                    // ObservableValidator names ObservableObject as its base and has no Activator
                    // and no local flag.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableObject"));
                    userType.StaticInitializer = StaticInitializer_52_ObservableValidator;
                    userType.AddMemberName("HasErrors");
                    baseType = userType;
                    break;

                case 53:
                    // Closes the chain at Object with no member names and no flags.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.StaticInitializer = StaticInitializer_53_ObservableObject;
                    baseType = userType;
                    break;

                case 54:
                    // The generic argument inside this base name is written as a full
                    // namespace-qualified name. The Double arguments elsewhere use a short form,
                    // so whatever string is used must be spelled exactly the way GetXamlTypeByName
                    // matches it.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<ZALSAREL.App.Controls.GraphControlPoint>"));
                    userType.StaticInitializer = StaticInitializer_54_ObservableElementPropertyCollection;
                    userType.CollectionAdd = VectorAdd_54_ObservableElementPropertyCollection;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 55:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<ZALSAREL.App.Controls.GraphControlPoint>"));
                    // ObservableCollection has both an Activator and an adder, and it names
                    // Collection`1 over the same element type. That base, case 56, also has both
                    // delegates and closes at Object.
                    userType.Activator = Activate_55_ObservableCollection;
                    userType.StaticInitializer = StaticInitializer_55_ObservableCollection;
                    userType.CollectionAdd = VectorAdd_55_ObservableCollection;
                    baseType = userType;
                    break;

                case 56:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.Activator = Activate_56_Collection;
                    userType.StaticInitializer = StaticInitializer_56_Collection;
                    userType.CollectionAdd = VectorAdd_56_Collection;
                    baseType = userType;
                    break;

                case 57:
                    // IEnumerable has no adder. Only the list- and dictionary-shaped interface
                    // entries (10, 16, 164, 189) are given one.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, null); /* no base type */
                    userType.StaticInitializer = StaticInitializer_57_IEnumerable;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 58:
                    // The base name nests one generic inside another: Nullable`1<Double> is the
                    // first argument of ValueConverter`2, and Double is the second. The following
                    // entry, case 59, describes that generic base with an Object base and no
                    // Activator.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Converters.ValueConverter`2<System.Nullable`1<Double>, Double>"));
                    userType.Activator = Activate_58_NullableDoubleToDoubleConverter;
                    userType.StaticInitializer = StaticInitializer_58_NullableDoubleToDoubleConverter;
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 59:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    // The generic ValueConverter entries at cases 59, 119, 123, 125 and 128 all
                    // have an Object base and no Activator. Each sits right after the converter
                    // that names it.
                    userType.StaticInitializer = StaticInitializer_59_ValueConverter;
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 60:
                    // SafeNumberBox derives from NumberBox, so looking it up involves case 61's
                    // framework entry. Its own list adds only MaxDigits, OverflowValue and
                    // AdditionalConstraints.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox"));
                    userType.Activator = Activate_60_SafeNumberBox;
                    userType.StaticInitializer = StaticInitializer_60_SafeNumberBox;
                    userType.AddMemberName("MaxDigits");
                    userType.AddMemberName("OverflowValue");
                    userType.AddMemberName("AdditionalConstraints");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 61:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    // NumberBox is a framework control with its own Activator and a long member
                    // list. It is not marked local, matching the other framework entries here.
                    userType.Activator = Activate_61_NumberBox;
                    userType.StaticInitializer = StaticInitializer_61_NumberBox;
                    userType.AddMemberName("LargeChange");
                    // NumberFormatter relates to the INumberFormatter2 entry at case 63, an
                    // interface stub with a null base. SpinButtonPlacementMode and ValidationMode
                    // correspond to the enum entries at 64 and 71.
                    userType.AddMemberName("NumberFormatter");
                    userType.AddMemberName("SpinButtonPlacementMode");
                    userType.AddMemberName("AcceptsExpression");
                    userType.AddMemberName("Description");
                    userType.AddMemberName("Header");
                    userType.AddMemberName("HeaderTemplate");
                    userType.AddMemberName("IsWrapEnabled");
                    userType.AddMemberName("Maximum");
                    userType.AddMemberName("Minimum");
                    userType.AddMemberName("PlaceholderText");
                    userType.AddMemberName("PreventKeyboardDisplayOnProgrammaticFocus");
                    userType.AddMemberName("SelectionFlyout");
                    userType.AddMemberName("SelectionHighlightColor");
                    userType.AddMemberName("SmallChange");
                    userType.AddMemberName("Text");
                    userType.AddMemberName("TextReadingOrder");
                    userType.AddMemberName("ValidationMode");
                    userType.AddMemberName("Value");
                    baseType = userType;
                    break;

                case 62:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 63:
                    // Interface-named entry with a null base and the stub flag. It has no adder
                    // and no members.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, null); /* no base type */
                    userType.StaticInitializer = StaticInitializer_63_INumberFormatter2;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 64:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_64_NumberBoxSpinButtonPlacementMode;
                    // The three placement constants are registered by name. Markup text must match
                    // one of these strings exactly for it to map to a value.
                    userType.AddEnumValue("Hidden", global::Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode.Hidden);
                    userType.AddEnumValue("Compact", global::Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode.Compact);
                    userType.AddEnumValue("Inline", global::Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode.Inline);
                    baseType = userType;
                    break;

                case 65:
                    // Func names MulticastDelegate (case 66), which names Delegate (case 67),
                    // which names Object. None of the three has an Activator, and only Func is
                    // flagged as a stub.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.MulticastDelegate"));
                    userType.StaticInitializer = StaticInitializer_65_Func;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 66:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Delegate"));
                    userType.StaticInitializer = StaticInitializer_66_MulticastDelegate;
                    baseType = userType;
                    break;

                case 67:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.StaticInitializer = StaticInitializer_67_Delegate;
                    baseType = userType;
                    break;

                case 68:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 69:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 70:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 71:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_71_NumberBoxValidationMode;
                    // Two constants are registered here. ValidationMode on NumberBox at case 61
                    // relates to this enum entry.
                    userType.AddEnumValue("InvalidInputOverwritten", global::Microsoft.UI.Xaml.Controls.NumberBoxValidationMode.InvalidInputOverwritten);
                    userType.AddEnumValue("Disabled", global::Microsoft.UI.Xaml.Controls.NumberBoxValidationMode.Disabled);
                    baseType = userType;
                    break;

                case 72:
                    // LineGraph derives from BaseGraph and lists seven members of its own.
                    // YPoints, MaxValue, MinValue and Multiplier also appear on SinglePointGraph
                    // at case 82, each registered on its own entry.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Controls.BaseGraph"));
                    userType.Activator = Activate_72_LineGraph;
                    userType.StaticInitializer = StaticInitializer_72_LineGraph;
                    userType.AddMemberName("StrokeColor");
                    userType.AddMemberName("StrokeThickness");
                    userType.AddMemberName("GraphCornerRadius");
                    userType.AddMemberName("YPoints");
                    userType.AddMemberName("MaxValue");
                    userType.AddMemberName("MinValue");
                    userType.AddMemberName("Multiplier");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 73:
                    // Nullable Color follows the boxed-value pattern, with SetBoxedType and
                    // BoxType<T> both naming Windows.UI.Color. The plain Color struct entry is
                    // case 74.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    userType.SetBoxedType(GetXamlTypeByName("Windows.UI.Color"));
                    userType.BoxInstance = userType.BoxType<global::Windows.UI.Color>;
                    userType.StaticInitializer = StaticInitializer_73_Nullable;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 74:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    // Color is a ValueType-based entry with no member names. CornerRadius at 29
                    // and Thickness at 85 list theirs.
                    userType.StaticInitializer = StaticInitializer_74_Color;
                    baseType = userType;
                    break;

                case 75:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, null); /* no base type */
                    // IReadOnlyList has a null base and the stub flag, and like IEnumerable at 57
                    // it has no adder.
                    userType.StaticInitializer = StaticInitializer_75_IReadOnlyList;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 76:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    // OutlinedTextBlock registers Text, Stroke, StrokeThickness and two layout
                    // members. The same names on other entries, such as StrokeThickness on
                    // LineGraph, are separate strings on separate descriptors.
                    userType.Activator = Activate_76_OutlinedTextBlock;
                    userType.StaticInitializer = StaticInitializer_76_OutlinedTextBlock;
                    userType.AddMemberName("Text");
                    userType.AddMemberName("Stroke");
                    userType.AddMemberName("StrokeThickness");
                    userType.AddMemberName("TextAlignment");
                    userType.AddMemberName("TextWrapping");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 77:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 78:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 79:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    // PageHeader lists content slots paired with span members, for example
                    // BottomLeftContent with BottomLeftColumnSpan and BottomLeftRowSpan. The
                    // Nullable Int32 entry at 132 is the one boxed-int description here.
                    userType.Activator = Activate_79_PageHeader;
                    userType.StaticInitializer = StaticInitializer_79_PageHeader;
                    userType.AddMemberName("TopLeftContent");
                    userType.AddMemberName("TopRightContent");
                    userType.AddMemberName("BottomLeftContent");
                    userType.AddMemberName("BottomLeftColumnSpan");
                    userType.AddMemberName("BottomLeftRowSpan");
                    userType.AddMemberName("BottomRightContent");
                    userType.AddMemberName("BottomRightColumnSpan");
                    userType.AddMemberName("BottomRightRowSpan");
                    userType.AddMemberName("MaxContentWidth");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 80:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    // RichToolTip has an Object base and a single FormattedText member, and is
                    // local but has no Activator. TextBlockTrimTooltip at 98 and ComboBoxHelper at
                    // 107 share this shape except for the local flag on 107.
                    userType.StaticInitializer = StaticInitializer_80_RichToolTip;
                    userType.AddMemberName("FormattedText");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 81:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    // ScrollablePageLayout has HeaderContent, FooterContent and PageContent.
                    // MaxContentWidth also appears on PageHeader at case 79, registered
                    // separately.
                    userType.Activator = Activate_81_ScrollablePageLayout;
                    userType.StaticInitializer = StaticInitializer_81_ScrollablePageLayout;
                    userType.AddMemberName("HeaderContent");
                    userType.AddMemberName("FooterContent");
                    userType.AddMemberName("PageContent");
                    userType.AddMemberName("ViewportWidth");
                    userType.AddMemberName("MaxContentWidth");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 82:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Controls.BaseGraph"));
                    // SinglePointGraph is the third entry that names BaseGraph as its base, after
                    // BarGraph at 9 and LineGraph at 72.
                    userType.Activator = Activate_82_SinglePointGraph;
                    userType.StaticInitializer = StaticInitializer_82_SinglePointGraph;
                    userType.AddMemberName("YPoints");
                    userType.AddMemberName("StrokeColor");
                    userType.AddMemberName("MaxValue");
                    userType.AddMemberName("MinValue");
                    userType.AddMemberName("Multiplier");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 83:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Controls.BaseControlPanel"));
                    // TextValuePanel is the second entry based on BaseControlPanel. Its Value*
                    // members are its own, and the shared names that also appear on GenericPanel
                    // are re-registered here.
                    userType.Activator = Activate_83_TextValuePanel;
                    userType.StaticInitializer = StaticInitializer_83_TextValuePanel;
                    userType.AddMemberName("ValueText");
                    userType.AddMemberName("ValueToolTip");
                    userType.AddMemberName("ValueMaxWidth");
                    userType.AddMemberName("ValueTextTrimming");
                    userType.AddMemberName("ValueTextWrapping");
                    userType.AddMemberName("ValueTextStyle");
                    userType.AddMemberName("ScalingFactor");
                    userType.AddMemberName("PanelCornerRadius");
                    userType.AddMemberName("IconFill");
                    userType.AddMemberName("InnerGridStyle");
                    userType.AddMemberName("ImagePathIconType");
                    userType.AddMemberName("IconPathData");
                    userType.AddMemberName("AdditionalLabelContent");
                    userType.AddMemberName("AdditionalValueContent");
                    userType.AddMemberName("AdditionalValueTabStop");
                    userType.AddMemberName("ToolTipText");
                    userType.AddMemberName("IsContentEnabled");
                    userType.AddMemberName("IsLabelTabStop");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 84:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 85:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    // Thickness lists Left, Top, Right and Bottom on a ValueType base. The
                    // Nullable Thickness entry at case 133 boxes this same type.
                    userType.StaticInitializer = StaticInitializer_85_Thickness;
                    userType.AddMemberName("Left");
                    userType.AddMemberName("Top");
                    userType.AddMemberName("Right");
                    userType.AddMemberName("Bottom");
                    baseType = userType;
                    break;

                case 86:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 87:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 88:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    // FontWeight is a ValueType-based entry with no members, like Color at case
                    // 74.
                    userType.StaticInitializer = StaticInitializer_88_FontWeight;
                    baseType = userType;
                    break;

                case 89:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    // BreadcrumbBarItem derives from ContentControl and has an Activator but no
                    // member names. BreadcrumbBar at case 91 derives from Control.
                    userType.Activator = Activate_89_BreadcrumbBarItem;
                    userType.StaticInitializer = StaticInitializer_89_BreadcrumbBarItem;
                    baseType = userType;
                    break;

                case 90:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 91:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userType.Activator = Activate_91_BreadcrumbBar;
                    userType.StaticInitializer = StaticInitializer_91_BreadcrumbBar;
                    userType.AddMemberName("ItemTemplate");
                    userType.AddMemberName("ItemsSource");
                    baseType = userType;
                    break;

                case 92:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.FrameworkElement"));
                    // ItemsRepeater derives from FrameworkElement and has an Activator. Its
                    // ItemsSourceView and ItemTransitionProvider members correspond to the stub
                    // entries at cases 95 and 94.
                    userType.Activator = Activate_92_ItemsRepeater;
                    userType.StaticInitializer = StaticInitializer_92_ItemsRepeater;
                    // Here the content property is ItemTemplate, qualified with ItemsRepeater's
                    // own full name, and ItemTemplate also appears in the member list below.
                    userType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemTemplate");
                    userType.AddMemberName("ItemTemplate");
                    userType.AddMemberName("Background");
                    userType.AddMemberName("HorizontalCacheLength");
                    userType.AddMemberName("ItemTransitionProvider");
                    userType.AddMemberName("ItemsSource");
                    userType.AddMemberName("ItemsSourceView");
                    userType.AddMemberName("Layout");
                    userType.AddMemberName("VerticalCacheLength");
                    baseType = userType;
                    break;

                case 93:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 94:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    // An Object-based stub with no members, no adder and no Activator. Case 95 has
                    // the same shape.
                    userType.StaticInitializer = StaticInitializer_94_ItemCollectionTransitionProvider;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 95:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.StaticInitializer = StaticInitializer_95_ItemsSourceView;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 96:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    // Layout derives from DependencyObject with one member,
                    // IndexBasedLayoutOrientation, whose enum entry is case 181.
                    // VirtualizingLayout at 179 names Layout as its base.
                    userType.StaticInitializer = StaticInitializer_96_Layout;
                    userType.AddMemberName("IndexBasedLayoutOrientation");
                    baseType = userType;
                    break;

                case 97:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 98:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    // TextBlockTrimTooltip has an Object base, one IsEnabled member and the local
                    // flag, with no Activator.
                    userType.StaticInitializer = StaticInitializer_98_TextBlockTrimTooltip;
                    userType.AddMemberName("IsEnabled");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 99:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.IconElement"));
                    // AnimatedIcon derives from IconElement and has an Activator. Source is both
                    // its content property and its first member, and IAnimatedVisualSource2 at 101
                    // is the interface stub that follows it.
                    userType.Activator = Activate_99_AnimatedIcon;
                    userType.StaticInitializer = StaticInitializer_99_AnimatedIcon;
                    userType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.AnimatedIcon.Source");
                    userType.AddMemberName("Source");
                    userType.AddMemberName("FallbackIconSource");
                    userType.AddMemberName("MirroredWhenRightToLeft");
                    userType.AddMemberName("State");
                    baseType = userType;
                    break;

                case 100:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 101:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, null); /* no base type */
                    // Interface-named stub with a null base and no adder.
                    userType.StaticInitializer = StaticInitializer_101_IAnimatedVisualSource2;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 102:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 103:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 104:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 105:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    // AnimatedAcceptVisualSource has an Object base, an Activator and one member,
                    // Markers. The ChevronDown (110) and ChevronUpDown (151) sources are built the
                    // same way.
                    userType.Activator = Activate_105_AnimatedAcceptVisualSource;
                    userType.StaticInitializer = StaticInitializer_105_AnimatedAcceptVisualSource;
                    userType.AddMemberName("Markers");
                    baseType = userType;
                    break;

                case 106:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, null); /* no base type */
                    // IReadOnlyDictionary has a null base and the stub flag, but no DictionaryAdd,
                    // unlike IDictionary at case 16.
                    userType.StaticInitializer = StaticInitializer_106_IReadOnlyDictionary;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 107:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.StaticInitializer = StaticInitializer_107_ComboBoxHelper;
                    // ComboBoxHelper has a single member and no Activator, and it is not marked
                    // local.
                    userType.AddMemberName("KeepInteriorCornersSquare");
                    baseType = userType;
                    break;

                case 108:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 109:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 110:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.Activator = Activate_110_AnimatedChevronDownSmallVisualSource;
                    // Same shape as case 105: Object base, Activator and a Markers member.
                    userType.StaticInitializer = StaticInitializer_110_AnimatedChevronDownSmallVisualSource;
                    userType.AddMemberName("Markers");
                    baseType = userType;
                    break;

                case 111:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 112:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 113:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 114:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    // GridLength is a ValueType-based entry whose member GridUnitType relates to
                    // the enum entry at case 115. The member list includes read-style names such
                    // as IsAuto and IsStar next to Value.
                    userType.StaticInitializer = StaticInitializer_114_GridLength;
                    userType.AddMemberName("Value");
                    userType.AddMemberName("GridUnitType");
                    userType.AddMemberName("IsAbsolute");
                    userType.AddMemberName("IsAuto");
                    userType.AddMemberName("IsStar");
                    baseType = userType;
                    break;

                case 115:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_115_GridUnitType;
                    // Auto, Pixel and Star are registered with their constants' own names.
                    userType.AddEnumValue("Auto", global::Microsoft.UI.Xaml.GridUnitType.Auto);
                    userType.AddEnumValue("Pixel", global::Microsoft.UI.Xaml.GridUnitType.Pixel);
                    userType.AddEnumValue("Star", global::Microsoft.UI.Xaml.GridUnitType.Star);
                    baseType = userType;
                    break;

                case 116:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.Activator = Activate_116_BoolToColumnIndexConverter;
                    // Object-based converter with an Activator and the local flag, and no members.
                    userType.StaticInitializer = StaticInitializer_116_BoolToColumnIndexConverter;
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 117:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.Activator = Activate_117_BoolToGridLengthConverter;
                    // Same shape as case 116.
                    userType.StaticInitializer = StaticInitializer_117_BoolToGridLengthConverter;
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 118:
                    // BoolToOpacityConverter names the generic ValueConverter`2 with Boolean and
                    // Double arguments. Case 119 describes that base with an Object base and no
                    // Activator.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Converters.ValueConverter`2<Boolean, Double>"));
                    userType.Activator = Activate_118_BoolToOpacityConverter;
                    userType.StaticInitializer = StaticInitializer_118_BoolToOpacityConverter;
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 119:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.StaticInitializer = StaticInitializer_119_ValueConverter;
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 120:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.Activator = Activate_120_BoolToRowIndexConverter;
                    // Object-based converter, like 116 and 117.
                    userType.StaticInitializer = StaticInitializer_120_BoolToRowIndexConverter;
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 121:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.Activator = Activate_121_BoolToThicknessConverter;
                    // Unlike the other Object-based converters, this one registers members,
                    // TrueValue and FalseValue, which markup can set by those names.
                    userType.StaticInitializer = StaticInitializer_121_BoolToThicknessConverter;
                    userType.AddMemberName("TrueValue");
                    userType.AddMemberName("FalseValue");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 122:
                    // The second type argument, Microsoft.UI.Xaml.Visibility, is written with its
                    // full name inside the generic base string. Case 123 describes that base.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Converters.ValueConverter`2<Boolean, Microsoft.UI.Xaml.Visibility>"));
                    userType.Activator = Activate_122_BoolToVisibilityConverter;
                    userType.StaticInitializer = StaticInitializer_122_BoolToVisibilityConverter;
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 123:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.StaticInitializer = StaticInitializer_123_ValueConverter;
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 124:
                    // The nested Nullable argument wraps System.DateTimeOffset, written with its
                    // namespace, and the second argument is String. Case 125 describes that base.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Converters.ValueConverter`2<System.Nullable`1<System.DateTimeOffset>, String>"));
                    userType.Activator = Activate_124_DateTimeOffsetConverter;
                    userType.StaticInitializer = StaticInitializer_124_DateTimeOffsetConverter;
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 125:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.StaticInitializer = StaticInitializer_125_ValueConverter;
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 126:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    // Object-based converter with an Activator and no members.
                    userType.Activator = Activate_126_NaNToDefaultValueConverter;
                    userType.StaticInitializer = StaticInitializer_126_NaNToDefaultValueConverter;
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 127:
                    // The generic base takes Boolean for both arguments. Case 128 describes it
                    // with an Object base and no Activator.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Converters.ValueConverter`2<Boolean, Boolean>"));
                    userType.Activator = Activate_127_NegateBoolConverter;
                    userType.StaticInitializer = StaticInitializer_127_NegateBoolConverter;
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 128:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.StaticInitializer = StaticInitializer_128_ValueConverter;
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 129:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    // ObjectToVisibilityConverter is the last of the Object-based converters that
                    // have Activators.
                    userType.Activator = Activate_129_ObjectToVisibilityConverter;
                    userType.StaticInitializer = StaticInitializer_129_ObjectToVisibilityConverter;
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 130:
                    // ResourceTheme derives from ZALSAREL.Notifier. Every name below is a bindable
                    // member of the theme that markup can bind by string. Removing or renaming a
                    // property without updating this list breaks those bindings.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.Notifier"));
                    // ResourceTheme gets an Activator of its own, in addition to the one on its
                    // base Notifier at case 51.
                    userType.Activator = Activate_130_ResourceTheme;
                    userType.StaticInitializer = StaticInitializer_130_ResourceTheme;
                    userType.AddMemberName("CurrentTheme");
                    userType.AddMemberName("HighContrastEnabled");
                    userType.AddMemberName("AutoSuggestBoxBorderColor");
                    userType.AddMemberName("BreadcrumbBarCurrentDisabledForegroundBrushColor");
                    userType.AddMemberName("BreadcrumbBarCurrentFocusForegroundBrushColor");
                    userType.AddMemberName("BreadcrumbBarCurrentHoverForegroundBrushColor");
                    userType.AddMemberName("BreadcrumbBarCurrentNormalForegroundBrushColor");
                    userType.AddMemberName("BreadcrumbBarCurrentPressedForegroundBrushColor");
                    userType.AddMemberName("BreadcrumbBarDisabledForegroundBrushColor");
                    userType.AddMemberName("BreadcrumbBarEllipsisDropDownItemBackgroundColor");
                    userType.AddMemberName("BreadcrumbBarEllipsisDropDownItemBackgroundDisabledColor");
                    userType.AddMemberName("BreadcrumbBarEllipsisDropDownItemBackgroundPointerOverColor");
                    userType.AddMemberName("BreadcrumbBarEllipsisDropDownItemBackgroundPressedColor");
                    userType.AddMemberName("BreadcrumbBarEllipsisDropDownItemForegroundDisabledColor");
                    userType.AddMemberName("BreadcrumbBarEllipsisDropDownItemForegroundPointerOverColor");
                    userType.AddMemberName("BreadcrumbBarEllipsisDropDownItemForegroundPressedColor");
                    userType.AddMemberName("BreadcrumbBarFocusForegroundBrushColor");
                    userType.AddMemberName("BreadcrumbBarHoverForegroundBrushColor");
                    userType.AddMemberName("BreadcrumbBarNormalForegroundBrushColor");
                    userType.AddMemberName("BreadcrumbBarPressedForegroundBrushColor");
                    userType.AddMemberName("BreadcrumbBarChevronForegroundBrushColor");
                    userType.AddMemberName("CheckedFavoriteStarIconForegroundColor");
                    userType.AddMemberName("ComboBoxBackgroundColor");
                    userType.AddMemberName("ComboBoxBackgroundDisabledColor");
                    userType.AddMemberName("ComboBoxBackgroundFocusedColor");
                    userType.AddMemberName("ComboBoxBackgroundPointerOverColor");
                    userType.AddMemberName("ComboBoxBackgroundPressedColor");
                    userType.AddMemberName("ComboBoxBackgroundUnfocusedColor");
                    userType.AddMemberName("ComboBoxBorderBrushColor");
                    userType.AddMemberName("ComboBoxBorderBrushDisabledColor");
                    userType.AddMemberName("ComboBoxBorderBrushPointerOverColor");
                    userType.AddMemberName("ComboBoxBorderBrushPressedColorStart");
                    userType.AddMemberName("ComboBoxBorderBrushPressedColorStop");
                    userType.AddMemberName("ComboBoxDropDownBackgroundColor");
                    userType.AddMemberName("ComboBoxDropDownBackgroundPointerOverColor");
                    userType.AddMemberName("ComboBoxDropDownBackgroundPointerPressedColor");
                    userType.AddMemberName("ComboBoxDropDownBorderBrushColor");
                    userType.AddMemberName("ComboBoxDropDownGlyphForegroundColor");
                    userType.AddMemberName("ComboBoxDropDownGlyphForegroundDisabledColor");
                    userType.AddMemberName("ComboBoxDropDownGlyphForegroundFocusedColor");
                    userType.AddMemberName("ComboBoxDropDownGlyphForegroundFocusedPressedColor");
                    userType.AddMemberName("ComboBoxForegroundColor");
                    userType.AddMemberName("ComboBoxForegroundDisabledColor");
                    userType.AddMemberName("ComboBoxForegroundFocusedColor");
                    userType.AddMemberName("ComboBoxForegroundFocusedPressedColor");
                    userType.AddMemberName("ComboBoxForegroundPointerOverColor");
                    userType.AddMemberName("ComboBoxForegroundPressedColor");
                    userType.AddMemberName("ComboBoxItemBackgroundColor");
                    userType.AddMemberName("ComboBoxItemBackgroundDisabledColor");
                    userType.AddMemberName("ComboBoxItemBackgroundPointerOverColor");
                    userType.AddMemberName("ComboBoxItemBackgroundPressedColor");
                    userType.AddMemberName("ComboBoxItemBackgroundSelectedColor");
                    userType.AddMemberName("ComboBoxItemBackgroundSelectedDisabledColor");
                    userType.AddMemberName("ComboBoxItemBackgroundSelectedPointerOverColor");
                    userType.AddMemberName("ComboBoxItemBackgroundSelectedPressedColor");
                    userType.AddMemberName("ComboBoxItemBackgroundSelectedUnfocusedColor");
                    userType.AddMemberName("ComboBoxItemBorderBrushColor");
                    userType.AddMemberName("ComboBoxItemBorderBrushDisabledColor");
                    userType.AddMemberName("ComboBoxItemBorderBrushPointerOverColor");
                    userType.AddMemberName("ComboBoxItemBorderBrushPressedColor");
                    userType.AddMemberName("ComboBoxItemBorderBrushSelectedColor");
                    userType.AddMemberName("ComboBoxItemBorderBrushSelectedDisabledColor");
                    userType.AddMemberName("ComboBoxItemBorderBrushSelectedPointerOverColor");
                    userType.AddMemberName("ComboBoxItemBorderBrushSelectedPressedColor");
                    userType.AddMemberName("ComboBoxItemBorderBrushSelectedUnfocusedColor");
                    userType.AddMemberName("ComboBoxItemForegroundColor");
                    userType.AddMemberName("ComboBoxItemForegroundPointerOverColor");
                    userType.AddMemberName("ComboBoxItemForegroundPressedColor");
                    userType.AddMemberName("ComboBoxItemForegroundSelectedColor");
                    userType.AddMemberName("ComboBoxItemForegroundSelectedPointerOverColor");
                    userType.AddMemberName("ComboBoxItemPillFillBrushColor");
                    userType.AddMemberName("ContentDialogBackgroundColor");
                    userType.AddMemberName("IgsContentDialogCommandSpaceBackgroundColor");
                    userType.AddMemberName("ContentDialogBorderBrushColor");
                    userType.AddMemberName("ContentDialogForegroundColor");
                    userType.AddMemberName("ContentDialogSeparatorBorderBrushColor");
                    userType.AddMemberName("ContentDialogTopOverlayColor");
                    userType.AddMemberName("ExpanderChevronBackgroundColor");
                    userType.AddMemberName("ExpanderChevronForegroundColor");
                    userType.AddMemberName("ExpanderChevronPointerOverBackgroundColor");
                    userType.AddMemberName("ExpanderChevronPointerOverForegroundColor");
                    userType.AddMemberName("ExpanderChevronPressedBackgroundColor");
                    userType.AddMemberName("ExpanderChevronPressedForegroundColor");
                    userType.AddMemberName("ExpanderContentBackgroundColor");
                    userType.AddMemberName("ExpanderContentBorderBrushColor");
                    userType.AddMemberName("ExpanderHeaderBackgroundColor");
                    userType.AddMemberName("ExpanderHeaderBorderBrushColor");
                    userType.AddMemberName("ExpanderHeaderBorderPointerOverBrushColor");
                    userType.AddMemberName("ExpanderHeaderBorderPressedBrushColor");
                    userType.AddMemberName("ExpanderHeaderForegroundColor");
                    userType.AddMemberName("ExpanderHeaderForegroundPointerOverColor");
                    userType.AddMemberName("ExpanderHeaderForegroundPressedColor");
                    userType.AddMemberName("HardwareInfoButtonBackgroundPointerOverColor");
                    userType.AddMemberName("HardwareInfoButtonBorderBrushPointerOverColor");
                    userType.AddMemberName("HardwareInfoButtonForegroundPointerOverColor");
                    userType.AddMemberName("HyperlinkButtonBackgroundColor");
                    userType.AddMemberName("HyperlinkButtonBackgroundDisabledColor");
                    userType.AddMemberName("HyperlinkButtonBackgroundPointerOverColor");
                    userType.AddMemberName("HyperlinkButtonBackgroundPressedColor");
                    userType.AddMemberName("HyperlinkButtonBorderBrushColor");
                    userType.AddMemberName("HyperlinkButtonBorderBrushDisabledColor");
                    userType.AddMemberName("HyperlinkButtonBorderBrushPointerOverColor");
                    userType.AddMemberName("HyperlinkButtonBorderBrushPressedColor");
                    userType.AddMemberName("HyperlinkButtonForegroundColor");
                    userType.AddMemberName("HyperlinkButtonForegroundDisabledColor");
                    userType.AddMemberName("HyperlinkButtonForegroundPointerOverColor");
                    userType.AddMemberName("HyperlinkButtonForegroundPressedColor");
                    userType.AddMemberName("MenuFlyoutItemBackgroundPointerOverColor");
                    userType.AddMemberName("MenuFlyoutItemBackgroundPressedColor");
                    userType.AddMemberName("MenuFlyoutItemForegroundColor");
                    userType.AddMemberName("MenuFlyoutItemForegroundPointerOverColor");
                    userType.AddMemberName("MenuFlyoutItemForegroundPressedColor");
                    userType.AddMemberName("MenuFlyoutPresenterBackgroundColor");
                    userType.AddMemberName("MenuFlyoutPresenterBorderBrushColor");
                    userType.AddMemberName("NavigationViewItemBackgroundCheckedColor");
                    userType.AddMemberName("NavigationViewItemBackgroundCheckedPointerOverColor");
                    userType.AddMemberName("NavigationViewItemBackgroundCheckedPressedColor");
                    userType.AddMemberName("NavigationViewItemBackgroundColor");
                    userType.AddMemberName("NavigationViewItemBackgroundPointerOverColor");
                    userType.AddMemberName("NavigationViewItemBackgroundPressedColor");
                    userType.AddMemberName("NavigationViewItemBackgroundSelectedColor");
                    userType.AddMemberName("NavigationViewItemBackgroundSelectedPointerOverColor");
                    userType.AddMemberName("NavigationViewItemBackgroundSelectedPressedColor");
                    userType.AddMemberName("NavigationViewItemForegroundCheckedColor");
                    userType.AddMemberName("NavigationViewItemForegroundCheckedDisabledColor");
                    userType.AddMemberName("NavigationViewItemForegroundCheckedPointerOverColor");
                    userType.AddMemberName("NavigationViewItemForegroundCheckedPressedColor");
                    userType.AddMemberName("NavigationViewItemForegroundColor");
                    userType.AddMemberName("NavigationViewItemForegroundDisabledColor");
                    userType.AddMemberName("NavigationViewItemForegroundPointerOverColor");
                    userType.AddMemberName("NavigationViewItemForegroundPressedColor");
                    userType.AddMemberName("NavigationViewItemForegroundSelectedColor");
                    userType.AddMemberName("NavigationViewItemForegroundSelectedDisabledColor");
                    userType.AddMemberName("NavigationViewItemForegroundSelectedPointerOverColor");
                    userType.AddMemberName("NavigationViewItemForegroundSelectedPressedColor");
                    userType.AddMemberName("NavigationViewSelectionIndicatorForegroundColor");
                    userType.AddMemberName("IgsNavigationViewItemIconForegroundCheckedColor");
                    userType.AddMemberName("IgsNavigationViewItemIconForegroundUnCheckedColor");
                    userType.AddMemberName("IgsNavigationViewItemTextForegroundCheckedColor");
                    userType.AddMemberName("IgsNavigationViewItemTextForegroundUnCheckedColor");
                    userType.AddMemberName("IgsHorizontalNavigationViewSelectionIndicatorForegroundColor");
                    userType.AddMemberName("IgsHorizontalNavigationViewItemBackgroundPointerOverColor");
                    userType.AddMemberName("IgsHorizontalNavigationViewItemForegroundColor");
                    userType.AddMemberName("IgsHorizontalNavigationViewItemForegroundPointerOverColor");
                    userType.AddMemberName("IgsHorizontalNavigationViewItemBackgroundPressedColor");
                    userType.AddMemberName("IgsHorizontalNavigationViewItemForegroundPressedColor");
                    userType.AddMemberName("IgsHorizontalNavigationViewItemBackgroundSelectedColor");
                    userType.AddMemberName("IgsHorizontalNavigationViewItemForegroundSelectedColor");
                    userType.AddMemberName("NumberBoxPopupBackgroundColor");
                    userType.AddMemberName("NumberBoxPopupBorderBrushColor");
                    userType.AddMemberName("NumberBoxPopupIndicatorForegroundColor");
                    userType.AddMemberName("NumberBoxPopupSpinButtonBackgroundColor");
                    userType.AddMemberName("IgsNumberBoxUpDownGlyphsForegroundDisabledColor");
                    userType.AddMemberName("RepeatButtonBackgroundColor");
                    userType.AddMemberName("RepeatButtonBackgroundDisabledColor");
                    userType.AddMemberName("RepeatButtonBackgroundPointerOverColor");
                    userType.AddMemberName("RepeatButtonBackgroundPressedColor");
                    userType.AddMemberName("RepeatButtonBorderColor");
                    userType.AddMemberName("RepeatButtonForegroundColor");
                    userType.AddMemberName("RepeatButtonForegroundDisabledColor");
                    userType.AddMemberName("RepeatButtonForegroundPointerOverColor");
                    userType.AddMemberName("RepeatButtonForegroundPressedColor");
                    userType.AddMemberName("ScrollBarBackgroundColor");
                    userType.AddMemberName("ScrollBarBackgroundDisabledColor");
                    userType.AddMemberName("ScrollBarBackgroundPointerOverColor");
                    userType.AddMemberName("ScrollBarButtonArrowForegroundColor");
                    userType.AddMemberName("ScrollBarButtonArrowForegroundDisabledColor");
                    userType.AddMemberName("ScrollBarButtonArrowForegroundPointerOverColor");
                    userType.AddMemberName("ScrollBarButtonArrowForegroundPressedColor");
                    userType.AddMemberName("ScrollBarButtonBackgroundColor");
                    userType.AddMemberName("ScrollBarButtonBackgroundDisabledColor");
                    userType.AddMemberName("ScrollBarButtonBackgroundPointerOverColor");
                    userType.AddMemberName("ScrollBarButtonBackgroundPressedColor");
                    userType.AddMemberName("ScrollBarButtonBorderBrushColor");
                    userType.AddMemberName("ScrollBarButtonBorderBrushDisabledColor");
                    userType.AddMemberName("ScrollBarButtonBorderBrushPointerOverColor");
                    userType.AddMemberName("ScrollBarButtonBorderBrushPressedColor");
                    userType.AddMemberName("ScrollBarPanningThumbBackgroundColor");
                    userType.AddMemberName("ScrollBarPanningThumbBackgroundDisabledColor");
                    userType.AddMemberName("ScrollBarThumbBackgroundColor");
                    userType.AddMemberName("ScrollBarThumbBorderBrushColor");
                    userType.AddMemberName("ScrollBarThumbFillColor");
                    userType.AddMemberName("ScrollBarThumbFillDisabledColor");
                    userType.AddMemberName("ScrollBarThumbFillPointerOverColor");
                    userType.AddMemberName("ScrollBarThumbFillPressedColor");
                    userType.AddMemberName("ScrollBarTrackFillColor");
                    userType.AddMemberName("ScrollBarTrackFillDisabledColor");
                    userType.AddMemberName("ScrollBarTrackFillPointerOverColor");
                    userType.AddMemberName("ScrollBarTrackStrokeColor");
                    userType.AddMemberName("ScrollBarTrackStrokeDisabledColor");
                    userType.AddMemberName("ScrollBarTrackStrokePointerOverColor");
                    userType.AddMemberName("SliderOuterThumbBackgroundColor");
                    userType.AddMemberName("SliderThumbBackgroundColor");
                    userType.AddMemberName("SliderThumbBackgroundDisabledColor");
                    userType.AddMemberName("SliderThumbBackgroundPointerOverColor");
                    userType.AddMemberName("SliderThumbBackgroundPressedColor");
                    userType.AddMemberName("SliderTrackFillColor");
                    userType.AddMemberName("SliderTrackFillDisabledColor");
                    userType.AddMemberName("SliderTrackFillPointerOverColor");
                    userType.AddMemberName("SliderTrackFillPressedColor");
                    userType.AddMemberName("SliderTrackValueFillColor");
                    userType.AddMemberName("SliderTrackValueFillDisabledColor");
                    userType.AddMemberName("SliderTrackValueFillPointerOverColor");
                    userType.AddMemberName("SliderTrackValueFillPressedColor");
                    userType.AddMemberName("TextControlBackgroundColor");
                    userType.AddMemberName("TextControlBackgroundDisabledColor");
                    userType.AddMemberName("TextControlBackgroundFocusedColor");
                    userType.AddMemberName("TextControlBackgroundPointerOverColor");
                    userType.AddMemberName("TextControlBorderBrushColor");
                    userType.AddMemberName("TextControlBorderBrushDisabledColor");
                    userType.AddMemberName("TextControlBorderBrushFocusedColor");
                    userType.AddMemberName("TextControlBorderBrushPointerOverColor");
                    // TextControlBorderThemeThickness and MetricsGraphBorderThickness sit among
                    // the color names. Membership in this list is by name, not by property type.
                    userType.AddMemberName("TextControlBorderThemeThickness");
                    userType.AddMemberName("TextControlButtonForegroundColor");
                    userType.AddMemberName("TextControlButtonForegroundPointerOverColor");
                    userType.AddMemberName("TextControlButtonForegroundPressedColor");
                    userType.AddMemberName("TextControlForegroundColor");
                    userType.AddMemberName("TextControlForegroundDisabledColor");
                    userType.AddMemberName("TextControlForegroundFocusedColor");
                    userType.AddMemberName("TextControlForegroundPointerOverColor");
                    userType.AddMemberName("TextControlPlaceholderForegroundColor");
                    userType.AddMemberName("TextControlPlaceholderForegroundDisabledColor");
                    userType.AddMemberName("TextControlPlaceholderForegroundFocusedColor");
                    userType.AddMemberName("TextControlPlaceholderForegroundPointerOverColor");
                    userType.AddMemberName("TextControlErrorBorderColor");
                    userType.AddMemberName("TextControlSelectionHighlightColor");
                    userType.AddMemberName("ToggleButtonBackgroundCheckedDisabledColor");
                    userType.AddMemberName("ToggleButtonBackgroundCheckedPointerOverColor");
                    userType.AddMemberName("ToggleButtonBackgroundCheckedPressedColor");
                    userType.AddMemberName("ToggleButtonBackgroundColor");
                    userType.AddMemberName("ToggleButtonBackgroundDisabledColor");
                    userType.AddMemberName("ToggleButtonBackgroundIndeterminateColor");
                    userType.AddMemberName("ToggleButtonBackgroundIndeterminateDisabledColor");
                    userType.AddMemberName("ToggleButtonBackgroundIndeterminatePointerOverColor");
                    userType.AddMemberName("ToggleButtonBackgroundIndeterminatePressedColor");
                    userType.AddMemberName("ToggleButtonBackgroundPointerOverColor");
                    userType.AddMemberName("ToggleButtonBackgroundPressedColor");
                    userType.AddMemberName("ToggleButtonBorderBrushCheckedColor");
                    userType.AddMemberName("ToggleButtonBorderBrushCheckedDisabledColor");
                    userType.AddMemberName("ToggleButtonBorderBrushCheckedPointerOverColor");
                    userType.AddMemberName("ToggleButtonBorderBrushCheckedPressedColor");
                    userType.AddMemberName("ToggleButtonBorderBrushColor");
                    userType.AddMemberName("ToggleButtonBorderBrushDisabledColor");
                    userType.AddMemberName("ToggleButtonBorderBrushIndeterminateColor");
                    userType.AddMemberName("ToggleButtonBorderBrushIndeterminateDisabledColor");
                    userType.AddMemberName("ToggleButtonBorderBrushIndeterminatePointerOverColor");
                    userType.AddMemberName("ToggleButtonBorderBrushIndeterminatePressedColor");
                    userType.AddMemberName("ToggleButtonBorderBrushPointerOverColor");
                    userType.AddMemberName("ToggleButtonBorderBrushPressedColor");
                    userType.AddMemberName("ToggleButtonForegroundCheckedColor");
                    userType.AddMemberName("ToggleButtonForegroundCheckedDisabledColor");
                    userType.AddMemberName("ToggleButtonForegroundCheckedPointerOverColor");
                    userType.AddMemberName("ToggleButtonForegroundCheckedPressedColor");
                    userType.AddMemberName("ToggleButtonForegroundColor");
                    userType.AddMemberName("ToggleButtonForegroundDisabledColor");
                    userType.AddMemberName("ToggleButtonForegroundIndeterminateColor");
                    userType.AddMemberName("ToggleButtonForegroundIndeterminateDisabledColor");
                    userType.AddMemberName("ToggleButtonForegroundIndeterminatePointerOverColor");
                    userType.AddMemberName("ToggleButtonForegroundIndeterminatePressedColor");
                    userType.AddMemberName("ToggleButtonForegroundPointerOverColor");
                    userType.AddMemberName("ToggleButtonForegroundPressedColor");
                    userType.AddMemberName("ToggleSwitchFillOffColor");
                    userType.AddMemberName("ToggleSwitchFillOffDisabledColor");
                    userType.AddMemberName("ToggleSwitchFillOffPointerOverColor");
                    userType.AddMemberName("ToggleSwitchFillOffPressedColor");
                    userType.AddMemberName("ToggleSwitchFillOnColor");
                    userType.AddMemberName("ToggleSwitchFillOnDisabledColor");
                    userType.AddMemberName("ToggleSwitchFillOnPointerOverColor");
                    userType.AddMemberName("ToggleSwitchFillOnPressedColor");
                    userType.AddMemberName("ToggleSwitchHeaderForegroundColor");
                    userType.AddMemberName("ToggleSwitchHeaderForegroundDisabledColor");
                    userType.AddMemberName("ToggleSwitchKnobFillOffColor");
                    userType.AddMemberName("ToggleSwitchKnobFillOffDisabledColor");
                    userType.AddMemberName("ToggleSwitchKnobFillOffPointerOverColor");
                    userType.AddMemberName("ToggleSwitchKnobFillOffPressedColor");
                    userType.AddMemberName("ToggleSwitchKnobFillOnColor");
                    userType.AddMemberName("ToggleSwitchKnobFillOnDisabledColor");
                    userType.AddMemberName("ToggleSwitchKnobFillOnPointerOverColor");
                    userType.AddMemberName("ToggleSwitchKnobFillOnPressedColor");
                    userType.AddMemberName("ToggleSwitchKnobStrokeOnColor");
                    userType.AddMemberName("ToggleSwitchStrokeOffColor");
                    userType.AddMemberName("ToggleSwitchStrokeOffDisabledColor");
                    userType.AddMemberName("ToggleSwitchStrokeOffPointerOverColor");
                    userType.AddMemberName("ToggleSwitchStrokeOffPressedColor");
                    userType.AddMemberName("ToggleSwitchStrokeOnColor");
                    userType.AddMemberName("ToggleSwitchStrokeOnDisabledColor");
                    userType.AddMemberName("ToggleSwitchStrokeOnPointerOverColor");
                    userType.AddMemberName("ToggleSwitchStrokeOnPressedColor");
                    userType.AddMemberName("UncheckedFavoriteStarIconForegroundColor");
                    userType.AddMemberName("UncheckedFavoriteStarIconOnPointerOverForegroundColor");
                    userType.AddMemberName("UncheckedFavoriteStarIconOnPointerOverOpacity");
                    userType.AddMemberName("IgsProfileTileBorderColor");
                    userType.AddMemberName("HomePageBannerForegroundColor");
                    userType.AddMemberName("IgsUpdateOptionsExpanderHeaderFillColor");
                    userType.AddMemberName("HomePageBannerDetailsForegroundColor");
                    userType.AddMemberName("GraphAppLineColor");
                    userType.AddMemberName("GraphCpuLineColor");
                    userType.AddMemberName("GraphCpuFillColor");
                    userType.AddMemberName("GraphCpuMemoryLineColor");
                    userType.AddMemberName("GraphCpuMemoryFillColor");
                    userType.AddMemberName("GraphGpuLineColor");
                    userType.AddMemberName("GraphGpuFillColor");
                    userType.AddMemberName("GraphGpuMemoryLineColor");
                    userType.AddMemberName("GraphGpuMemoryFillColor");
                    userType.AddMemberName("GraphGpuRenderLineColor");
                    userType.AddMemberName("GraphGpuRenderFillColor");
                    userType.AddMemberName("GraphGpuMediaLineColor");
                    userType.AddMemberName("GraphGpuMediaFillColor");
                    userType.AddMemberName("GraphGpuThermalThrottlingColor");
                    userType.AddMemberName("GraphGpuPowerThrottlingColor");
                    userType.AddMemberName("GraphBackgroundColor");
                    userType.AddMemberName("GraphDeselectedControlPointStrokeColor");
                    userType.AddMemberName("GraphDeselectedControlPointFillColor");
                    userType.AddMemberName("GraphSelectedControlPointStrokeColor");
                    userType.AddMemberName("GraphSelectedControlPointFillColor");
                    userType.AddMemberName("GraphGridLineColor");
                    // CancelButtonForegroundDisabledColor and CancelButtonDisabledForegroundColor
                    // are two distinct strings in this list. Each must match its own property
                    // exactly.
                    userType.AddMemberName("CancelButtonColor");
                    userType.AddMemberName("CancelButtonForegroundColor");
                    userType.AddMemberName("CancelButtonDisabledForegroundColor");
                    userType.AddMemberName("CancelButtonBackgroundColor");
                    userType.AddMemberName("CancelButtonBackgroundDisabledColor");
                    userType.AddMemberName("CancelButtonBorderDisabledColor");
                    userType.AddMemberName("CancelButtonForegroundDisabledColor");
                    userType.AddMemberName("CancelButtonHoverBackgroundColor");
                    userType.AddMemberName("CancelButtonHoverForegroundColor");
                    userType.AddMemberName("CancelButtonPressedBackgroundColor");
                    userType.AddMemberName("CancelButtonPressedForegroundColor");
                    userType.AddMemberName("IgsBadgeButtonForegroundColor");
                    userType.AddMemberName("IgsTagsGreenBackgroundColor");
                    userType.AddMemberName("IgsTagsBlueBackgroundColor");
                    userType.AddMemberName("IgsTagsOrangeBackgroundColor");
                    userType.AddMemberName("IgsTagsRedBackgroundColor");
                    userType.AddMemberName("QuestionMarkToolTipOutlineCircle");
                    userType.AddMemberName("QuestionMarkToolTipOutlineCirclePointerOver");
                    userType.AddMemberName("QuestionMarkToolTipIcon");
                    userType.AddMemberName("QuestionMarkToolTipIconPointerOver");
                    userType.AddMemberName("AccentButtonForegroundDisabledColor");
                    userType.AddMemberName("ForegroundColor");
                    userType.AddMemberName("ForegroundHighlightColor");
                    userType.AddMemberName("ForegroundMidtoneColor");
                    userType.AddMemberName("ForegroundSecondaryColor");
                    userType.AddMemberName("BackgroundColor");
                    userType.AddMemberName("BackgroundSecondaryColor");
                    userType.AddMemberName("BackgroundTertiaryColor");
                    userType.AddMemberName("ProfileListItemBackgroundColor");
                    userType.AddMemberName("HeaderBreakLineColor");
                    userType.AddMemberName("TransparentColor");
                    userType.AddMemberName("BlackColor");
                    userType.AddMemberName("RedColor");
                    userType.AddMemberName("BatteryChargedColor");
                    userType.AddMemberName("ControlBackgroundColor");
                    userType.AddMemberName("NumberBoxBackgroundColor");
                    userType.AddMemberName("ControlBorderColor");
                    userType.AddMemberName("ButtonHoverBackgroundColor");
                    userType.AddMemberName("BorderColor");
                    userType.AddMemberName("ButtonBorderColor");
                    userType.AddMemberName("DangerBackgroundColor");
                    userType.AddMemberName("DangerBorderColor");
                    userType.AddMemberName("EnergyBlueHighlightColor");
                    userType.AddMemberName("EnergyBlueColor");
                    userType.AddMemberName("MetricsGraphBorderThickness");
                    userType.AddMemberName("EnergyBlueMidtoneColor");
                    userType.AddMemberName("LightButtonBackgroundColor");
                    userType.AddMemberName("LightButtonBorderColor");
                    userType.AddMemberName("LightButtonForegroundColor");
                    userType.AddMemberName("IgsListItemBorderlessButtonHoverForegroundColor");
                    userType.AddMemberName("IgsListItemBorderlessButtonNormalForegroundColor");
                    userType.AddMemberName("IgsListItemBorderlessButtonHoverBackgroundColor");
                    userType.AddMemberName("IgsListItemBorderlessButtonNormalBackgroundColor");
                    userType.AddMemberName("AccentButtonBackgroundPointerOverColor");
                    userType.AddMemberName("AccentButtonBackgroundDisabledColor");
                    userType.AddMemberName("AccentButtonBorderBrushDisabledColor");
                    userType.AddMemberName("AccentButtonForegroundColor");
                    userType.AddMemberName("AccentButtonForegroundPointerOverColor");
                    userType.AddMemberName("AccentButtonForegroundPressedColor");
                    userType.AddMemberName("EnergyBlueShadowColor");
                    userType.AddMemberName("EnergyBlueShadowColorHighlight");
                    userType.AddMemberName("ExpanderBlueHeaderColor");
                    userType.AddMemberName("ExpanderBlueContentColor");
                    userType.AddMemberName("GameTagBackgroundColor");
                    userType.AddMemberName("GameTagForegroundColor");
                    userType.AddMemberName("AutoSuggestBoxBorder");
                    userType.AddMemberName("CheckedFavoriteStarIconColor");
                    userType.AddMemberName("HyperLinkButtonBackgroundPressedColor");
                    userType.AddMemberName("MenuFlyoutBackgroundColorPointerOverColor");
                    userType.AddMemberName("NavigationItemBackgroundColor");
                    userType.AddMemberName("NavigationItemForegroundColor");
                    userType.AddMemberName("ScrollbarBackgroundColor");
                    userType.AddMemberName("ComboBoxBorderColor");
                    userType.AddMemberName("AppBarButtonHoverBorderGradientStartColor");
                    userType.AddMemberName("AppBarButtonHoverBorderGradientStopColor");
                    userType.AddMemberName("IgsButtonBorderGradientStartColor");
                    userType.AddMemberName("IgsButtonBorderGradientStopColor");
                    userType.AddMemberName("IgsButtonActiveBorderGradientStartColor");
                    userType.AddMemberName("IgsButtonActiveBorderGradientStopColor");
                    userType.AddMemberName("InfoMarkGradientStartColor");
                    userType.AddMemberName("InfoMarkGradientStopColor");
                    userType.AddMemberName("InfoMarkForegroundColor");
                    userType.AddMemberName("DefaultCheckBoxForeground");
                    userType.AddMemberName("DefaultCheckBoxForegroundDisabled");
                    userType.AddMemberName("DefaultCheckBoxCheckBackgroundFillUnchecked");
                    userType.AddMemberName("DefaultCheckBoxCheckBackgroundFillUncheckedPressed");
                    userType.AddMemberName("DefaultCheckBoxCheckBackgroundFillChecked");
                    userType.AddMemberName("DefaultCheckBoxCheckBackgroundFillCheckedPressed");
                    userType.AddMemberName("DefaultCheckBoxCheckBackgroundFillCheckedDisabled");
                    userType.AddMemberName("DefaultCheckBoxCheckBackgroundStrokeUnchecked");
                    userType.AddMemberName("DefaultCheckBoxCheckBackgroundStrokeUncheckedDisabled");
                    userType.AddMemberName("DefaultCheckBoxCheckBackgroundStrokeChecked");
                    userType.AddMemberName("DefaultCheckBoxCheckBackgroundStrokeCheckedDisabled");
                    userType.AddMemberName("DefaultCheckBoxCheckGlyphForegroundChecked");
                    userType.AddMemberName("DefaultCheckBoxCheckGlyphForegroundUnchecked");
                    userType.AddMemberName("DefaultCheckBoxCheckGlyphForegroundCheckedDisabled");
                    userType.AddMemberName("HideProfileCheckBoxForegroundChecked");
                    userType.AddMemberName("HideProfileCheckBoxForegroundCheckedDisabled");
                    userType.AddMemberName("HideProfileCheckBoxForegroundCheckedPointerOver");
                    userType.AddMemberName("HideProfileCheckBoxForegroundCheckedPressed");
                    userType.AddMemberName("HideProfileCheckBoxForegroundUnchecked");
                    userType.AddMemberName("HideProfileCheckBoxForegroundUncheckedDisabled");
                    userType.AddMemberName("HideProfileCheckBoxForegroundUncheckedPointerOver");
                    userType.AddMemberName("HideProfileCheckBoxForegroundUncheckedPressed");
                    userType.AddMemberName("HideProfileCheckBoxBorderChecked");
                    userType.AddMemberName("HideProfileCheckBoxBorderCheckedDisabled");
                    userType.AddMemberName("HideProfileCheckBoxBorderCheckedPointerOver");
                    userType.AddMemberName("HideProfileCheckBoxBorderCheckedPressed");
                    userType.AddMemberName("HideProfileCheckBoxBorderUnchecked");
                    userType.AddMemberName("HideProfileCheckBoxBorderUncheckedDisabled");
                    userType.AddMemberName("HideProfileCheckBoxBorderUncheckedPointerOver");
                    userType.AddMemberName("HideProfileCheckBoxBorderUncheckedPressed");
                    userType.AddMemberName("HideProfileCheckBoxBackgroundChecked");
                    userType.AddMemberName("HideProfileCheckBoxBackgroundCheckedDisabled");
                    userType.AddMemberName("HideProfileCheckBoxBackgroundCheckedPointerOver");
                    userType.AddMemberName("HideProfileCheckBoxBackgroundCheckedPressed");
                    userType.AddMemberName("HideProfileCheckBoxBackgroundUnchecked");
                    userType.AddMemberName("HideProfileCheckBoxBackgroundUncheckedDisabled");
                    userType.AddMemberName("HideProfileCheckBoxBackgroundUncheckedPointerOver");
                    userType.AddMemberName("HideProfileCheckBoxBackgroundUncheckedPressed");
                    userType.AddMemberName("ProfilesTextBlockForegroundColor");
                    userType.AddMemberName("ProfileFavoriteCheckboxHoverBackgroundColor");
                    userType.AddMemberName("ProfilesDotsFlyoutHoverBackgroundColor");
                    userType.AddMemberName("ProfilesDotsFlyoutHoverForegroundColor");
                    userType.AddMemberName("ProfilesDotsFlyoutPressedBackgroundColor");
                    userType.AddMemberName("ProfilesDotsFlyoutPressedForegroundColor");
                    userType.AddMemberName("ProfilesDotsFlyoutBackgroundColor");
                    userType.AddMemberName("ToggleButtonsRadioCheckedBackground");
                    userType.AddMemberName("ToggleButtonsRadioCheckedBorder");
                    userType.AddMemberName("ToggleButtonsRadioUncheckedBackground");
                    userType.AddMemberName("ToggleButtonsRadioUncheckedBorder");
                    userType.AddMemberName("BorderlessButtonForeground");
                    userType.AddMemberName("BorderlessButtonHoverForeground");
                    userType.AddMemberName("BorderlessButtonHoverBackground");
                    userType.AddMemberName("RadioButtonsBackgroundColor");
                    userType.AddMemberName("RadioButtonsBackgroundCheckedColor");
                    userType.AddMemberName("RadioButtonsForegroundColor");
                    userType.AddMemberName("RadioButtonsForegroundCheckedColor");
                    userType.AddMemberName("RadioButtonsBorderColor");
                    userType.AddMemberName("RadioButtonsBorderCheckedColor");
                    userType.AddMemberName("RadioButtonsBorderPointerOverColor");
                    userType.AddMemberName("RadioButtonsBorderPressedColor");
                    userType.AddMemberName("ProfileAcrylicTintColor");
                    userType.AddMemberName("ProfileAcrylicBrushOpacity");
                    userType.AddMemberName("IgsHomePageBannerBackgroundImage");
                    userType.AddMemberName("IgsSelectMetricsListIconColor");
                    userType.AddMemberName("MetricsListViewBackgroundColor");
                    userType.AddMemberName("GenericPanelLabelForegroundColor");
                    userType.AddMemberName("GenericPanelDescriptionForegroundColor");
                    userType.AddMemberName("GenericPanelBackgroundColor");
                    userType.AddMemberName("SupportButtonBackgroundColor");
                    userType.AddMemberName("SupportButtonBackgroundPointerOverColor");
                    userType.AddMemberName("SupportButtonForegroundColor");
                    userType.AddMemberName("SupportButtonForegroundPointerOverColor");
                    userType.AddMemberName("SupportButtonBorderColor");
                    userType.AddMemberName("DefaultListViewItemForeground");
                    userType.AddMemberName("DefaultListViewItemPressedForeground");
                    userType.AddMemberName("DefaultListViewItemCheckBoxBorderBrush");
                    userType.AddMemberName("DefaultListViewItemCheckBoxBrush");
                    userType.AddMemberName("DefaultListViewItemCheckBoxPointerOverBorderBrush");
                    userType.AddMemberName("DefaultListViewItemCheckBoxPointerOverBrush");
                    userType.AddMemberName("DefaultListViewItemCheckBoxPressedBorderBrush");
                    userType.AddMemberName("DefaultListViewItemCheckBoxSelectedBrush");
                    userType.AddMemberName("DefaultListViewItemCheckBoxSelectedPointerOverBrush");
                    userType.AddMemberName("DefaultListViewItemCheckBoxSelectedPressedBrush");
                    userType.AddMemberName("DefaultListViewItemBackgroundPointerOverColor");
                    userType.AddMemberName("DefaultListViewItemBackgroundSelectedPointerOverColor");
                    userType.AddMemberName("DefaultListViewItemForegroundPointerOverColor");
                    userType.AddMemberName("ProfileListGridItemBorderColor");
                    // ScalingFactor here is ResourceTheme's own registration. The same name on
                    // GenericPanel (25) and TextValuePanel (83) is registered separately on those
                    // entries.
                    userType.AddMemberName("ScalingFactor");
                    userType.AddMemberName("RadioButtonsToggleIconBackgroundCheckedColor");
                    userType.AddMemberName("RadioButtonsToggleIconBackgroundUncheckedColor");
                    userType.AddMemberName("RadioButtonsToggleIconBorderCheckedColor");
                    userType.AddMemberName("RadioButtonsToggleIconBorderUncheckedColor");
                    userType.AddMemberName("RadioButtonsToggleIconForegroundCheckedColor");
                    userType.AddMemberName("RadioButtonsToggleIconForegroundUncheckedColor");
                    userType.AddMemberName("AppTitleBarBackgroundColor");
                    userType.AddMemberName("SelectorToggleButtonBackgroundColor");
                    userType.AddMemberName("SelectorToggleButtonBackgroundCheckedColor");
                    userType.AddMemberName("SelectorToggleButtonForegroundColor");
                    userType.AddMemberName("SelectorToggleButtonForegroundCheckedColor");
                    userType.AddMemberName("SelectorToggleButtonBorderColor");
                    userType.AddMemberName("SelectorToggleButtonBorderCheckedColor");
                    userType.AddMemberName("SelectorToggleButtonInnerBorderColor");
                    userType.AddMemberName("PerfGpuAdapterIconForegroundCheckedColor");
                    userType.AddMemberName("InfoBadgeBackgroundColor");
                    userType.AddMemberName("InfoBadgeForegroundColor");
                    userType.AddMemberName("InfoBarErrorSeverityBackgroundBrush");
                    userType.AddMemberName("InfoBarWarningSeverityBackgroundBrush");
                    userType.AddMemberName("InfoBarSuccessSeverityBackgroundBrush");
                    userType.AddMemberName("InfoBarInformationalSeverityBackgroundBrush");
                    userType.AddMemberName("InfoBarInformationalSeverityBorderBrush");
                    userType.AddMemberName("InfoBarErrorSeverityBorderBrush");
                    userType.AddMemberName("InfoBarWarningSeverityBorderBrush");
                    userType.AddMemberName("InfoBarSuccessSeverityBorderBrush");
                    userType.AddMemberName("InfoBarErrorSeverityIconBackground");
                    userType.AddMemberName("InfoBarWarningSeverityIconBackground");
                    userType.AddMemberName("InfoBarSuccessSeverityIconBackground");
                    userType.AddMemberName("InfoBarInformationalSeverityIconBackground");
                    userType.AddMemberName("InfoBarErrorSeverityIconForeground");
                    userType.AddMemberName("InfoBarWarningSeverityIconForeground");
                    userType.AddMemberName("InfoBarSuccessSeverityIconForeground");
                    userType.AddMemberName("InfoBarInformationalSeverityIconForeground");
                    userType.AddMemberName("InfoBarTitleForeground");
                    userType.AddMemberName("InfoBarMessageForeground");
                    userType.AddMemberName("InfoBarHyperlinkButtonForeground");
                    userType.AddMemberName("InfoBarBorderBrush");
                    userType.AddMemberName("InfoBarCloseButtonForeground");
                    userType.AddMemberName("IgsPageHeaderForegroundColor");
                    userType.AddMemberName("DisplayIdentifyBackgroundColor");
                    userType.AddMemberName("DisplayIdentifyIconColor");
                    userType.AddMemberName("DisplayIdentifyPipeColor");
                    userType.AddMemberName("DisplayIdentifyTextColor");
                    userType.AddMemberName("SplitButtonBackgroundColor");
                    userType.AddMemberName("SplitButtonBackgroundPointerOverColor");
                    userType.AddMemberName("SplitButtonBackgroundPressedColor");
                    userType.AddMemberName("SplitButtonBackgroundDisabledColor");
                    userType.AddMemberName("SplitButtonBackgroundCheckedColor");
                    userType.AddMemberName("SplitButtonBackgroundCheckedPointerOverColor");
                    userType.AddMemberName("SplitButtonBackgroundCheckedPressedColor");
                    userType.AddMemberName("SplitButtonBackgroundCheckedDisabledColor");
                    userType.AddMemberName("SplitButtonForegroundColor");
                    userType.AddMemberName("SplitButtonForegroundPointerOverColor");
                    userType.AddMemberName("SplitButtonForegroundPressedColor");
                    userType.AddMemberName("SplitButtonForegroundDisabledColor");
                    userType.AddMemberName("SplitButtonForegroundCheckedColor");
                    userType.AddMemberName("SplitButtonForegroundCheckedPointerOverColor");
                    userType.AddMemberName("SplitButtonForegroundCheckedPressedColor");
                    userType.AddMemberName("SplitButtonForegroundCheckedDisabledColor");
                    userType.AddMemberName("SplitButtonForegroundSecondaryColor");
                    userType.AddMemberName("SplitButtonForegroundSecondaryPressedColor");
                    userType.AddMemberName("SplitButtonBorderColor");
                    userType.AddMemberName("SplitButtonBorderPointerOverColor");
                    userType.AddMemberName("SplitButtonBorderPressedColor");
                    userType.AddMemberName("SplitButtonBorderDisabledColor");
                    userType.AddMemberName("SplitButtonBorderCheckedColor");
                    userType.AddMemberName("SplitButtonBorderCheckedPointerOverColor");
                    userType.AddMemberName("SplitButtonBorderCheckedPressedColor");
                    userType.AddMemberName("SplitButtonBorderCheckedDisabledColor");
                    userType.AddMemberName("SplitButtonBorderDividerColor");
                    userType.AddMemberName("SplitButtonBorderCheckedDividerColor");
                    userType.AddMemberName("EnhancedRadioButtonBackgroundColor");
                    userType.AddMemberName("EnhancedRadioButtonBackgroundCheckedColor");
                    userType.AddMemberName("EnhancedRadioButtonForegroundColor");
                    userType.AddMemberName("EnhancedRadioButtonForegroundCheckedColor");
                    userType.AddMemberName("EnhancedRadioButtonSelectorDotColor");
                    userType.AddMemberName("HyperlinkForeground");
                    userType.AddMemberName("HyperlinkForegroundPointerOver");
                    userType.AddMemberName("HyperlinkForegroundPressed");
                    userType.AddMemberName("HotkeyCaptureBorderBrush");
                    userType.AddMemberName("HotkeyCaptureBorderBrushValid");
                    userType.AddMemberName("HotkeyCaptureBorderBrushInValid");
                    userType.AddMemberName("EnhancedRadioButtonBackgroundPointerOverColor");
                    userType.AddMemberName("EnhancedRadioButtonBackgroundCheckedPointerOverColor");
                    userType.AddMemberName("EnhancedRadioButtonBackgroundPressedColor");
                    userType.AddMemberName("EnhancedRadioButtonForegroundPointerOverColor");
                    userType.AddMemberName("EnhancedRadioButtonForegroundPressedColor");
                    userType.AddMemberName("HotkeyButtonBackgroundColor");
                    userType.AddMemberName("HotkeyButtonBorderColor");
                    userType.AddMemberName("HotkeyButtonForegroundColor");
                    userType.AddMemberName("HotkeyButtonBackgroundPointerOverColor");
                    userType.AddMemberName("HotkeyButtonBorderPointerOverColor");
                    userType.AddMemberName("HotkeyButtonForegroundPointerOverColor");
                    userType.AddMemberName("HotkeyButtonBackgroundPressedColor");
                    userType.AddMemberName("HotkeyButtonBorderPressedColor");
                    userType.AddMemberName("HotkeyButtonForegroundPressedColor");
                    userType.AddMemberName("HotkeyButtonBackgroundDisabledColor");
                    userType.AddMemberName("HotkeyButtonBorderDisabledColor");
                    userType.AddMemberName("HotkeyButtonForegroundDisabledColor");
                    userType.AddMemberName("HotkeyButtonBackgroundFocusedColor");
                    userType.AddMemberName("HideProfileCheckBoxContainerBackgroundColor");
                    userType.AddMemberName("HideProfileCheckBoxContainerBorderColor");
                    userType.AddMemberName("MetricsDragHandleBackgroundColor");
                    userType.AddMemberName("MetricsDragHandleBorderColor");
                    userType.AddMemberName("MetricsDragHandleForegroundColor");
                    userType.AddMemberName("OverlayBorderColor");
                    // The local flag is set after the long member list, in the same order the
                    // other local entries use.
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 131:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, null); /* no base type */
                    // ITheme has a null base and, like DoubleFormatter at case 49, is flagged both
                    // as a stub and as local.
                    userType.StaticInitializer = StaticInitializer_131_ITheme;
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 132:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    // Int32 is the name given to SetBoxedType, and int is the C# alias used as the
                    // BoxType argument. Both refer to System.Int32.
                    userType.SetBoxedType(GetXamlTypeByName("Int32"));
                    userType.BoxInstance = userType.BoxType<int>;
                    userType.StaticInitializer = StaticInitializer_132_Nullable;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 133:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    // Boxes Microsoft.UI.Xaml.Thickness, the struct described at case 85. The
                    // string and the type argument name the same type.
                    userType.SetBoxedType(GetXamlTypeByName("Microsoft.UI.Xaml.Thickness"));
                    userType.BoxInstance = userType.BoxType<global::Microsoft.UI.Xaml.Thickness>;
                    userType.StaticInitializer = StaticInitializer_133_Nullable;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 134:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    // LanguageTheme has an Object base, an Activator and one member,
                    // CurrentLanguage. The boxed AppLanguage entry at 135 and the enum at 136
                    // follow it.
                    userType.Activator = Activate_134_LanguageTheme;
                    userType.StaticInitializer = StaticInitializer_134_LanguageTheme;
                    userType.AddMemberName("CurrentLanguage");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 135:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    // Boxed AppLanguage follows the same three-part pattern as case 12, with base
                    // ValueType, SetBoxedType and BoxType<T> all tied to one type.
                    userType.SetBoxedType(GetXamlTypeByName("ZALSAREL.Localization.AppLanguage"));
                    userType.BoxInstance = userType.BoxType<global::ZALSAREL.Localization.AppLanguage>;
                    userType.StaticInitializer = StaticInitializer_135_Nullable;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 136:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_136_AppLanguage;
                    // The strings start with UseSystemDefault and then list the languages, each
                    // matching its constant name. A language added to AppLanguage needs a line
                    // here for the descriptor to list it.
                    userType.AddEnumValue("UseSystemDefault", global::ZALSAREL.Localization.AppLanguage.UseSystemDefault);
                    userType.AddEnumValue("Arabic", global::ZALSAREL.Localization.AppLanguage.Arabic);
                    userType.AddEnumValue("Czech", global::ZALSAREL.Localization.AppLanguage.Czech);
                    userType.AddEnumValue("Danish", global::ZALSAREL.Localization.AppLanguage.Danish);
                    userType.AddEnumValue("German", global::ZALSAREL.Localization.AppLanguage.German);
                    userType.AddEnumValue("Greek", global::ZALSAREL.Localization.AppLanguage.Greek);
                    userType.AddEnumValue("English", global::ZALSAREL.Localization.AppLanguage.English);
                    userType.AddEnumValue("Spanish", global::ZALSAREL.Localization.AppLanguage.Spanish);
                    userType.AddEnumValue("Finnish", global::ZALSAREL.Localization.AppLanguage.Finnish);
                    userType.AddEnumValue("French", global::ZALSAREL.Localization.AppLanguage.French);
                    userType.AddEnumValue("Hebrew", global::ZALSAREL.Localization.AppLanguage.Hebrew);
                    userType.AddEnumValue("Croatian", global::ZALSAREL.Localization.AppLanguage.Croatian);
                    userType.AddEnumValue("Hungarian", global::ZALSAREL.Localization.AppLanguage.Hungarian);
                    userType.AddEnumValue("Italian", global::ZALSAREL.Localization.AppLanguage.Italian);
                    userType.AddEnumValue("Japanese", global::ZALSAREL.Localization.AppLanguage.Japanese);
                    userType.AddEnumValue("Korean", global::ZALSAREL.Localization.AppLanguage.Korean);
                    userType.AddEnumValue("Norwegian", global::ZALSAREL.Localization.AppLanguage.Norwegian);
                    userType.AddEnumValue("Dutch", global::ZALSAREL.Localization.AppLanguage.Dutch);
                    userType.AddEnumValue("Polish", global::ZALSAREL.Localization.AppLanguage.Polish);
                    userType.AddEnumValue("PortugueseBrazil", global::ZALSAREL.Localization.AppLanguage.PortugueseBrazil);
                    userType.AddEnumValue("PortuguesePortugal", global::ZALSAREL.Localization.AppLanguage.PortuguesePortugal);
                    userType.AddEnumValue("Romanian", global::ZALSAREL.Localization.AppLanguage.Romanian);
                    userType.AddEnumValue("Russian", global::ZALSAREL.Localization.AppLanguage.Russian);
                    userType.AddEnumValue("Slovak", global::ZALSAREL.Localization.AppLanguage.Slovak);
                    userType.AddEnumValue("Slovenian", global::ZALSAREL.Localization.AppLanguage.Slovenian);
                    userType.AddEnumValue("Swedish", global::ZALSAREL.Localization.AppLanguage.Swedish);
                    userType.AddEnumValue("Thai", global::ZALSAREL.Localization.AppLanguage.Thai);
                    userType.AddEnumValue("Turkish", global::ZALSAREL.Localization.AppLanguage.Turkish);
                    userType.AddEnumValue("Ukrainian", global::ZALSAREL.Localization.AppLanguage.Ukrainian);
                    userType.AddEnumValue("ChineseSimplified", global::ZALSAREL.Localization.AppLanguage.ChineseSimplified);
                    userType.AddEnumValue("ChineseTraditional", global::ZALSAREL.Localization.AppLanguage.ChineseTraditional);
                    baseType = userType;
                    break;

                case 137:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Media.XamlCompositionBrushBase"));
                    // AcrylicBrush derives from XamlCompositionBrushBase and has an Activator.
                    // TintTransitionDuration is one of its five members, and the TimeSpan entry at
                    // 139 is a stub.
                    userType.Activator = Activate_137_AcrylicBrush;
                    userType.StaticInitializer = StaticInitializer_137_AcrylicBrush;
                    userType.AddMemberName("TintColor");
                    userType.AddMemberName("TintOpacity");
                    userType.AddMemberName("AlwaysUseFallback");
                    userType.AddMemberName("TintLuminosityOpacity");
                    userType.AddMemberName("TintTransitionDuration");
                    baseType = userType;
                    break;

                case 138:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 139:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    // TimeSpan is a ValueType-based stub with no members or adder.
                    userType.StaticInitializer = StaticInitializer_139_TimeSpan;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 140:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Primitives.RangeBase"));
                    // NumberControl derives from the framework RangeBase. It lists SmallChange and
                    // LargeChange again even though RangeBase is its base, so these strings are
                    // this entry's own registrations.
                    userType.Activator = Activate_140_NumberControl;
                    userType.StaticInitializer = StaticInitializer_140_NumberControl;
                    userType.AddMemberName("SmallChange");
                    userType.AddMemberName("LargeChange");
                    userType.AddMemberName("ValueLabel");
                    userType.AddMemberName("Length");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 141:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 142:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Primitives.RangeBase"));
                    // SliderNumberControl also derives from RangeBase. OverflowValue here is
                    // separate from the same name on SafeNumberBox at case 60.
                    userType.Activator = Activate_142_SliderNumberControl;
                    userType.StaticInitializer = StaticInitializer_142_SliderNumberControl;
                    userType.AddMemberName("ValueLabel");
                    userType.AddMemberName("SliderLength");
                    userType.AddMemberName("NumberBoxValue");
                    userType.AddMemberName("OverflowValue");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 143:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 144:
                    // StringExtension names AppMarkupExtension (case 145) as its base. Both
                    // entries are flagged as markup extensions, and only StringExtension has an
                    // Activator.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Markup.AppMarkupExtension"));
                    userType.Activator = Activate_144_StringExtension;
                    userType.StaticInitializer = StaticInitializer_144_StringExtension;
                    // These two entries are the only ones here flagged as markup extensions.
                    userType.SetIsMarkupExtension();
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 145:
                    // AppMarkupExtension derives from the framework MarkupExtension and carries
                    // the Key member. StringExtension doesn't repeat Key.
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Markup.MarkupExtension"));
                    userType.StaticInitializer = StaticInitializer_145_AppMarkupExtension;
                    userType.AddMemberName("Key");
                    userType.SetIsMarkupExtension();
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 146:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 147:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    // Expander derives from ContentControl and has an Activator. ExpandDirection
                    // and TemplateSettings relate to the enum at 148 and the stub at 149.
                    userType.Activator = Activate_147_Expander;
                    userType.StaticInitializer = StaticInitializer_147_Expander;
                    userType.AddMemberName("IsExpanded");
                    userType.AddMemberName("ExpandDirection");
                    userType.AddMemberName("Header");
                    userType.AddMemberName("HeaderTemplate");
                    userType.AddMemberName("HeaderTemplateSelector");
                    userType.AddMemberName("TemplateSettings");
                    baseType = userType;
                    break;

                case 148:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_148_ExpandDirection;
                    // Only Down and Up are registered for ExpandDirection.
                    userType.AddEnumValue("Down", global::Microsoft.UI.Xaml.Controls.ExpandDirection.Down);
                    userType.AddEnumValue("Up", global::Microsoft.UI.Xaml.Controls.ExpandDirection.Up);
                    baseType = userType;
                    break;

                case 149:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    // ExpanderTemplateSettings derives from DependencyObject and is a stub with no
                    // members or Activator. InfoBar (157) and NavigationView (174) have
                    // template-settings entries of the same shape.
                    userType.StaticInitializer = StaticInitializer_149_ExpanderTemplateSettings;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 150:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 151:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    // Same shape as cases 105 and 110: Object base, Activator and Markers.
                    userType.Activator = Activate_151_AnimatedChevronUpDownSmallVisualSource;
                    userType.StaticInitializer = StaticInitializer_151_AnimatedChevronUpDownSmallVisualSource;
                    userType.AddMemberName("Markers");
                    baseType = userType;
                    break;

                case 152:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 153:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    // InfoBar derives from Control and has an Activator. Its Severity,
                    // CloseButtonCommand and TemplateSettings members relate to the enum at 156,
                    // the ICommand stub at 155 and the stub at 157.
                    userType.Activator = Activate_153_InfoBar;
                    userType.StaticInitializer = StaticInitializer_153_InfoBar;
                    // Content serves as InfoBar's content property, qualified with InfoBar's full
                    // name.
                    userType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.InfoBar.Content");
                    userType.AddMemberName("Content");
                    userType.AddMemberName("CloseButtonStyle");
                    userType.AddMemberName("ActionButton");
                    userType.AddMemberName("CloseButtonCommand");
                    userType.AddMemberName("CloseButtonCommandParameter");
                    userType.AddMemberName("ContentTemplate");
                    userType.AddMemberName("IconSource");
                    userType.AddMemberName("IsClosable");
                    userType.AddMemberName("IsIconVisible");
                    userType.AddMemberName("IsOpen");
                    userType.AddMemberName("Message");
                    userType.AddMemberName("Severity");
                    userType.AddMemberName("TemplateSettings");
                    userType.AddMemberName("Title");
                    baseType = userType;
                    break;

                case 154:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 155:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, null); /* no base type */
                    // ICommand is an interface-named stub with a null base and no adder.
                    userType.StaticInitializer = StaticInitializer_155_ICommand;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 156:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_156_InfoBarSeverity;
                    // Four severity constants are registered by name.
                    userType.AddEnumValue("Informational", global::Microsoft.UI.Xaml.Controls.InfoBarSeverity.Informational);
                    userType.AddEnumValue("Success", global::Microsoft.UI.Xaml.Controls.InfoBarSeverity.Success);
                    userType.AddEnumValue("Warning", global::Microsoft.UI.Xaml.Controls.InfoBarSeverity.Warning);
                    userType.AddEnumValue("Error", global::Microsoft.UI.Xaml.Controls.InfoBarSeverity.Error);
                    baseType = userType;
                    break;

                case 157:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userType.StaticInitializer = StaticInitializer_157_InfoBarTemplateSettings;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 158:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Panel"));
                    // InfoBarPanel derives from the framework Panel. It has an Activator and four
                    // padding and margin members split by orientation.
                    userType.Activator = Activate_158_InfoBarPanel;
                    userType.StaticInitializer = StaticInitializer_158_InfoBarPanel;
                    userType.AddMemberName("HorizontalOrientationPadding");
                    userType.AddMemberName("VerticalOrientationPadding");
                    userType.AddMemberName("HorizontalOrientationMargin");
                    userType.AddMemberName("VerticalOrientationMargin");
                    baseType = userType;
                    break;

                case 159:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 160:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 161:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItemBase"));
                    // NavigationViewItem names NavigationViewItemBase (case 162), which derives
                    // from ContentControl and registers IsSelected. NavigationViewItemSeparator at
                    // 177 also builds on that base.
                    userType.Activator = Activate_161_NavigationViewItem;
                    userType.StaticInitializer = StaticInitializer_161_NavigationViewItem;
                    userType.AddMemberName("CompactPaneLength");
                    userType.AddMemberName("HasUnrealizedChildren");
                    userType.AddMemberName("Icon");
                    // InfoBadge relates to the stub at case 163, a Control-based entry with no
                    // Activator. MenuItems relates to the IList entry at 164, which has an adder.
                    userType.AddMemberName("InfoBadge");
                    userType.AddMemberName("IsChildSelected");
                    userType.AddMemberName("IsExpanded");
                    userType.AddMemberName("MenuItems");
                    userType.AddMemberName("MenuItemsSource");
                    userType.AddMemberName("SelectsOnInvoked");
                    baseType = userType;
                    break;

                case 162:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    // NavigationViewItemBase has no Activator, and its one member, IsSelected, is
                    // not repeated on the derived item entries.
                    userType.StaticInitializer = StaticInitializer_162_NavigationViewItemBase;
                    userType.AddMemberName("IsSelected");
                    baseType = userType;
                    break;

                case 163:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userType.StaticInitializer = StaticInitializer_163_InfoBadge;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 164:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, null); /* no base type */
                    userType.StaticInitializer = StaticInitializer_164_IList;
                    // The IList-named entry has both an adder and the stub flag, with a null base.
                    // Case 189 is a second IList-named entry with its own slot.
                    userType.CollectionAdd = VectorAdd_164_IList;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 165:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    userType.Activator = Activate_165_NavigationView;
                    // NavigationView has the longest framework member list here. Its DisplayMode,
                    // IsBackButtonVisible, OverflowLabelMode, PaneDisplayMode,
                    // SelectionFollowsFocus and ShoulderNavigationEnabled members relate to the
                    // enum entries from 167 to 173.
                    userType.StaticInitializer = StaticInitializer_165_NavigationView;
                    userType.AddMemberName("PaneToggleButtonStyle");
                    userType.AddMemberName("CompactPaneLength");
                    userType.AddMemberName("AlwaysShowHeader");
                    userType.AddMemberName("AutoSuggestBox");
                    userType.AddMemberName("CompactModeThresholdWidth");
                    userType.AddMemberName("ContentOverlay");
                    userType.AddMemberName("DisplayMode");
                    userType.AddMemberName("ExpandedModeThresholdWidth");
                    userType.AddMemberName("FooterMenuItems");
                    userType.AddMemberName("FooterMenuItemsSource");
                    userType.AddMemberName("Header");
                    userType.AddMemberName("HeaderTemplate");
                    userType.AddMemberName("IsBackButtonVisible");
                    userType.AddMemberName("IsBackEnabled");
                    userType.AddMemberName("IsPaneOpen");
                    userType.AddMemberName("IsPaneToggleButtonVisible");
                    userType.AddMemberName("IsPaneVisible");
                    userType.AddMemberName("IsSettingsVisible");
                    userType.AddMemberName("IsTitleBarAutoPaddingEnabled");
                    userType.AddMemberName("MenuItemContainerStyle");
                    userType.AddMemberName("MenuItemContainerStyleSelector");
                    userType.AddMemberName("MenuItemTemplate");
                    userType.AddMemberName("MenuItemTemplateSelector");
                    userType.AddMemberName("MenuItems");
                    userType.AddMemberName("MenuItemsSource");
                    userType.AddMemberName("OpenPaneLength");
                    userType.AddMemberName("OverflowLabelMode");
                    userType.AddMemberName("PaneCustomContent");
                    userType.AddMemberName("PaneDisplayMode");
                    userType.AddMemberName("PaneFooter");
                    userType.AddMemberName("PaneHeader");
                    userType.AddMemberName("PaneTitle");
                    userType.AddMemberName("SelectedItem");
                    userType.AddMemberName("SelectionFollowsFocus");
                    userType.AddMemberName("SettingsItem");
                    userType.AddMemberName("ShoulderNavigationEnabled");
                    userType.AddMemberName("TemplateSettings");
                    baseType = userType;
                    break;

                case 166:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 167:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_167_NavigationViewDisplayMode;
                    // Minimal, Compact and Expanded are registered with their constants' names.
                    userType.AddEnumValue("Minimal", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Minimal);
                    userType.AddEnumValue("Compact", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Compact);
                    userType.AddEnumValue("Expanded", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Expanded);
                    baseType = userType;
                    break;

                case 168:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_168_NavigationViewBackButtonVisible;
                    // Collapsed, Visible and Auto are registered by name.
                    userType.AddEnumValue("Collapsed", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Collapsed);
                    userType.AddEnumValue("Visible", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Visible);
                    userType.AddEnumValue("Auto", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Auto);
                    baseType = userType;
                    break;

                case 169:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 170:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_170_NavigationViewOverflowLabelMode;
                    // Two label modes are registered.
                    userType.AddEnumValue("MoreLabel", global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.MoreLabel);
                    userType.AddEnumValue("NoLabel", global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.NoLabel);
                    baseType = userType;
                    break;

                case 171:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_171_NavigationViewPaneDisplayMode;
                    // Five pane display modes are registered, each string matching its constant.
                    userType.AddEnumValue("Auto", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Auto);
                    userType.AddEnumValue("Left", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Left);
                    userType.AddEnumValue("Top", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Top);
                    userType.AddEnumValue("LeftCompact", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftCompact);
                    userType.AddEnumValue("LeftMinimal", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftMinimal);
                    baseType = userType;
                    break;

                case 172:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_172_NavigationViewSelectionFollowsFocus;
                    // Disabled and Enabled are registered.
                    userType.AddEnumValue("Disabled", global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Disabled);
                    userType.AddEnumValue("Enabled", global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Enabled);
                    baseType = userType;
                    break;

                case 173:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_173_NavigationViewShoulderNavigationEnabled;
                    // Three values are registered, each string equal to its constant name.
                    userType.AddEnumValue("WhenSelectionFollowsFocus", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.WhenSelectionFollowsFocus);
                    userType.AddEnumValue("Always", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Always);
                    userType.AddEnumValue("Never", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Never);
                    baseType = userType;
                    break;

                case 174:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    // NavigationView's template settings entry is a DependencyObject-based stub,
                    // like the ones at 149 and 157.
                    userType.StaticInitializer = StaticInitializer_174_NavigationViewTemplateSettings;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

                case 175:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.FrameworkElement"));
                    userType.Activator = Activate_175_ItemsRepeaterScrollHost;
                    userType.StaticInitializer = StaticInitializer_175_ItemsRepeaterScrollHost;
                    // ItemsRepeaterScrollHost uses ScrollViewer as its content property, qualified
                    // with its own full name. It derives from FrameworkElement and has an
                    // Activator.
                    userType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.ItemsRepeaterScrollHost.ScrollViewer");
                    userType.AddMemberName("ScrollViewer");
                    userType.AddMemberName("CurrentAnchor");
                    userType.AddMemberName("HorizontalAnchorRatio");
                    userType.AddMemberName("VerticalAnchorRatio");
                    baseType = userType;
                    break;

                case 176:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 177:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItemBase"));
                    // NavigationViewItemSeparator has an Activator but no member names of its own.
                    userType.Activator = Activate_177_NavigationViewItemSeparator;
                    userType.StaticInitializer = StaticInitializer_177_NavigationViewItemSeparator;
                    baseType = userType;
                    break;

                case 178:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.VirtualizingLayout"));
                    // StackLayout names VirtualizingLayout (case 179), which names Layout (case
                    // 96). Orientation and Spacing are registered only on this entry.
                    userType.Activator = Activate_178_StackLayout;
                    userType.StaticInitializer = StaticInitializer_178_StackLayout;
                    userType.AddMemberName("Orientation");
                    userType.AddMemberName("Spacing");
                    baseType = userType;
                    break;

                case 179:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Layout"));
                    // VirtualizingLayout has its own Activator, whereas Layout at case 96 has
                    // none.
                    userType.Activator = Activate_179_VirtualizingLayout;
                    userType.StaticInitializer = StaticInitializer_179_VirtualizingLayout;
                    baseType = userType;
                    break;

                case 180:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 181:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_181_IndexBasedLayoutOrientation;
                    // None, TopToBottom and LeftToRight are registered for the orientation enum
                    // used by Layout's member at case 96.
                    userType.AddEnumValue("None", global::Microsoft.UI.Xaml.Controls.IndexBasedLayoutOrientation.None);
                    userType.AddEnumValue("TopToBottom", global::Microsoft.UI.Xaml.Controls.IndexBasedLayoutOrientation.TopToBottom);
                    userType.AddEnumValue("LeftToRight", global::Microsoft.UI.Xaml.Controls.IndexBasedLayoutOrientation.LeftToRight);
                    baseType = userType;
                    break;

                case 182:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    // PopupContainer derives from ContentControl, is local and has one member,
                    // PopupContent.
                    userType.Activator = Activate_182_PopupContainer;
                    userType.StaticInitializer = StaticInitializer_182_PopupContainer;
                    userType.AddMemberName("PopupContent");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 183:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButton"));
                    // IconRadioButton derives from the framework RadioButton and lists four
                    // PathIcon members, including an automation id string member.
                    userType.Activator = Activate_183_IconRadioButton;
                    userType.StaticInitializer = StaticInitializer_183_IconRadioButton;
                    userType.AddMemberName("PathIconData");
                    userType.AddMemberName("PathIconHeight");
                    userType.AddMemberName("PathIconWidth");
                    userType.AddMemberName("PathIconAutomationId");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 184:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 185:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButton"));
                    // EnhancedRadioButton also derives from RadioButton. Its Text, TextTrimming
                    // and TextWrapping names are registered separately from similar names on other
                    // entries.
                    userType.Activator = Activate_185_EnhancedRadioButton;
                    userType.StaticInitializer = StaticInitializer_185_EnhancedRadioButton;
                    userType.AddMemberName("IconGeometry");
                    userType.AddMemberName("Text");
                    userType.AddMemberName("TextTrimming");
                    userType.AddMemberName("TextWrapping");
                    userType.SetIsLocalType();
                    baseType = userType;
                    break;

                case 186:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 187:
                    baseType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                    break;

                case 188:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    // TreeViewNode derives from DependencyObject and has an Activator. Its
                    // Children member relates to the IList-named entry at case 189, which follows
                    // it.
                    userType.Activator = Activate_188_TreeViewNode;
                    userType.StaticInitializer = StaticInitializer_188_TreeViewNode;
                    userType.AddMemberName("Children");
                    userType.AddMemberName("Content");
                    userType.AddMemberName("Depth");
                    userType.AddMemberName("HasChildren");
                    userType.AddMemberName("HasUnrealizedChildren");
                    userType.AddMemberName("IsExpanded");
                    userType.AddMemberName("Parent");
                    // TreeViewNode is the only entry in this switch flagged as bindable.
                    userType.SetIsBindable();
                    baseType = userType;
                    break;

                case 189:
                    userType = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlUserType(this, typeName, type, null); /* no base type */
                    // The second IList-named entry. It is built exactly like case 164 and is told
                    // apart only by its index, so its delegate names differ from 164's only in N.
                    userType.StaticInitializer = StaticInitializer_189_IList;
                    userType.CollectionAdd = VectorAdd_189_IList;
                    userType.SetIsReturnTypeStub();
                    baseType = userType;
                    break;

            }
            // Returns whichever descriptor the case built, converted to IXamlType. For an index
            // with no case this is the initial null.
            return baseType;
        }
    }
}
