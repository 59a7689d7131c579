// Stand-in for the dzEventsMagic add-on library: it watches one window message of a control and
// raises MagicEvent for it, and scrolls the control's text as a posted WM_VSCROLL would.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace dzEventsMagic
{
    public class dzEventsMagic : IMessageFilter
    {
        private Control control;
        private bool consume;
        private int msg;
        // The lParam of the last message watched: y in the high word, x in the low.
        public int lParam;
        public event EventHandler MagicEvent;

        // consume: the watched message stops here instead of going on to the control.
        public dzEventsMagic(Control control, bool consume)
        {
            this.control = control;
            this.consume = consume;
        }

        public void Hook(uint msg)
        {
            this.msg = (int)msg;
            Application.AddMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != msg || !control.IsHandleCreated || m.HWnd != control.Handle)
                return false;
            lParam = (int)(long)m.LParam;
            if (MagicEvent != null)
                MagicEvent(this, EventArgs.Empty);
            return consume;
        }

        // 277 is WM_VSCROLL, wParam 0 a line up and 1 a line down. Mono's TextBox ignores that
        // message: its text stands at the value of an inner scroll bar, which is moved here by a line.
        public void PostMessage(int msg, int wParam, int lParam)
        {
            ScrollBar bar = (ScrollBar)typeof(TextBoxBase).GetField("vscroll", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
            int value = bar.Value + (wParam == 0 ? -control.Font.Height : control.Font.Height);
            bar.Value = Math.Max(bar.Minimum, Math.Min(value, bar.Maximum - bar.LargeChange + 1));
        }
    }
}
