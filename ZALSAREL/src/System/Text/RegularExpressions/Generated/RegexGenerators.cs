#pragma warning disable
#nullable enable

#region System.Text.RegularExpressions.Generator/System.Text.RegularExpressions.Generator.RegexGenerator/System.Text.RegularExpressions.RegexGenerator.g.cs
namespace System.Text.RegularExpressions.Generated
{
    using System;
    using System.Buffers;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;

    /// <summary>Custom <see cref="RegexRunner"/> generated to match the <see cref="Regex"/> object model representation of a regular expression.</summary>
    /// <remarks>
    /// Pattern: <code>\((c|C)\)</code><br />
    /// Options: <code>None</code><br />
    /// Explanation:
    /// <code>
    /// ○ Match '('.<br />
    /// ○ Capture group (1)<br />
    /// ○ Match a character in the set [Cc].<br />
    /// ○ End capture group (1).<br />
    /// ○ Match ')'.
    /// </code>
    /// </remarks>
    [GeneratedCode("System.Text.RegularExpressions.Generator", "10.0.14.23019")]
    [SkipLocalsInit]
    internal sealed class CMarkerRegex : Regex
    {
        /// <summary>Initializes the instance.</summary>
        private CMarkerRegex()
        {
            pattern = "\\((c|C)\\)";
            roptions = RegexOptions.None;
            Regex.ValidateMatchTimeout(RegexTimeoutConfig.s_defaultTimeout);
            internalMatchTimeout = RegexTimeoutConfig.s_defaultTimeout;
            factory = new RunnerFactory();
            capsize = 2;
        }

        /// <summary>The singleton instance for this regex pattern.</summary>
        internal static readonly CMarkerRegex Instance = new();

        /// <summary>Provides a factory for creating <see cref="RegexRunner"/> instances to be used by <see cref="Regex"/>.</summary>
        private sealed class RunnerFactory : RegexRunnerFactory
        {
            /// <summary>Creates an instance of a <see cref="RegexRunner"/> used by <see cref="Regex"/> for pattern matching.</summary>
            protected override RegexRunner CreateInstance() => new Runner();

            /// <summary>Provides the runner that contains the custom logic implementing the specified regular expression.</summary>
            [GeneratedCode("System.Text.RegularExpressions.Generator", "10.0.14.23019")]
            private sealed class Runner : RegexRunner
            {
                /// <summary>Scan the <paramref name="inputSpan"/> starting from base.runtextstart for the next match.</summary>
                /// <param name="inputSpan">The text being scanned by the regular expression.</param>
                protected override void Scan(ReadOnlySpan<char> inputSpan)
                {
                    while (TryFindNextPossibleStartingPosition(inputSpan) &&
                           !TryMatchAtCurrentPosition(inputSpan) &&
                           runtextpos != inputSpan.Length)
                    {
                        runtextpos++;
                        if (RegexTimeoutConfig.s_hasTimeout)
                        {
                            CheckTimeout();
                        }
                    }
                }

                /// <summary>Search <paramref name="inputSpan"/> starting from base.runtextpos for the next location a match could possibly start.</summary>
                /// <param name="inputSpan">The text being scanned by the regular expression.</param>
                /// <returns>true if a possible match was found; false if no more matches are possible.</returns>
                private bool TryFindNextPossibleStartingPosition(ReadOnlySpan<char> inputSpan)
                {
                    int pos = runtextpos;

                    // Any possible match is at least 3 characters.
                    if (pos <= inputSpan.Length - 3)
                    {
                        // Search for the next possible match position.
                        ReadOnlySpan<char> slice = inputSpan.Slice(pos);
                        for (int i = 0; i < slice.Length - 2; i++)
                        {
                            int i_tmp = slice.Slice(i + 1).IndexOfAny('C', 'c');
                            if (i_tmp < 0)
                            {
                                break;
                            }

                            i += i_tmp;
                            if ((uint)(i + 2) >= (uint)slice.Length)
                            {
                                break;
                            }

                            if (slice[i + 2] == ')' && slice[i] == '(')
                            {
                                runtextpos = pos + i;
                                return true;
                            }
                        }
                    }

                    runtextpos = inputSpan.Length;
                    return false;
                }

