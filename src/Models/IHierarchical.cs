/*
 * Tree node for hierarchical views: children as a list, links to the root and parent, and settable
 * expanded and selected flags.
 */
using System.Collections.Generic;

namespace Core.Shared.Interfaces.Models;

public interface IHierarchical
{
    bool IsEmpty
    {
        get;
    }

    IList<IHierarchical> Items
    {
        get;
    }

    IHierarchical RootItem
    {
        get;
    }

    IHierarchical ParentItem
    {
        get;
    }

    bool IsItemExpanded
    {
        get;
        set;
    }

    bool IsItemSelected
    {
        get;
        set;
    }
}
