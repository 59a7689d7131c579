/*
 * Checks the gallery screens. Form9 shows one photo and one check box for each of three names, and
 * only one of them is ticked at a time. Form10 shows the chosen name and steps through its photos.
 * Pictures are compared by their middle pixel with the files in each name's folder.
 */
using System.Windows.Forms;
using Xunit;

namespace Telnorel.Tests
{
    public class GalleryTests
    {
        /// <summary>
        /// Folder names under Бодибилдеры, in the order of image8 to image10.
        /// </summary>
        static readonly string[] Names = { "Джoни Джeксoн", "Дeнис Сeргoвский", "Алeксeй Лeсукoв" };

        /// <summary>
        /// Exactly the box numbered box, among checkbox2 to checkbox4, is ticked.
        /// </summary>
        static void Ticked(App app, int box)
        {
            for (int i = 2; i <= 4; i++)
                Assert.Equal(i == box, app.Get<CheckBox>("checkbox" + i).Checked);
        }

        [Fact]
        public void ThreePhotosAndOneChoiceAtATime()
        {
            App.Run(app =>
            {
                app.Click("button14");
                Assert.True(app.Form("form9").Visible);
                for (int i = 0; i < 3; i++)
                    Assert.Equal(app.Colour("Бодибилдеры/" + Names[i] + "/1.jpg"), app.Picture("image" + (8 + i)));
                app.Click("checkbox3");
                Ticked(app, 3);
                // An image ticks its own box (image8 ticks checkbox2, image9 ticks checkbox3,
                // image10 ticks checkbox4), and every tick clears the other two boxes.
                app.Click("image8");
                Ticked(app, 2);
                app.Click("checkbox4");
                Ticked(app, 4);
                app.Click("image9");
                Ticked(app, 3);
                app.Click("image10");
                Ticked(app, 4);
                app.Click("checkbox2");
                Ticked(app, 2);
                app.Click("button32");
                Assert.False(app.Form("form9").Visible);
                Assert.Same(app.Form("form1"), app.Program.shownForm);
            });
        }

        [Fact]
        public void NextShowsTheNameAndItsTenPhotosInACircle()
        {
            App.Run(app =>
            {
                app.Click("button14");
                app.Click("image9");
                app.Click("button34");
                Assert.True(app.Form("form10").Visible);
                // The label shows the name chosen on form9, after a space.
                Assert.Equal(" " + Names[1], app.Get<Label>("label3").Text);
                string folder = "Бодибилдеры/" + Names[1] + "/";
                Assert.Equal(app.Colour(folder + "1.jpg"), app.Picture("image11"));
                for (int n = 2; n <= 11; n++)
                {
                    app.Click("button35");
                    // button35 steps from 1.jpg to 10.jpg, and the eleventh press (n = 11) wraps
                    // back to 1.jpg; button36 from there goes back to 10.jpg.
                    Assert.Equal(app.Colour(folder + (n > 10 ? 1 : n) + ".jpg"), app.Picture("image11"));
                }
                app.Click("button36");
                Assert.Equal(app.Colour(folder + "10.jpg"), app.Picture("image11"));
                // menu8 returns to form9, and menu39 returns to form1.
                app.Click("menu8");
                Assert.False(app.Form("form10").Visible);
                Assert.Same(app.Form("form9"), app.Program.shownForm);
                app.Click("button34");
                app.Click("menu39");
                Assert.False(app.Form("form10").Visible);
                Assert.Same(app.Form("form1"), app.Program.shownForm);
            });
        }
    }
}