                /// <summary>Determine whether <paramref name="inputSpan"/> at base.runtextpos is a match for the regular expression.</summary>
                /// <param name="inputSpan">The text being scanned by the regular expression.</param>
                /// <returns>true if the regular expression matches at the current position; otherwise, false.</returns>
                private bool TryMatchAtCurrentPosition(ReadOnlySpan<char> inputSpan)
                {
                    int pos = runtextpos;
                    int matchStart = pos;
                    int capture_starting_pos = 0;
                    ReadOnlySpan<char> slice = inputSpan.Slice(pos);

                    // Match the character '(' at index 0.
                    if (slice.IsEmpty || slice[0] != '(')
                    {
                        UncaptureUntil(0);
                        return false;
                    }

                    pos++;
                    slice = inputSpan.Slice(pos);

                    // Capture Group 1. 
                    {
                        capture_starting_pos = pos;

                        // Match a character in the set [Cc] at index 1.
                        if (slice.IsEmpty || (slice[0] | 0x20) != 'c')
                        {
                            UncaptureUntil(0);
                            return false;
                        }

                        pos = pos + 1;
                        slice = inputSpan.Slice(pos);

                        Capture(1, capture_starting_pos, pos);
                    }

                    // Match the character ')' at index 2.
                    if (slice.IsEmpty || slice[0] != ')')
                    {
                        UncaptureUntil(0);
                        return false;
                    }

                    pos++;

                    // The input matched.
                    runtextpos = pos;
                    Capture(0, matchStart, pos);
                    return true;
                }

                /// <summary>Undo captures until it reaches the specified capture position.</summary>
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                private void UncaptureUntil(int capturePosition)
                {
                    while (Crawlpos() > capturePosition)
                    {
                        Uncapture();
                    }
                }
            }
        }
    }

    [GeneratedCode("System.Text.RegularExpressions.Generator", "10.0.14.23019")]
    [SkipLocalsInit]
    internal sealed class RMarkerRegex : Regex
    {
        /// <summary>Initializes the instance.</summary>
        private RMarkerRegex()
        {
            pattern = "\\((r|R)\\)";
            roptions = RegexOptions.None;
            Regex.ValidateMatchTimeout(RegexTimeoutConfig.s_defaultTimeout);
            internalMatchTimeout = RegexTimeoutConfig.s_defaultTimeout;
            factory = new RunnerFactory();
            capsize = 2;
        }

        /// <summary>The singleton instance for this regex pattern.</summary>
        internal static readonly RMarkerRegex Instance = new();

        /// <summary>Provides a factory for creating <see cref="RegexRunner"/> instances to be used by <see cref="Regex"/>.</summary>
        private sealed class RunnerFactory : RegexRunnerFactory
        {
            /// <summary>Creates an instance of a <see cref="RegexRunner"/> used by <see cref="Regex"/> for pattern matching.</summary>
            protected override RegexRunner CreateInstance() => new Runner();

            /// <summary>Provides the runner that contains the custom logic implementing the specified regular expression.</summary>
            [GeneratedCode("System.Text.RegularExpressions.Generator", "10.0.14.23019")]
            private sealed class Runner : RegexRunner
            {
                /// <summary>Scan the <paramref name="inputSpan"/> starting from base.runtextstart for the next match.</summary>
                /// <param name="inputSpan">The text being scanned by the regular expression.</param>
                protected override void Scan(ReadOnlySpan<char> inputSpan)
                {
                    while (TryFindNextPossibleStartingPosition(inputSpan) &&
                           !TryMatchAtCurrentPosition(inputSpan) &&
                           runtextpos != inputSpan.Length)
                    {
                        runtextpos++;
                        if (RegexTimeoutConfig.s_hasTimeout)
                        {
                            CheckTimeout();
                        }
                    }
                }

                /// <summary>Search <paramref name="inputSpan"/> starting from base.runtextpos for the next location a match could possibly start.</summary>
                /// <param name="inputSpan">The text being scanned by the regular expression.</param>
                /// <returns>true if a possible match was found; false if no more matches are possible.</returns>
                private bool TryFindNextPossibleStartingPosition(ReadOnlySpan<char> inputSpan)
                {
                    int pos = runtextpos;

                    // Any possible match is at least 3 characters.
                    if (pos <= inputSpan.Length - 3)
                    {
                        // Search for the next possible match position.
                        ReadOnlySpan<char> slice = inputSpan.Slice(pos);
                        for (int i = 0; i < slice.Length - 2; i++)
                        {
                            int i_tmp = slice.Slice(i + 2).IndexOf(')');
                            if (i_tmp < 0)
                            {
                                break;
                            }

                            i += i_tmp;

                            if (slice[i] == '(' &&
                                (slice[i + 1] | 0x20) == 'r')
                            {
                                runtextpos = pos + i;
                                return true;
                            }
                        }
                    }

                    runtextpos = inputSpan.Length;
                    return false;
                }

