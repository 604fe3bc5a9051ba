using System;
using System.Drawing;
using System.Windows.Forms;

namespace DrataVan.Views
{
    /// <summary>
    /// A dark, half-transparent cover laid over the owner window while a start-up dialog is open.
    /// It follows the owner when the owner moves or is resized.
    /// </summary>
    public class Overlay : Form
    {
        private readonly Form _owner;

        public Overlay(Form owner)
        {
            _owner = owner;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.DimGray;
            Opacity = 0.5;
            Bounds = owner.Bounds;
            owner.Move += OwnerBoundsChanged;
            owner.Resize += OwnerBoundsChanged;
        }

        private void OwnerBoundsChanged(object sender, EventArgs e)
        {
            Bounds = _owner.Bounds;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            _owner.Move -= OwnerBoundsChanged;
            _owner.Resize -= OwnerBoundsChanged;
            base.OnFormClosed(e);
        }
    }
}
