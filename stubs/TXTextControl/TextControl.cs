// Stand-in for TX Text Control's TextControl, ButtonBar, StreamType and ViewMode: a rich-text editor
// on RichTextBox. Documents are kept as RTF (Word opens RTF under a .doc name); a file that is not
// RTF loads as plain text.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TXTextControl
{
    public enum StreamType { MSWord }

    public enum ViewMode { PageView }

    public class TextControl : RichTextBox
    {
        private ButtonBar _buttonBar;

        public event EventHandler Changed;

        public bool IsSpellCheckingEnabled { get; set; }

        public ViewMode ViewMode { get; set; }

        public ButtonBar ButtonBar
        {
            get { return _buttonBar; }
            set { _buttonBar = value; if (value != null) value.TextControl = this; }
        }

        public void Load(string path, StreamType streamType)
        {
            var text = File.ReadAllText(path);
            if (text.StartsWith(@"{\rtf")) Rtf = text; else Text = text;
        }

        public void Save(string path, StreamType streamType)
        {
            File.WriteAllText(path, Rtf);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (Changed != null) Changed(this, e);
        }
    }

    /// <summary>
    /// Tool bar of the TextControl it is bound to: bold, italic, underline and paragraph alignment
    /// of the selection.
    /// </summary>
    public class ButtonBar : ToolStrip
    {
        internal TextControl TextControl;

        public ButtonBar()
        {
            AddStyle("B", FontStyle.Bold);
            AddStyle("I", FontStyle.Italic);
            AddStyle("U", FontStyle.Underline);
            Items.Add(new ToolStripSeparator());
            AddAlignment("Left", HorizontalAlignment.Left);
            AddAlignment("Center", HorizontalAlignment.Center);
            AddAlignment("Right", HorizontalAlignment.Right);
        }

        private void AddStyle(string text, FontStyle style)
        {
            Items.Add(text, null, (s, e) =>
            {
                var font = TextControl == null ? null : TextControl.SelectionFont ?? TextControl.Font;
                if (font != null) TextControl.SelectionFont = new Font(font, font.Style ^ style);
            });
        }

        private void AddAlignment(string text, HorizontalAlignment alignment)
        {
            Items.Add(text, null, (s, e) => { if (TextControl != null) TextControl.SelectionAlignment = alignment; });
        }
    }
}
