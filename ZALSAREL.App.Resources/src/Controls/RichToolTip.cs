using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media;
using System;
using System.Linq;
using System.Text.RegularExpressions;


namespace ZALSAREL.App.Controls
{
    /// <summary>
    /// Attached property for a <see cref="RichTextBlock"/> that fills it with rich text built from simple markup tags.
    /// Block-level tags: <c>[h1]...[/h1]</c>, <c>[h2]...[/h2]</c>, <c>[p]...[/p]</c> - handled by <see cref="BuildFromBracketBlocks"/>.
    /// Inline tags: <c>[br]</c> (line break) and <c>[b]...[/b]</c> (highlight) - handled by <see cref="AddInlinesWithInlineMarkup"/>.
    ///
    /// Parsing strategy:
    /// - If block tags are present, block-level parsing is used; text outside blocks and [p] content may contain inline tags.
    /// - If only inline tags are present, each blank-line-separated section becomes a separate paragraph.
    /// - If no tags are present, a single paragraph with the text is created.
    ///
    /// Usage: set the attached FormattedText property on a RichTextBlock (for example one placed inside a ToolTip).
    /// </summary>
    public static class RichToolTip
    {
        // Dependency property to store the formatted text for the tooltip
        public static readonly DependencyProperty FormattedTextProperty =
            DependencyProperty.RegisterAttached("FormattedText", typeof(string),
                typeof(RichToolTip), new PropertyMetadata(null, OnFormattedTextChanged));

        // Regex to match block elements like [h1], [h2], and [p]
        private static readonly Regex BlockRegex = new Regex(@"\[(h1|h2|p)\](.*?)\[/\1\]",
            RegexOptions.Singleline | RegexOptions.IgnoreCase);


        
        
        public static void SetFormattedText(DependencyObject obj, string value)
        {
            obj.SetValue(FormattedTextProperty, value);
        }
        public static string GetFormattedText(DependencyObject obj)
        {
            return (string)obj.GetValue(FormattedTextProperty);
        }

        // Event handler for when formatted text value changes - this is the main parsing entry point
        private static void OnFormattedTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Attaching the property to anything other than a RichTextBlock is silently ignored.
            if (d is not RichTextBlock rtb)
                return;

            // Clear any existing content before building new content
            rtb.Blocks.Clear();

            // Get the new formatted text value, return early if null or whitespace
            string formattedText = e.NewValue as string;
            // Blocks are cleared before this check, so setting null or whitespace leaves the block
            // empty rather than keeping the old content.
            if (string.IsNullOrWhiteSpace(formattedText))
                return;

            // Normalize line endings to ensure consistent parsing
            formattedText = formattedText.Replace("\r\n", "\n");

            // Determine if we have block-level tags and/or inline-level tags
            bool hasBlockTags = BlockRegex.IsMatch(formattedText);
            // Only the opening "[b]" and "[br]" count as inline markup, so text whose only tag is
            // "[/b]" takes the plain-paragraph path and shows the tag literally.
            bool hasInlineTags = formattedText.Contains("[b]", StringComparison.OrdinalIgnoreCase) ||
                                formattedText.Contains("[br]", StringComparison.OrdinalIgnoreCase);

            // Block tags take precedence, so any single complete [h1], [h2] or [p] pair sends the
            // whole text through block parsing, including the text outside the tags.
            if (!hasBlockTags && !hasInlineTags)
            {
                // No formatting tags at all, create simple paragraph with raw text
                var paragraph = new Paragraph();
                paragraph.Inlines.Add(new Run { Text = formattedText });
                rtb.Blocks.Add(paragraph);
            }
            else if (hasBlockTags)
            {
                // Has block tags - use block parsing and handle inline tags within content
                BuildFromBracketBlocks(rtb, formattedText);
            }
            else
            {
                // Only has inline tags - each blank-line-separated section becomes a separate paragraph
                BuildFromInlineOnly(rtb, formattedText);
            }
        }


