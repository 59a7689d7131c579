/*
 * Drives the main window through the App harness and checks four things: what shows at start, the
 * About box, the exit button, and the error box with each of its two answers. The error box is
 * reached from the table screen.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Telnorel.Tests
{
    public class MainMenuTests
    {
        [Fact]
        public void StartShowsTheMainMenuWithItsPictureAndSixButtons()
        {
            App.Run(app =>
            {
                // Setting.ini has to exist in b4pdir. The folder is passed as the failure message
                // so a failed check shows where the program looked.
                Assert.True(File.Exists(Path.Combine(app.Program.b4pdir, "Setting.ini")), app.Program.b4pdir);
                Assert.Same(app.Form("form1"), app.Program.mainForm);
                Assert.True(app.Form("form1").Visible);
                // The picture is compared with what App.Colour gives for the embedded b4p.F2.jpg
                // resource, not with a file on disk.
                Assert.Equal(App.Colour(new Bitmap(typeof(b4p).Assembly.GetManifestResourceStream("b4p.F2.jpg"))), app.Picture("image7"));
                foreach (string button in new[] { "button1", "button25", "button12", "button14", "button2", "button3" })
                    Assert.True(app.Get<Button>(button).Visible, button);
                // Forms 2 to 10 start hidden, so form1 is the only window shown.
                for (int i = 2; i <= 10; i++)
                    Assert.False(app.Form("form" + i).Visible);
            });
        }

        [Fact]
        public void AboutShowsTheVersionBox()
        {
            App.Run(app =>
            {
                // The answer is queued before the click because the box is raised during it. Each
                // box is recorded in Boxes as its title and text joined by '|'.
                app.Answer("OK");
                app.Click("button2");
                Assert.StartsWith("О программе|Версия 1.7", app.Boxes[0]);
            });
        }

        [Fact]
        public void ExitEndsTheProgram()
        {
            App.Run(app =>
            {
                // form1 is looked up before the click, because afterwards htControls is empty and
                // the name no longer resolves.
                Form form1 = app.Form("form1");
                app.Click("button3");
                Assert.True(app.Program.quitFlag);
                Assert.True(form1.IsDisposed);
                Assert.Empty(app.Program.htControls);
            });
        }

        [Fact]
        public void AnErrorBoxGoesOnAfterYesAndEndsTheProgramAfterNo()
        {
            App.Run(app =>
            {
                // With the table just opened and no column added, button40 fails and raises the
                // error box. Yes keeps form7 open and quitFlag false, and No sets quitFlag.
                app.Click("button12");
                app.Answer("Yes");
                app.Click("button40");
                Assert.StartsWith("An error occurred on sub __main_button40_click.", app.Boxes[0].Split('|')[1]);
                Assert.False(app.Program.quitFlag);
                Assert.True(app.Form("form7").Visible);
                app.Answer("No");
                app.Click("button40");
                Assert.True(app.Program.quitFlag);
            });
        }
    }
}
