/*
 * Scroll state held as three doubles, Offset, Viewport and Extent, plus the first and last items
 * as plain objects.
 */
namespace Core.Shared.Interfaces.MVVM;

public interface IScrollingPreviewData
{
    double Offset
    {
        get;
        set;
    }

    double Viewport
    {
        get;
        set;
    }

    double Extent
    {
        get;
        set;
    }

    object FirstItem
    {
        get;
        set;
    }

    object LastItem
    {
        get;
        set;
    }
}
