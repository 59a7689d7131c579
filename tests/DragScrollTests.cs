/*
 * Checks that dragging on form5's text box scrolls its text one line at a time through the three
 * message hooks. Mouse fakes one mouse message and hands it to every hook. FirstLine reads how far
 * the text stands, and it is asserted after each step of a press, some moves and a release.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Telnorel.Tests
{
    public class DragScrollTests
    {
        // A mouse message for textbox2, handed to every hook as the message loop hands it.
        static void Mouse(App app, int msg, int y)
        {
            // The lParam holds y in its high word and x = 20 in its low word; y = 100 gives
            // 6553620.
            Message m = Message.Create(app.Get<TextBox>("textbox2").Handle, msg, IntPtr.Zero, (IntPtr)((y << 16) | 20));
            foreach (string hook in new[] { "dzem", "dzup", "dzdown" })
                ((IMessageFilter)app.Program.htControls["__main_" + hook]).PreFilterMessage(ref m);
        }

        // The first line shown: Mono's TextBox keeps the text's offset in an inner scroll bar.
        static int FirstLine(App app)
        {
            TextBox text = app.Get<TextBox>("textbox2");
            ScrollBar bar = (ScrollBar)typeof(TextBoxBase).GetField("vscroll", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(text);
            // Each scroll step moves the bar by the font's height, so the value divided by that
            // height is the line.
            return bar.Value / text.Font.Height;
        }

        [Fact]
        public void DraggingOnTheTextScrollsALineForEachMove()
        {
            App.Run(app =>
            {
                app.Click("button1");
                app.Click("button22");
                app.Click("ibutton1");
                app.Click("button5");
                Assert.Equal(0, FirstLine(app));
                // 0x200 is WM_MOUSEMOVE; with no button pressed, moves do not scroll.
                Mouse(app, 0x200, 100);
                Mouse(app, 0x200, 90);
                Assert.Equal(0, FirstLine(app));
                // After 0x201 (button down) at y 90, each move scrolls one line whatever its
                // distance: 90→80 and 80→40 go one line down, a move to the same y goes nowhere,
                // and 40→50 goes one line back.
                Mouse(app, 0x201, 90);
                Mouse(app, 0x200, 80);
                Assert.Equal(1, FirstLine(app));
                Mouse(app, 0x200, 40);
                Assert.Equal(2, FirstLine(app));
                Mouse(app, 0x200, 40);
                Assert.Equal(2, FirstLine(app));
                Mouse(app, 0x200, 50);
                Assert.Equal(1, FirstLine(app));
                // After 0x202 (button up), moves scroll no more.
                Mouse(app, 0x202, 50);
                Mouse(app, 0x200, 10);
                Assert.Equal(1, FirstLine(app));
            });
        }
    }
}
