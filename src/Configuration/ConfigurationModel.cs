/*
 * Keeps the path a configuration was loaded from and its version number, and derives the
 * containing folder from that path once loading is done.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace Core.Shared.Interfaces.Configuration
{
    public class ConfigurationModel : Empty
    {
        public string FileName { get; private set; }

        [SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1201:Elements should appear in the correct order", Justification = "Reviewed.")]
        public string Folder { get; private set; }

        /// <summary>
        /// Version 0 is the marker for 'no version history'
        /// </summary>
        public uint Version { get; set; } = 0;

        /// <summary>
        /// Subclasses may extend this. For "cfg/app.json" Folder becomes "cfg", and for a bare
        /// "app.json" it becomes an empty string.
        /// </summary>
        public virtual void OnLoaded(string fileName)
        {
            FileName = fileName;
            Folder = Path.GetDirectoryName(fileName);
        }
    }
}
