namespace ZALSAREL.Localization;

/// <summary>
/// List of supported app languages
/// </summary>
public enum AppLanguage
{
    /// <summary>
    /// Set to -1 so it stays apart from the languages, which count up from 0.
    /// </summary>
    UseSystemDefault = -1,

    /// <summary>
    /// Values are implicit ordinals; inserting or reordering members changes any stored numeric
    /// value, so new languages belong at the end.
    /// </summary>
    Arabic, // ar
    Czech, // cs
    Danish, // da
    German, // de
    Greek, // el
    English, // en
    Spanish, // es
    Finnish, // fi
    French, // fr
    Hebrew, // he
    Croatian,  // hr
    Hungarian, // hu
    Italian, // it
    Japanese, // ja
    Korean, // ko
    Norwegian, // no
    Dutch, // nl
    Polish, // pl
    PortugueseBrazil, // pt-BR
    PortuguesePortugal, // pt-PT
    Romanian, // ro
    Russian, // ru
    Slovak, // sk
    Slovenian, // sl
    Swedish, // sv
    Thai, // th
    Turkish, // tr
    Ukrainian, // uk
    ChineseSimplified, // zh-CN
    ChineseTraditional // zh-TW
}
