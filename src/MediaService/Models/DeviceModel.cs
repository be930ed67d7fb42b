/*
 * Describes a storage device. IsSameAs treats devices with the same root path as one device, while
 * Equals also requires every other property to match.
 */
using Core.Shared.Interfaces.Models;
using System;
using System.Diagnostics;

namespace Core.Shared.Interfaces.MediaService.Models
{
    [DebuggerDisplay("DeviceModel: {RootPath}")]
    public sealed class DeviceModel : Model
    {
        public DeviceType Type { get; set; }
        public string Label { get; set; }
        public ulong SizeInBytes { get; set; }
        public ulong FreeSpaceInBytes { get; set; }
        public bool MediaPresent { get; set; }
        public string RootPath { get; set; }
        public bool IsReadOnly { get; set; }

        public override bool IsSameAs(object other)
        {
            return other is DeviceModel otherDeviceModel && RootPath == otherDeviceModel.RootPath;
        }

        /// <summary>
        /// Compares all seven properties, so a device whose free space changed is no longer Equal
        /// but still IsSameAs.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is DeviceModel otherDeviceModel
                && Type == otherDeviceModel.Type
                && Label == otherDeviceModel.Label
                && SizeInBytes == otherDeviceModel.SizeInBytes
                && FreeSpaceInBytes == otherDeviceModel.FreeSpaceInBytes
                && MediaPresent == otherDeviceModel.MediaPresent
                && RootPath == otherDeviceModel.RootPath
                && IsReadOnly == otherDeviceModel.IsReadOnly;
        }

        /// <summary>
        /// Hashing RootPath alone keeps equal devices on equal hashes, because Equals requires an
        /// equal RootPath.
        /// </summary>
        public override int GetHashCode()
        {
            return RootPath.GetHashCode();
        }

        /// <summary>
        /// Shows the label only.
        /// </summary>
        public override string ToString()
        {
            return Label;
        }
    }
}
