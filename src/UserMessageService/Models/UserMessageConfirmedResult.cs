/*
 * Flag set of confirmation results in which each member is a single bit, so values combine: Ok |
 * Cancel is 0x02 | 0x80 = 0x82, and None is 0.
 */
using System;

namespace Core.Shared.Interfaces.UserMessageService.Models;

[Flags]
public enum UserMessageConfirmedResult
{
    None    = 0x00,

    Close   = 0x01,

    Ok      = 0x02,
    Yes     = 0x04,
    No      = 0x08,
    Abort   = 0x10,
    Retry   = 0x20,
    Ignore  = 0x40,

    Cancel  = 0x80
}
