/*
 * Times one run of an action from two wall-clock DateTime.Now readings; an exception from the
 * action propagates.
 */
namespace ZALSAREL.Utils;

using System;
using System.Text.Json;
using System.Text.Json.Serialization;

public static class DebugUtils
{
    public static TimeSpan GetExecutionTime(Action action)
    {
        var start = DateTime.Now;
        action();
        var end = DateTime.Now;

        return end - start;
    }
}