        /// <summary>
        /// Build tooltip content from block-level tags ([h1], [h2], [p]) found in the text.
        /// Handles mixed content by preserving plain text between block tags and processing
        /// inline formatting within [p] content and plain text.
        /// Header blocks are added as styled text without inline processing.
        /// </summary>
        /// <see cref="AddPlainParagraph"/>
        /// <see cref="AddInlinesWithInlineMarkup"/>
        private static void BuildFromBracketBlocks(RichTextBlock rtb, string text)
        {
            // [h1] tag is converted to a formatted paragraph and added directly to the RichTextBlock
            void AddH1Paragraph(RichTextBlock rtb, string content)
            {
                // Header text is not run through inline parsing, so "[b]" or "[br]" inside [h1] or
                // [h2] appears literally.
                AddHeaderParagraph(rtb, content, 16, "QuestionMarkToolTipPrimaryTitleBrush");  // Primary title styling
            }

            // [h2] tag is converted to a formatted paragraph and added directly to the RichTextBlock
            void AddH2Paragraph(RichTextBlock rtb, string content)
            {
                AddHeaderParagraph(rtb, content, 14, "QuestionMarkToolTipSecondaryTitleBrush");  // Secondary title styling
            }

            // Unified method for creating header paragraphs with consistent styling patterns
            void AddHeaderParagraph(RichTextBlock rtb, string content, double fontSize, string brushResourceKey)
            {
                // Empty headers are dropped instead of adding a blank paragraph.
                if (string.IsNullOrWhiteSpace(content)) return;

                var paragraph = new Paragraph();
                var headerRun = new Run
                {
                    Text = content,
                    FontWeight = Microsoft.UI.Text.FontWeights.SemiBold,
                    FontSize = fontSize
                };

                // Apply theme-aware brush styling if available
                if (Microsoft.UI.Xaml.Application.Current?.Resources.TryGetValue(brushResourceKey, out var res) == true)
                {
                    // If the key is missing or the resource is not a Brush, the run keeps the
                    // inherited foreground.
                    if (res is Brush brush) headerRun.Foreground = brush;
                }

                paragraph.Inlines.Add(headerRun);
                rtb.Blocks.Add(paragraph);
            }

            // Find all block-level tags in the text using regex
            var matches = BlockRegex.Matches(text);
            int lastIndex = 0;  // Track the end of the last processed match

            foreach (Match match in matches)
            {
                // Capture plain text between matches as normal paragraphs
                if (match.Index > lastIndex)
                {
                    // Text between blocks is trimmed, so the newlines around tags never become
                    // empty paragraphs.
                    string plain = text.Substring(lastIndex, match.Index - lastIndex).Trim();
                    if (!string.IsNullOrEmpty(plain)) AddPlainParagraph(rtb, plain);
                }

                // Matching is case-insensitive, so "[H1]" captures "H1". Lowercasing lets the
                // switch cases match it.
                string tag = match.Groups[1].Value.ToLowerInvariant();  // Block tag type (h1, h2, p)
                // Content is trimmed before use, so a tag holding only whitespace produces no
                // header and no [p] paragraph.
                string content = match.Groups[2].Value.Trim();          // Content inside the tag

                // Inline markup (br, b) is processed within [p] content; headers are added as styled text
                switch (tag)
                {
                    case "h1": AddH1Paragraph(rtb, content); break;  // Primary heading styling
                    case "h2": AddH2Paragraph(rtb, content); break;  // Secondary heading styling
                    case "p":  AddPlainParagraph(rtb, content); break;  // Body text styling
                }

                // Because the regex is non-greedy and uses a backreference, "[h1]a[/h2]" is not a
                // block, and a nested "[p]" ends at the first "[/p]". Any leftover tag text then
                // ends up in the plain text between matches.
                lastIndex = match.Index + match.Length;  // Move to next unprocessed text
            }

            // Capture any remaining plain text after the last block tag
            if (lastIndex < text.Length)
            {
                string remaining = text.Substring(lastIndex).Trim();
                if (!string.IsNullOrEmpty(remaining)) AddPlainParagraph(rtb, remaining);
            }
        }

        /// <summary>
        /// Build tooltip content from inline-only tags ([br], [b]) with blank-line-separated paragraphs.
        /// This method handles cases where there are no block tags but there are inline formatting
        /// tags. Each section separated by a blank line becomes a separate paragraph.
        /// </summary>
        /// <see cref="AddInlinesWithInlineMarkup"/>
        private static void BuildFromInlineOnly(RichTextBlock rtb, string text)
        {
            // Split by blank lines to treat each section as a separate paragraph block
            var paragraphs = text.Split(["\n\n"], StringSplitOptions.None);

            // Splitting on "\n\n" and trimming means three newlines act like two, but four or more
            // produce an empty segment. For example, "a\n\n\n\nb" yields "a", "" and "b", and the
            // empty middle segment becomes an empty paragraph that adds vertical space.
            foreach (var para in paragraphs)
            {
                string content = para.Trim();

                // Create a paragraph block
                var paragraph = new Paragraph();

                if (string.IsNullOrEmpty(content))
                {
                    // For empty paragraphs, create an empty paragraph block with no content
                    rtb.Blocks.Add(paragraph);
                }
                else
                {
                    // For paragraphs with actual text, place inline content(s) within the paragraph block
                    AddInlinesWithInlineMarkup(paragraph, content);
                    rtb.Blocks.Add(paragraph);
                }
            }
        }