                /// <summary>Determine whether <paramref name="inputSpan"/> at base.runtextpos is a match for the regular expression.</summary>
                /// <param name="inputSpan">The text being scanned by the regular expression.</param>
                /// <returns>true if the regular expression matches at the current position; otherwise, false.</returns>
                private bool TryMatchAtCurrentPosition(ReadOnlySpan<char> inputSpan)
                {
                    int pos = runtextpos;
                    int matchStart = pos;
                    int capture_starting_pos = 0;
                    ReadOnlySpan<char> slice = inputSpan.Slice(pos);

                    // Match the character '(' at index 0.
                    if (slice.IsEmpty || slice[0] != '(')
                    {
                        UncaptureUntil(0);
                        return false;
                    }

                    pos++;
                    slice = inputSpan.Slice(pos);

                    // Capture Group 1. 
                    {
                        capture_starting_pos = pos;

                        // Match a character in the set [Rr] at index 1.
                        if (slice.IsEmpty || (slice[0] | 0x20) != 'r')
                        {
                            UncaptureUntil(0);
                            return false;
                        }

                        pos = pos + 1;
                        slice = inputSpan.Slice(pos);

                        Capture(1, capture_starting_pos, pos);
                    }

                    // Match the character ')' at index 2.
                    if (slice.IsEmpty || slice[0] != ')')
                    {
                        UncaptureUntil(0);
                        return false;
                    }

                    pos++;

                    // The input matched.
                    runtextpos = pos;
                    Capture(0, matchStart, pos);
                    return true;
                }

                /// <summary>Undo captures until it reaches the specified capture position.</summary>
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                private void UncaptureUntil(int capturePosition)
                {
                    while (Crawlpos() > capturePosition)
                    {
                        Uncapture();
                    }
                }
            }
        }
    }

    [GeneratedCode("System.Text.RegularExpressions.Generator", "10.0.14.23019")]
    [SkipLocalsInit]
    internal sealed class TmMarkerRegex : Regex
    {
        /// <summary>Initializes the instance.</summary>
        private TmMarkerRegex()
        {
            pattern = "\\((tm|Tm|TM)\\)";
            roptions = RegexOptions.None;
            Regex.ValidateMatchTimeout(RegexTimeoutConfig.s_defaultTimeout);
            internalMatchTimeout = RegexTimeoutConfig.s_defaultTimeout;
            factory = new RunnerFactory();
            capsize = 2;
        }

        /// <summary>The singleton instance for this regex pattern.</summary>
        internal static readonly TmMarkerRegex Instance = new();

        /// <summary>Provides a factory for creating <see cref="RegexRunner"/> instances to be used by <see cref="Regex"/>.</summary>
        private sealed class RunnerFactory : RegexRunnerFactory
        {
            /// <summary>Creates an instance of a <see cref="RegexRunner"/> used by <see cref="Regex"/> for pattern matching.</summary>
            protected override RegexRunner CreateInstance() => new Runner();

            /// <summary>Provides the runner that contains the custom logic implementing the specified regular expression.</summary>
            [GeneratedCode("System.Text.RegularExpressions.Generator", "10.0.14.23019")]
            private sealed class Runner : RegexRunner
            {
                /// <summary>Scan the <paramref name="inputSpan"/> starting from base.runtextstart for the next match.</summary>
                /// <param name="inputSpan">The text being scanned by the regular expression.</param>
                protected override void Scan(ReadOnlySpan<char> inputSpan)
                {
                    while (TryFindNextPossibleStartingPosition(inputSpan) &&
                           !TryMatchAtCurrentPosition(inputSpan) &&
                           runtextpos != inputSpan.Length)
                    {
                        runtextpos++;
                        if (RegexTimeoutConfig.s_hasTimeout)
                        {
                            CheckTimeout();
                        }
                    }
                }

