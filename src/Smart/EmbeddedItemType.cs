/*
 * Kinds of embedded item, Link, ToolTip or Image, with Unknown as the default.
 */
namespace Core.Shared.Interfaces.Smart;

public enum EmbeddedItemType
{
    Unknown,
    Link,
    ToolTip,
    Image
}
