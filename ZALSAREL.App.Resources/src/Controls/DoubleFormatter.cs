/*
 * Implements the Windows number formatter and parser interfaces for doubles only: formatting
 * passes Precision to ToDecimalString, and every integer format or parse call throws
 * NotSupportedException.
 */
using System;
using ZALSAREL;
using Windows.Globalization.NumberFormatting;

namespace ZALSAREL.App.Controls;

public class DoubleFormatter : INumberFormatter2, INumberParser
{
    public virtual int Precision { get; set; } = 2;

    public virtual string FormatDouble(double value)
    {
        return value.ToDecimalString(Precision);
    }
    public virtual double? ParseDouble(string text)
    {
        // Null, empty or unparseable text yields null instead of throwing, and parsing follows the
        // current culture.
        if (double.TryParse(text, out var value))
        {
            return value;
        }
        return null;
    }

    public string FormatInt(long value)
    {
        throw new NotSupportedException();
    }

    public string FormatUInt(ulong value)
    {
        throw new NotSupportedException();
    }

    public long? ParseInt(string text)
    {
        throw new NotSupportedException();
    }

    public ulong? ParseUInt(string text)
    {
        throw new NotSupportedException();
    }
}
