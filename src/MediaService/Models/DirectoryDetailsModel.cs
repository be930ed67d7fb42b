/*
 * File details for a directory. Its names come from the last path segment, Size is always 0, and
 * the last write time is read lazily from disk and then cached.
 */
using System;
using System.IO;
using System.Linq;

namespace Core.Shared.Interfaces.MediaService.Models
{
    public sealed class DirectoryDetailsModel : FileDetailsModel
    {
        private DirectoryInfo _directoryInfo = null;
        private DateTime? _modified = null;

        /// <summary>
        /// Built once from Name, not from ResolvedName, and reused afterwards.
        /// </summary>
        private DirectoryInfo DirectoryInfo => _directoryInfo ?? (_directoryInfo = new DirectoryInfo(Name));

        private string _shortName = null;
        /// <summary>
        /// Returns the last non-empty segment of ResolvedName split on either slash, so
        /// "C:\logs\app\" gives "app" and a name made only of slashes gives "". The result is
        /// cached on first read and does not follow later changes to ResolvedName.
        /// </summary>
        public override string ShortName
        {
            get
            {
                if (_shortName != null)
                {
                    return _shortName;
                }

                foreach (var element in ResolvedName.Split('\\', '/').Reverse())
                {
                    if (!string.IsNullOrEmpty(element))
                    {
                        return _shortName = element;
                    }
                }

                return _shortName = string.Empty;
            }
        }

        public override string NameWithoutExtension => ShortName;
        public override string Extension => string.Empty;

        public override DateTime Modified
        {
            get
            {
                if (_modified.HasValue)
                {
                    return _modified.Value;
                }

                // Any failure, including a null Name, stores DateTime.MinValue.
                try
                {
                    _modified = DirectoryInfo.LastWriteTime;
                }
                catch
                {
                    _modified = DateTime.MinValue;
                }

                return _modified.Value;
            }
            set => _modified = value;
        }

        /// <summary>
        /// Only the getter is overridden, so assigning Size still reaches the base setter, but
        /// reads always return 0.
        /// </summary>
        public override ulong Size
        {
            get => 0;
        }

        public DirectoryDetailsModel()
        {
            base.IsDirectory = true;
        }
    }
}
