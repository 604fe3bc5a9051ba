using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DrataVan.Common.Dialog
{
    /// <summary>
    /// Message boxes of the program. Validation collects its messages with Add and shows them
    /// together with Show or ShowDialog.
    /// </summary>
    public static class ErrorMessage
    {
        private static readonly List<string> Messages = new List<string>();

        /// <summary>Collects a message; returns it, so it can also go to an error provider.</summary>
        public static string Add(string message)
        {
            Messages.Add(message);
            return message;
        }

        public static void Clear()
        {
            Messages.Clear();
        }

        public static void Show()
        {
            ShowDialog((IWin32Window)null);
        }

        /// <summary>Shows the collected messages, one a line, and clears them.</summary>
        public static DialogResult ShowDialog(IWin32Window owner = null)
        {
            var text = string.Join(Environment.NewLine, Messages);
            Messages.Clear();
            return ShowDialog(text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, owner);
        }

        public static DialogResult ShowDialog(string text, string caption, MessageBoxButtons buttons = MessageBoxButtons.OK,
                                              MessageBoxIcon icon = MessageBoxIcon.None, IWin32Window owner = null)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
