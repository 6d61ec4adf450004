/*
 * Calls an IntPtr-returning function once, then retries it with a fixed delay until its result
 * passes a check, the retries run out or the token is cancelled. The two public methods differ
 * only in the check they pass to GenericRetry: one stops once the result differs from a given
 * value, the other once it equals it. The last result obtained is returned in every case, so
 * callers must inspect it themselves.
 */
using System;
using System.Threading;

namespace TELVIRIX.Common;

internal static class Retry
{
    public const int DefaultRetryCount = 2;
    public const int DefaultDelayInSeconds = 1;

    /// <summary>
    /// Keeps calling while the function returns expectedValue: with expectedValue E and results E,
    /// E, F under the defaults, F is returned after two one-second waits.
    /// </summary>
    public static IntPtr OnExpectedValue(
        Func<IntPtr> function, 
        IntPtr expectedValue, 
        int retryCount = DefaultRetryCount, 
        int delayInSeconds = DefaultDelayInSeconds, 
        CancellationToken cancellationToken = default)
    {
        return GenericRetry(function, NotContain, "Function has returned an expected value, retrying", retryCount, delayInSeconds, cancellationToken, expectedValue);
    }

    public static IntPtr UntilExpectedValue(
        Func<IntPtr> function, 
        IntPtr expectedValue, 
        int retryCount = DefaultRetryCount, 
        int delayInSeconds = DefaultDelayInSeconds, 
        CancellationToken cancellationToken = default)
    {
        return GenericRetry(function, Contains, "Function has returned an unexpected value, retrying", retryCount, delayInSeconds, cancellationToken, expectedValue);
    }

    private static IntPtr GenericRetry(
        Func<IntPtr> function, 
        Func<IntPtr[], IntPtr, bool> retryCondition, 
        string failMessage,
        int retryCount, 
        int delayInSeconds, 
        CancellationToken cancellationToken, 
        params IntPtr[] expected)
    {
        IntPtr result = function.Invoke();

        if (retryCondition.Invoke(expected, result))
        {
            return result;
        }

        Logger.Verbose(failMessage);
 
        // retryCount counts calls after the first, so the function runs at most retryCount + 1
        // times, and a count of zero or less means a single call.
        for (int i = 1; i <= retryCount; i++)
        {
            if (cancellationToken.IsCancellationRequested)
            {
                return result;
            }

            Logger.Verbose($"Retrying in {delayInSeconds}s. ({i}/{retryCount})");
            // Use cancellable wait: WaitOne returns early if CancellationToken is triggered
            cancellationToken.WaitHandle.WaitOne(TimeSpan.FromSeconds(delayInSeconds));
            
            // A wait cut short by cancellation reaches this check, so the function is not called
            // again and the previous result is returned.
            if (cancellationToken.IsCancellationRequested)
            {
                return result;
            }
            
            result = function.Invoke();
            
            if (retryCondition.Invoke(expected, result))
            {
                return result;
            }
        }

        return result;
    }

    private static bool Contains(IntPtr[] expected, IntPtr result)
    {
        return expected.Contains(result);
    }

    private static bool NotContain(IntPtr[] expected, IntPtr result)
    {
        return !expected.Contains(result);
    }
}
