/*
 * Text input, with a Handled flag for handlers that consume it.
 */
using System.Diagnostics;

namespace Core.Shared.Interfaces.Interactors
{
    [DebuggerDisplay("TextInput: {Text}")]
    public class TextInput
    {
        public string Text { get; set; }
        public bool Handled { get; set; }
    }
}