                /// <summary>Search <paramref name="inputSpan"/> starting from base.runtextpos for the next location a match could possibly start.</summary>
                /// <param name="inputSpan">The text being scanned by the regular expression.</param>
                /// <returns>true if a possible match was found; false if no more matches are possible.</returns>
                private bool TryFindNextPossibleStartingPosition(ReadOnlySpan<char> inputSpan)
                {
                    int pos = runtextpos;

                    // Any possible match is at least 4 characters.
                    if (pos <= inputSpan.Length - 4)
                    {
                        // Search for the next possible match position.
                        ReadOnlySpan<char> slice = inputSpan.Slice(pos);
                        for (int i = 0; i < slice.Length - 3; i++)
                        {
                            int i_tmp = slice.Slice(i + 2).IndexOfAny('M', 'm');
                            if (i_tmp < 0)
                            {
                                break;
                            }

                            i += i_tmp;
                            if ((uint)(i + 3) >= (uint)slice.Length)
                            {
                                break;
                            }

                            if (slice[i + 3] == ')' &&
                                slice[i] == '(')
                            {
                                runtextpos = pos + i;
                                return true;
                            }
                        }
                    }

                    runtextpos = inputSpan.Length;
                    return false;
                }

                /// <summary>Determine whether <paramref name="inputSpan"/> at base.runtextpos is a match for the regular expression.</summary>
                /// <param name="inputSpan">The text being scanned by the regular expression.</param>
                /// <returns>true if the regular expression matches at the current position; otherwise, false.</returns>
                private bool TryMatchAtCurrentPosition(ReadOnlySpan<char> inputSpan)
                {
                    int pos = runtextpos;
                    int matchStart = pos;
                    int capture_starting_pos = 0;
                    ReadOnlySpan<char> slice = inputSpan.Slice(pos);

                    // Match the character '(' at index 0.
                    if (slice.IsEmpty || slice[0] != '(')
                    {
                        UncaptureUntil(0);
                        return false;
                    }

                    pos++;
                    slice = inputSpan.Slice(pos);

                    // Capture Group 1. 
                    {
                        capture_starting_pos = pos;

                        // Match "tm", "Tm" or "TM" at index 1.
                        if (slice.IsEmpty)
                        {
                            UncaptureUntil(0);
                            return false;
                        }

                        switch (slice[0])
                        {
                            case 'T':
                                if (slice.Length < 2 ||
                                    (slice[1] | 0x20) != 'm')
                                {
                                    UncaptureUntil(0);
                                    return false;
                                }

                                pos += 2;
                                slice = inputSpan.Slice(pos);
                                break;

                            case 't':
                                if (slice.Length < 2 ||
                                    slice[1] != 'm')
                                {
                                    UncaptureUntil(0);
                                    return false;
                                }

                                pos += 2;
                                slice = inputSpan.Slice(pos);
                                break;

                            default:
                                UncaptureUntil(0);
                                return false;
                        }

                        Capture(1, capture_starting_pos, pos);
                    }

                    // Match the character ')' at index 3.
                    if (slice.IsEmpty || slice[0] != ')')
                    {
                        UncaptureUntil(0);
                        return false;
                    }

                    pos++;

                    // The input matched.
                    runtextpos = pos;
                    Capture(0, matchStart, pos);
                    return true;
                }

                /// <summary>Undo captures until it reaches the specified capture position.</summary>
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                private void UncaptureUntil(int capturePosition)
                {
                    while (Crawlpos() > capturePosition)
                    {
                        Uncapture();
                    }
                }
            }
        }
    }

    /// <summary>Helper methods used by generated <see cref="Regex"/>-derived implementations.</summary>
    [GeneratedCode("System.Text.RegularExpressions.Generator", "10.0.14.23019")]
    internal static class RegexTimeoutConfig
    {
       /// <summary>Default timeout to use when no explicit timeout is specified.</summary>
        internal static readonly TimeSpan s_defaultTimeout = AppContext.GetData("REGEX_DEFAULT_MATCH_TIMEOUT") is TimeSpan timeout ? timeout : Regex.InfiniteMatchTimeout;

        /// <summary>Whether a timeout has been specified.</summary>
        internal static readonly bool s_hasTimeout = s_defaultTimeout != Regex.InfiniteMatchTimeout;
    }
}
#endregion
