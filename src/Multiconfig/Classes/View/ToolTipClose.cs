/*
 * A tooltip whose constructors both turn on owner drawing and route the Draw event to an empty
 * handler, and whose CreateParams gives the native window a fixed style.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Permissions;

namespace Multiconfig
{
    class ToolTipClose : ToolTip
    {
        const Int32 TTS_BALLOON = 0x0080;
        const Int32 TTS_CLOSE = 0x0040;

        public ToolTipClose()
        {
            this.OwnerDraw = true;
            this.Draw += new DrawToolTipEventHandler(this.OnDraw);
        }

        public ToolTipClose(System.ComponentModel.IContainer Cont)
        {
            this.OwnerDraw = true;
            this.Draw += new DrawToolTipEventHandler(this.OnDraw);
        }

        private void OnDraw(System.Object sender, DrawToolTipEventArgs e)
        {
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0xC0 is TTS_BALLOON (0x80) combined with TTS_CLOSE (0x40). Plain assignment
                // replaces every style bit from base.CreateParams instead of adding to them.
                cp.Style = 0xC0;
                return cp;
            }
        }
    } 
}
