/*
 * Data for a button: display text, tooltip and command, plus the Id and IsSameAs it inherits from
 * Model.
 */
using Core.Shared.Interfaces.Models;
using System.Diagnostics.CodeAnalysis;

namespace Core.Shared.Interfaces.MVVM
{
    [SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1201:Elements should appear in the correct order", Justification = "CustomButtonModel positioned before supporting ICommandEx.")]
    public sealed class CustomButtonModel : Model
    {
        public string Text { get; set; }
        public string ToolTip { get; set; }
        public ICommandEx Command { get; set; }
    }
}
