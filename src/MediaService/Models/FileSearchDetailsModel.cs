/*
 * Expands a semicolon-separated Path into search folders. A bracket group such as [A|B] in a
 * segment gives one folder per choice, and SearchPattern is split on semicolons.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Core.Shared.Interfaces.MediaService.Models
{
    public sealed class FileSearchDetailsModel
    {
        public string Path { get; set; }
        public string SearchPattern { get; set; }

        public string[] GetPaths()
        {
            try
            {
                var paths = Path.Split(';');
                var resolvedPaths = new List<string>();
                foreach (var path in paths)
                {
                    // Only the first '[' and the first ']' are used, so each segment expands at
                    // most one group.
                    var startIndex = path.IndexOf('[');
                    var endIndex = path.IndexOf(']');
                    if (startIndex == -1 || endIndex == -1)
                    {
                        resolvedPaths.Add(path);
                        continue;
                    }

                    var pre = path.Substring(0, startIndex);
                    var post = path.Substring(endIndex + 1);
                    var replaces = path.Substring(startIndex + 1, endIndex - startIndex - 1).Split('|');
                    // Choices are trimmed but the text around them is not, so "D:\[ A | B ]\x"
                    // gives "D:\A\x" and "D:\B\x".
                    resolvedPaths.AddRange(replaces.Select(value => pre + value.Trim() + post));
                }

                return resolvedPaths.ToArray();
            }
            catch (Exception)
            {
                // Any exception, such as a ']' appearing before the '[', returns Path unchanged as
                // a one-element array.
                return new[] { Path };
            }
        }

        public string[] GetSearchPatterns() => SearchPattern.Split(';');
    }
}
