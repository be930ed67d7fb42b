/*
 * A key, its state and the WPF modifier keys, plus a Handled flag for handlers.
 */
using System.Windows.Input;

namespace Core.Shared.Interfaces.Interactors
{
    public class KeyEvent
    {
        public Key Key { get; set; }
        public KeyState KeyState { get; set; }
        public ModifierKeys ModifierKeys { get; set; }
        public bool Handled { get; set; }
    }
}
