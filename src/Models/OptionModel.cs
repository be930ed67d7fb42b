/*
 * An option with a description and an Enabled flag, identified through the Id and IsSameAs
 * inherited from Model.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Core.Shared.Interfaces.Models
{
    [DebuggerDisplay("OptionModel: {Description} ({Enabled})")]
    [SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1201:Elements should appear in the correct order", Justification = "Allow property in constructor.")]
    public sealed class OptionModel : Model
    {
        public string Description { get; set; }
        public bool Enabled { get; set; }
    }
}
