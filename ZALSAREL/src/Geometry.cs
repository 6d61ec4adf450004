/*
 * Small mutable generic value types for points, sizes, rectangles and min/max ranges over any
 * numeric type. The getters are marked readonly, so reading a property does not force a defensive
 * copy of a readonly instance. Each Empty field holds the default value, which has zero components
 * for built-in numeric types.
 */
using System;
using System.Numerics;

namespace ZALSAREL;

public struct Point<T> where T : INumber<T>, IEquatable<T>
{
    private T x, y;
    public Point(T x, T y) { this.x = x; this.y = y; }
    public T X { readonly get => x; set => x = value; }
    public T Y { readonly get => y; set => y = value; }
    public static readonly Point<T> Empty = new();
}

public struct Size<T> where T : INumber<T>, IEquatable<T>
{
    private T width, height;
    public Size(T width, T height) { this.width = width; this.height = height; }
    public T Width { readonly get => width; set => width = value; }
    public T Height { readonly get => height; set => height = value; }
    public static readonly Size<T> Empty = new();
}

public struct Rectangle<T> where T : INumber<T>, IEquatable<T>
{
    private Point<T> location;
    private Size<T> size;

    public Rectangle(Point<T> location, Size<T> size) { this.location = location; this.size = size; }
    /// <summary>
    /// An explicit parameterless constructor replaces the zero-fill of new(), and chaining to
    /// default keeps Empty at a zero location with zero size.
    /// </summary>
    public Rectangle() : this(default, default) { }
    public Rectangle(T x, T y, T width, T height) : this(new Point<T>(x, y), new Size<T>(width, height)) { }
    public Point<T> Position { readonly get => location; set => location = value; }
    public Size<T> Size { readonly get => size; set => size = value; }
    public static readonly Rectangle<T> Empty = new();
}

public partial struct MinMax<T> where T : INumber<T>, IEquatable<T>
{
    private T min, max;

    /// <summary>
    /// default! silences nullable warnings; for built-in numeric T both bounds start at zero, so
    /// Empty is the range 0 to 0.
    /// </summary>
    public MinMax() : this(default!, default!) { }
    public MinMax(T min, T max) { this.min = min; this.max = max; }

    public T Min { readonly get => min; set => min = value; }
    public T Max { readonly get => max; set => max = value; }

    public static readonly MinMax<T> Empty = new();
}
