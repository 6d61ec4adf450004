namespace ZALSAREL;

/// <summary>
/// Constants for numbers typically used in computer graphics and programming.
/// They use the SI set of prefixes, however Giga/Mebi/Gibi and Tera/Tebi/Tebi are two different conventions used in computers.
/// The Giga and Tera prefixes use the International System of Unit convention.
/// The Gigabyte prefix uses the IEC standard.
/// </summary>
public static class MathConstants
{
    /// <summary>
    /// 1 Thousand (SI convention)
    /// </summary>
    public const double kKilo = 1e3;

    /// <summary>
    /// 1 Million (SI convention)
    /// </summary>
    public const double kMega = 1e6;

    /// <summary>
    /// 1 Billion (SI convention)
    /// </summary>
    public const double kGiga = 1e9;

    /// <summary>
    /// 1 Trillion (SI convention)
    /// </summary>
    public const double kTera = 1e12;

    /// <summary>
    /// Two to the power of 10.
    /// Often used when dealing with memory.
    /// </summary>
    public const double kKiloB = 1024.0;

    /// <summary>
    /// Two to the power of 20.
    /// Often used when dealing with memory.
    /// </summary>
    public const double kMegaB = 1024.0 * 1024.0;

    /// <summary>
    /// Two to the power of 30.
    /// Often used when dealing with memory.
    /// </summary>
    public const double kGigaB = 1024.0 * 1024.0 * 1024.0;

    /// <summary>
    /// Two to the power of 40.
    /// Often used when dealing with memory.
    /// </summary>
    public const double kTeraB = 1024.0 * 1024.0 * 1024.0 * 1024.0;

    /// <summary>
    /// Double value to use for tolerance to represent a small imprecise double value.
    /// </summary>
    public const double kDoubleTolerance = 1e-5;
}

/// <summary>
/// The rounding modes used.
/// </summary>
public enum RoundingDirection
{
    /// <summary>
    /// Round, Floor and Ceiling mirror Math.Round, Math.Floor and Math.Ceiling.
    /// </summary>
    Round,
    Floor,
    Ceiling,
}
