/*
 * Button whose flat border takes MouseOverBorderColor while the pointer is over it and gets its
 * earlier colour back when the pointer leaves.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BankManager.Controls
{
    public class StyledButton : Button
    {
        private Color _defaultBorderColor;

        [Browsable(true)]
        [DefaultValue(typeof(Color), "")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [NotifyParentProperty(true)]
        public Color MouseOverBorderColor { get; set; }
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // Saved on every enter, so leave restores the colour that was set before this hover.
            _defaultBorderColor = FlatAppearance.BorderColor;
            FlatAppearance.BorderColor = MouseOverBorderColor;
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            FlatAppearance.BorderColor = _defaultBorderColor;
        }

    }
}
