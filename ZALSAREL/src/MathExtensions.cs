/*
 * Static, stateless helpers for doubles, TimeSpans, ints and enums: unit scaling, bit counting,
 * integer tests, clamping, tolerance checks, step rounding and decimal formatting. Only
 * GetNumberOfDecimalPlaces reads the shared cap constant.
 */
using System.Collections;

namespace ZALSAREL;

public static class MathExtensions
{
	/// <summary>
	/// Default cap on counted decimal places, also used when a caller passes zero or less.
	/// </summary>
	const int kMaxDecimalPlaces = 5;

	/// <summary>
	/// To* divides and From* multiplies by the same MathConstants factor, including the *B ones, so
	/// each pair undoes the other up to floating-point rounding.
	/// </summary>
	public static double ToKilo(this double x) => x / MathConstants.kKilo;
	public static double FromKilo(this double x) => x * MathConstants.kKilo;
	public static double ToMega(this double x) => x / MathConstants.kMega;
	public static double FromMega(this double x) => x * MathConstants.kMega;
	public static double ToGiga(this double x) => x / MathConstants.kGiga;
	public static double FromGiga(this double x) => x * MathConstants.kGiga;
	public static double ToTera(this double x) => x / MathConstants.kTera;
	public static double FromTera(this double x) => x * MathConstants.kTera;

	public static double ToKiloB(this double x) => x / MathConstants.kKiloB;
	public static double FromKiloB(this double x) => x * MathConstants.kKiloB;
	public static double ToMegaB(this double x) => x / MathConstants.kMegaB;
	public static double FromMegaB(this double x) => x * MathConstants.kMegaB;
	public static double ToGigaB(this double x) => x / MathConstants.kGigaB;
	public static double FromGigaB(this double x) => x * MathConstants.kGigaB;
	public static double ToTeraB(this double x) => x / MathConstants.kTeraB;
	public static double FromTeraB(this double x) => x * MathConstants.kTeraB;

	/// <summary>
	/// Counts the set bits of the enum's Int32 value, so a value of 5 gives 2.
	/// </summary>
	public static int GetSetBitCount(this Enum flags)
	{
		// could use the int.BitArray but need to create the int from a byte array for long enumerators.
		return new BitArray([Convert.ToInt32(flags)]).OfType<bool>().Count(x => x);
	}

	/// <summary>
	/// Tests the remainder after dividing by one; Abs covers negatives, so -2.5 gives 0.5 and true,
	/// while 3.0 gives 0 and false.
	/// </summary>
	public static bool IsFloatingPoint(this double x)
	{
		return Math.Abs(x % 1) >= double.Epsilon;
	}

	public static bool IsInteger(this double x)
	{
		return !IsFloatingPoint(x);
	}

	/// <summary>
	/// Clamps on ticks; Math.Clamp throws when min exceeds max.
	/// </summary>
	public static TimeSpan Clamp(TimeSpan value, TimeSpan min, TimeSpan max)
	// https://stackoverflow.com/questions/3176602/how-to-force-a-number-to-be-in-a-range-in-c
	{
		return TimeSpan.FromTicks(Math.Clamp(value.Ticks, min.Ticks, max.Ticks));
	}

	public static bool IsEven(this int x) => x % 2 == 0;
	public static bool IsEven(this uint x) => IsEven((int) x);

	/// <summary>
	/// The bound is inclusive: 1.000004 against 1 with the default tolerance is true.
	/// </summary>
	public static bool IsApproximate(this double value, double right, double tolerance = 1e-05)
	{
		return Math.Abs(value - right) <= tolerance;
	}

	/// <summary>
	/// Rounds relative to start: value 7, step 5, start 1 is 1.2 steps, so Round and Floor give 6
	/// and Ceiling gives 11; Math.Round sends halves to even.
	/// </summary>
	public static double RoundToNearestStep(this double value, double stepSize, double start = 0, RoundingDirection roundingDirection = RoundingDirection.Round) =>
		roundingDirection switch
		{
			RoundingDirection.Floor => (Math.Floor((value - start) / stepSize) * stepSize) + start,
			RoundingDirection.Ceiling => (Math.Ceiling((value - start) / stepSize) * stepSize) + start,
			_ => (Math.Round((value - start) / stepSize) * stepSize) + start,
		};

	/// <summary>
	/// Rounds to a whole number after scaling: 0.25 with scale 10 is 2.5, giving 2 with ToEven and
	/// 3 with AwayFromZero.
	/// </summary>
	public static double ScaleWithRounding(this double value, double scale, MidpointRounding rounding)
	{
		return Math.Round(value * scale, rounding);
	}

	public static string ToDecimalString(this double value, int precision)
	{
		// Negative precision becomes zero; the separator follows the current culture.
		precision = Math.Max(0, precision);
		return value.ToString($"F{precision}", System.Globalization.CultureInfo.CurrentCulture);
	}

	/// <summary>
	/// Determine how manny decimal places are needed to represent the double value (ie. not rounded like ToString() does).
	/// </summary>
	/// <param name="value"> the Double value. </param>
	/// <param name="maxDecimalPlaces"> limit this value to prevent too big a loop for certain values (ie. infinity) </param>
	/// <returns></returns>
	public static int GetNumberOfDecimalPlaces(this double value, int maxDecimalPlaces = kMaxDecimalPlaces) // this is really only for double
	{
		// https://stackoverflow.com/questions/1339009/how-to-determine-the-number-of-decimal-places-of-a-double

		if (double.IsNaN(value) || double.IsInfinity(value))
		{
			return 0;
		}

		if (maxDecimalPlaces <= 0)
		{
			maxDecimalPlaces = kMaxDecimalPlaces;
		}

		decimal decimalValue;
		try
		{
			decimalValue = (decimal) value;
		}
		catch (OverflowException)
		{
			return 0;
		}

		// Multiplies by ten until no fraction is left or the cap is hit: 1.25 becomes 12.5 then
		// 125, returning 2; values too large for decimal returned 0 above.
		double result = 0;
		while (decimalValue % 1 != 0 && result < maxDecimalPlaces)
		{
			decimalValue *= 10;
			result += 1;
		}

		return (int) result;
	}
}
