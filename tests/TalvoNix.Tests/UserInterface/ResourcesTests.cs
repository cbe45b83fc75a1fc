using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using TalvoNix.UserInterface;
using Xunit;

namespace TalvoNix.Tests.UserInterface
{
    public class ResourcesTests
    {
        /// <summary>
        /// Counts the arguments that follow the format string, up to the call's closing parenthesis,
        /// skipping what stands inside nested brackets and string or character literals.
        /// </summary>
        static int CountArgumentsAfter(string text, int index)
        {
            // Counting starts just past the key, so each comma at depth 0 starts one more
            // argument. For example, ", a, f(b, c))" gives 2.
            int depth = 0, count = 0;
            for (int i = index; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '"' || c == '\'')
                {
                    // In a verbatim string a backslash is literal. A doubled quote ends this loop
                    // at its first half, and the next pass opens a new literal at the second half,
                    // so the result is the same.
                    bool verbatim = c == '"' && i > 0 && text[i - 1] == '@';
                    for (i++; i < text.Length && text[i] != c; i++)
                    {
                        if (text[i] == '\\' && !verbatim)
                            i++;
                    }
                }
                else if (c == '(' || c == '[' || c == '{')
                    depth++;
                else if (c == ')' || c == ']' || c == '}')
                {
                    // A closing bracket seen at depth 0 is the call's own ")". The post-decrement
                    // compares the depth before lowering it.
                    if (depth-- == 0)
                        return count;
                }
                else if (c == ',' && depth == 0)
                    count++;
            }
            throw new InvalidOperationException("Unclosed call at " + index);
        }

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // If no folder up the chain holds the solution file, GetDirectoryName returns null at
            // the root and Path.Combine throws.
            while (!File.Exists(Path.Combine(dir, "TalvoNix.sln")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }

        // The folders whose sources are searched for the calls: those of the projects that came as the numbered parts.
        static readonly string[] PartFolders =
        {
            "TalvoNix.ServiceProviders.CostItems",
            "JALRINIX.Lasso",
            "TalvoNix.HDDataProvider.Tester",
            "TalvoNix.HDSuiteIntegration.Common",
            "ElraLia.Core",
            "TalvoNix.ZipUtils",
            "TalvoNix.NetworkServices.Tcp",
            "TalvoNix.WebServices",
            "TalvoNix.QuoteServices",
            "TalvoNix.ServiceProviders.Api",
            "TalvoNix.UserInterface",
        };

        // A message key that is missing, or whose text has other placeholders than its call fills,
        // throws in the path that shows the message (ErrorHandler's static initializer among them).
        [Fact]
        public void EveryFormattedUIContentMessageHasThePlaceholdersItsCallFills()
        {
            var faults = new List<string>();
            int calls = 0;
            // This matches any Format( call whose first argument, after an optional CultureInfo,
            // is a UIContent property, qualified or not. Group 1 is the key.
            var call = new Regex(@"Format\(\s*(?:CultureInfo\.\w+\s*,\s*)?(?:[\w.]+\.)?UIContent\.(\w+)");
            foreach (string part in PartFolders)
            {
                foreach (string file in Directory.GetFiles(Path.Combine(FindRoot(), part), "*.cs", SearchOption.AllDirectories))
                {
                    string text = File.ReadAllText(file);
                    foreach (Match m in call.Matches(text))
                    {
                        calls++;
                        string key = m.Groups[1].Value;
                        // m.Index + m.Length lands just after the key name.
                        int args = CountArgumentsAfter(text, m.Index + m.Length);
                        string format = UIContent.ResourceManager.GetString(key);
                        if (format == null)
                        {
                            faults.Add(key + ": missing");
                            continue;
                        }
                        // The highest placeholder index plus one is the number of arguments the
                        // text needs. For example, "{0} of {2}" needs 3, and a text without
                        // placeholders needs 0.
                        int filled = Regex.Matches(format, @"\{(\d+)").Cast<Match>().Select(p => int.Parse(p.Groups[1].Value) + 1).DefaultIfEmpty(0).Max();
                        try
                        {
                            // The null arguments format as empty text. An index past the array, or
                            // a malformed text, throws, and -1 then forces a fault.
                            string.Format(format, new object[args]);
                        }
                        catch (FormatException)
                        {
                            filled = -1;
                        }
                        // The counts must be exactly equal: too few arguments throw, and too many
                        // are never shown.
                        if (filled != args)
                            faults.Add(key + ": " + args + " arguments in " + Path.GetFileName(file));
                    }
                }
            }
            // This keeps a regex or folder list that matches nothing from passing with no faults.
            Assert.True(calls > 100, calls + " calls found");
            Assert.Empty(faults);
        }
    }
}
