/*
 * Details for a file. Name parts come from ResolvedName, which falls back to Name, while size and
 * last write time are read from the file at Name on first use and then cached.
 */
using System;
using System.IO;

namespace Core.Shared.Interfaces.MediaService.Models
{
    public class FileDetailsModel : Empty
    {
        private string _resolvedName;
        private FileInfo _fileInfo = null;
        private ulong? _size = null;
        private DateTime? _modified = null;

        /// <summary>
        /// Created once on first use; Size and Modified cache whatever they read through it.
        /// </summary>
        private FileInfo FileInfo => _fileInfo ?? (_fileInfo = new FileInfo(Name));

        public bool IsDirectory { get; set; }

        public string Name { get; set; }
        public virtual string ShortName => Path.GetFileName(ResolvedName);
        public virtual string NameWithoutExtension => Path.GetFileNameWithoutExtension(ResolvedName);
        /// <summary>
        /// Drops the leading dot, so "report.txt" gives "txt" and a name without an extension gives
        /// "".
        /// </summary>
        public virtual string Extension => Path.GetExtension(ResolvedName)?.TrimStart('.') ?? string.Empty;
        public string ResolvedName { get => _resolvedName ?? Name; set => _resolvedName = value; }

        /// <summary>
        /// After the first read the value is kept. Setting it replaces the value, which lets
        /// callers supply a time without touching the disk.
        /// </summary>
        public virtual DateTime Modified
        {
            get
            {
                if (_modified.HasValue)
                {
                    return _modified.Value;
                }

                try
                {
                    _modified = FileInfo.LastWriteTime;
                }
                catch
                {
                    _modified = DateTime.MinValue;
                }

                return _modified.Value;
            }
            set => _modified = value;
        }

        public virtual ulong Size
        {
            get
            {
                if (_size.HasValue)
                {
                    return _size.Value;
                }

                try
                {
                    // A missing or unreadable file throws here, and the size is stored as 0.
                    _size = (ulong)FileInfo.Length;
                }
                catch
                {
                    _size = 0;
                }

                return _size.Value;
            }
            set => _size = value;
        }

        /// <summary>
        /// Marks directories with "Dir" and files with "File" after the name.
        /// </summary>
        public override string ToString() => $"{Name} ({(IsDirectory ? "Dir" : "File")})";

    }
}