        /// <summary>
        /// Create a paragraph with plain text inlined with possible inline markup ([br], [b]).
        /// This is used for text outside block tags and for [p] block content.
        /// </summary>
        /// <see cref="AddInlinesWithInlineMarkup"/>
        private static void AddPlainParagraph(RichTextBlock rtb, string content)
        {
            if (string.IsNullOrEmpty(content)) return;

            var paragraph = new Paragraph();
            AddInlinesWithInlineMarkup(paragraph, content);
            rtb.Blocks.Add(paragraph);
        }

        /// <summary>
        /// Add inlines to a paragraph supporting [br] and [b][/b] inline markup.
        /// [br] becomes a LineBreak and [b]...[/b] becomes a highlighted Run.
        /// </summary>
        private static void AddInlinesWithInlineMarkup(Paragraph paragraph, string content)
        {
            int pos = 0;
            while (pos < content.Length)
            {
                // Find the next inline tag (any tag starting with '[' character)
                int tagStart = content.IndexOf('[', pos);
                // With no further '[' left, the rest of the content is plain text, and the loop
                // ends here.
                if (tagStart < 0)
                {
                    // No more tags found, add remaining text as plain text and finish
                    string remaining = content.Substring(pos);
                    if (!string.IsNullOrEmpty(remaining))
                        paragraph.Inlines.Add(new Run { Text = remaining });
                    break;
                }

                // Found a tag position, check if there's plain text before this tag
                if (tagStart > pos)
                {
                    // Add the plain text that appears before the tag as a Run element
                    string fragment = content.Substring(pos, tagStart - pos);
                    if (!string.IsNullOrEmpty(fragment))
                        paragraph.Inlines.Add(new Run { Text = fragment });
                }

                // Check for [br] tag (line break) - case-insensitive match at this position
                int brCandidate = content.IndexOf("[br]", tagStart, StringComparison.OrdinalIgnoreCase);
                // The search starts at tagStart, so equality means "[br]" begins exactly at this
                // '['. A match found further along is ignored here.
                if (brCandidate == tagStart)
                {
                    // Found [br] tag, add it as a line break element
                    paragraph.Inlines.Add(new LineBreak());
                    pos = tagStart + "[br]".Length;  // Move past the [br] tag
                    continue;
                }

                // Check for [b] opening tag (bold start)
                int boldCandidate = content.IndexOf("[b]", tagStart, StringComparison.OrdinalIgnoreCase);
                if (boldCandidate == tagStart)
                {
                    // Look for closing [/b] tag
                    int close = content.IndexOf("[/b]", tagStart, StringComparison.OrdinalIgnoreCase);
                    // "[/b]" cannot start at tagStart because the next character there is 'b', so
                    // a found index is always greater. The first "[/b]" ends the span, so nested
                    // [b] tags are not supported.
                    if (close > tagStart)
                    {
                        // Extract text between [b] and [/b]
                        int innerStart = tagStart + "[b]".Length;
                        // For "[b]x[/b]", innerStart is 3 and close is 4, so inner is "x". The
                        // inner text is not parsed further, and a "[br]" inside it shows
                        // literally.
                        string inner = content.Substring(innerStart, close - innerStart);

                        // Add as highlighted text
                        paragraph.Inlines.Add(CreateHighlightRun(inner));
                        pos = close + "[/b]".Length;  // Move past the closing tag
                        continue;
                    }
                }

                // Handle malformed tags - just treat the '[' character as literal text to prevent infinite loops
                paragraph.Inlines.Add(new Run { Text = "[" });
                // Advancing by one character guarantees progress. An unmatched "[b]" or any
                // unknown tag renders as text, with its remainder picked up as plain text on the
                // next pass.
                pos = tagStart + 1;
            }
        }

        // Method to create a formatted Run for highlighted text using theme-aware styling
        private static Run CreateHighlightRun(string content)
        {
            var r = new Run
            {
                Text = content,
                FontWeight = Microsoft.UI.Text.FontWeights.SemiBold,  // Same weight as headers
                FontSize = 14
            };

            // Apply theme-aware brush styling if available
            if (Microsoft.UI.Xaml.Application.Current?.Resources.TryGetValue("QuestionMarkToolTipHighlightBrush", out var res) == true)
                if (res is Brush brush) r.Foreground = brush;
            return r;
        }
    }
}
