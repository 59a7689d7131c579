/*
 * Checks the guide: the choice of gym or home on form2, the group buttons on form3, form4 with its
 * exercise combo, text and picture, and the form5, form6 and schedule screens reached from them.
 * OpenGroup walks the user's way to a group. Text reads the file the program should show, from
 * beside b4p.exe. Each assertion compares a control with that file or with a picture's colour.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Telnorel.Tests
{
    public class GuideTests
    {
        /// <summary>
        /// combobox3's items for ibutton1, in order; item n shows file n + 1.
        /// </summary>
        static readonly string[] Shoulders = { "Жим штанги сидя", "Разведение гантелей в стороны", "Тяга штанги к подбородку" };

        // Учебник → place → Далее → a group, as the user goes.
        static void OpenGroup(App app, bool home, string group)
        {
            app.Click("button1");
            // image6 ticks ck2 (home); without it, the gym tick that form2 opens with stays.
            if (home)
                app.Click("image6");
            app.Click("button22");
            app.Click(group);
        }

        static string Text(App app, string relative)
        {
            return File.ReadAllText(Path.Combine(app.Program.b4pdir, relative));
        }

        [Fact]
        public void PlaceKeepsExactlyOneTickAndOpensTheGroupsForIt()
        {
            App.Run(app =>
            {
                CheckBox gym = app.Get<CheckBox>("ck1"), home = app.Get<CheckBox>("ck2");
                app.Click("button1");
                Assert.True(app.Form("form2").Visible);
                // form2 opens with gym ticked. Clicking ck2 moves the tick to home. Clicking ck2
                // again unticks it, and gym is ticked back, so one of the two stays ticked.
                Assert.True(gym.Checked && !home.Checked);
                app.Click("ck2");
                Assert.True(home.Checked && !gym.Checked);
                app.Click("ck2");
                Assert.True(gym.Checked && !home.Checked);
                // The pictures choose the place too: image6 chooses home and image5 chooses gym.
                app.Click("image6");
                Assert.True(home.Checked && !gym.Checked);
                app.Click("image5");
                Assert.True(gym.Checked && !home.Checked);
                app.Click("button22");
                Assert.True(app.Form("form3").Visible);
                for (int i = 1; i <= 5; i++)
                    Assert.True(app.Get<Button>("ibutton" + i).Enabled);
                app.Click("button7");
                Assert.False(app.Form("form3").Visible);
                // Clicking ck1 while it is ticked moves the tick to home, where only ibutton4 is
                // enabled.
                app.Click("ck1");
                app.Click("button22");
                for (int i = 1; i <= 5; i++)
                    Assert.Equal(i == 4, app.Get<Button>("ibutton" + i).Enabled);
                // menu32 and then button21 lead back to form1.
                app.Click("menu32");
                app.Click("button21");
                Assert.False(app.Form("form2").Visible);
                Assert.True(app.Form("form1").Visible);
            });
        }

        [Fact]
        public void GroupButtonOpensItsSectionWithTheFirstExercise()
        {
            App.Run(app =>
            {
                OpenGroup(app, false, "ibutton1");
                Assert.True(app.Form("form4").Visible);
                // The group's exercises fill combobox3 with the first one chosen, and its 1.txt
                // and 1.jpg are shown.
                Assert.Equal(Shoulders, App.Strings(app.Get<ComboBox>("combobox3").Items));
                Assert.Equal(0, app.Get<ComboBox>("combobox3").SelectedIndex);
                Assert.Equal(Text(app, "Плечи/1.txt"), app.Get<TextBox>("textbox1").Text);
                Assert.Equal(app.Colour("Плечи/1.jpg"), app.Picture("image1"));
                app.Click("button4");
                Assert.False(app.Form("form4").Visible);
                // Back on form3 through button4, ibutton5 shows the first exercise of the Ноги
                // folder.
                app.Click("ibutton5");
                Assert.Equal("Приседания со штангой", app.Get<ComboBox>("combobox3").Text);
                Assert.Equal(Text(app, "Ноги/1.txt"), app.Get<TextBox>("textbox1").Text);
            });
        }

        [Fact]
        public void ArrowsWrapAndBothCombosLoadWhatIsChosen()
        {
            App.Run(app =>
            {
                ComboBox exercises = app.Get<ComboBox>("combobox3");
                OpenGroup(app, false, "ibutton1");
                // button42 steps back and button43 steps forward, and both wrap. Back from index 0
                // gives 2, and forward from 2 gives 0. One more step forward gives 1, whose files
                // are 2.txt and 2.jpg.
                app.Click("button42");
                Assert.Equal(2, exercises.SelectedIndex);
                Assert.Equal(Text(app, "Плечи/3.txt"), app.Get<TextBox>("textbox1").Text);
                app.Click("button43");
                Assert.Equal(0, exercises.SelectedIndex);
                app.Click("button43");
                Assert.Equal(Text(app, "Плечи/2.txt"), app.Get<TextBox>("textbox1").Text);
                Assert.Equal(app.Colour("Плечи/2.jpg"), app.Picture("image1"));
                app.Choose("combobox3", 2);
                Assert.Equal(Text(app, "Плечи/3.txt"), app.Get<TextBox>("textbox1").Text);
                // combobox1 picks the group. Index 2 is Руки, the group of ibutton3, and combobox3
                // refills with its first exercise.
                app.Choose("combobox1", 2);
                Assert.Equal("Подъём штанги на бицепс", exercises.Text);
                Assert.Equal(Text(app, "Руки/1.txt"), app.Get<TextBox>("textbox1").Text);
                Assert.Equal(app.Colour("Руки/1.jpg"), app.Picture("image1"));
            });
        }

        [Fact]
        public void HomePressShowsTheHomeTextAndFirstPicture()
        {
            App.Run(app =>
            {
                OpenGroup(app, true, "ibutton4");
                Assert.True(app.Form("form4").Visible);
                // At home the press text comes from one named file and the pictures are .png
                // files; combobox3 is disabled.
                Assert.Equal(Text(app, "Дом/Пресс/Упражнения для пресса.txt"), app.Get<TextBox>("textbox1").Text);
                Assert.Equal(app.Colour("Дом/Пресс/1.png"), app.Picture("image1"));
                Assert.False(app.Get<ComboBox>("combobox3").Enabled);
            });
            // With an item in the schedule, Подробнее at home shows form5 with no box.
            App.Run(app =>
            {
                // Run fails on any message box that no Answer expects, so none may appear in this
                // run.
                app.Click("button25");
                app.Type("textbox4", "Планка");
                app.Click("button23");
                app.Click("menu11");
                OpenGroup(app, true, "ibutton4");
                app.Click("button5");
                Assert.True(app.Form("form5").Visible);
                Assert.Equal(Text(app, "Дом/Пресс/Упражнения для пресса.txt"), app.Get<TextBox>("textbox2").Text);
            });
        }

        [Fact]
        public void MoreShowsTheSameTextAndPictureAndItsMenusLeave()
        {
            App.Run(app =>
            {
                OpenGroup(app, false, "ibutton2");
                app.Click("button43");
                // form5 shows the exercise that form4 showed, in textbox2 and image2.
                app.Click("button5");
                Assert.True(app.Form("form5").Visible);
                Assert.Equal(Text(app, "Грудь/2.txt"), app.Get<TextBox>("textbox2").Text);
                Assert.Equal(app.Colour("Грудь/2.jpg"), app.Picture("image2"));
                // button6 returns to form4. menu20 opens form8, menu11 leaves it, and menu38 goes
                // to form1.
                app.Click("button6");
                Assert.False(app.Form("form5").Visible);
                Assert.True(app.Form("form4").Visible);
                app.Click("button5");
                app.Click("menu20");
                Assert.True(app.Form("form8").Visible);
                app.Click("menu11");
                app.Click("menu38");
                Assert.False(app.Form("form5").Visible);
                Assert.True(app.Form("form1").Visible);
            });
        }

        [Fact]
        public void IllustrationsStepThroughThePicturesAndGoBack()
        {
            App.Run(app =>
            {
                OpenGroup(app, false, "ibutton3");
                // Clicking image1 opens form6 on the same picture; each click on image4 switches
                // between 1.jpg and 1a.jpg.
                app.Click("image1");
                Assert.True(app.Form("form6").Visible);
                Assert.Equal(app.Colour("Руки/1.jpg"), app.Picture("image4"));
                app.Click("image4");
                Assert.Equal(app.Colour("Руки/1a.jpg"), app.Picture("image4"));
                app.Click("image4");
                Assert.Equal(app.Colour("Руки/1.jpg"), app.Picture("image4"));
                // button10 returns to the screen that opened form6: form4 here, and form5 when
                // button44 opened it.
                app.Click("button10");
                Assert.False(app.Form("form6").Visible);
                Assert.Same(app.Form("form4"), app.Program.shownForm);

                app.Click("button5");
                app.Click("button44");
                Assert.True(app.Form("form6").Visible);
                app.Click("button10");
                Assert.Same(app.Form("form5"), app.Program.shownForm);
            });
            App.Run(app =>
            {
                OpenGroup(app, true, "ibutton4");
                app.Click("image1");
                // At home, image4 steps from 1.png to 5.png and wraps, so the fifth click (n = 6)
                // shows 1.png again.
                for (int n = 2; n <= 6; n++)
                {
                    app.Click("image4");
                    Assert.Equal(app.Colour("Дом/Пресс/" + (n > 5 ? 1 : n) + ".png"), app.Picture("image4"));
                }
            });
        }

        [Fact]
        public void AddingTheShownExerciseToTheScheduleTicksItsBoxes()
        {
            App.Run(app =>
            {
                OpenGroup(app, false, "ibutton1");
                // Ticking checkbox1 adds the shown exercise to listbox1, and label2 shows the
                // count.
                app.Click("checkbox1");
                Assert.Equal(new[] { Shoulders[0] }, App.Strings(app.Get<ListBox>("listbox1").Items));
                Assert.Equal("1", app.Get<Label>("label2").Text);
                app.Click("button43");
                // checkbox1 and menu16 show whether the shown exercise is in the schedule. The
                // second exercise is not, until menu16 on form5 adds it.
                Assert.False(app.Get<CheckBox>("checkbox1").Checked);
                app.Click("button5");
                Assert.False(app.Get<MenuItem>("menu16").Checked);
                app.Click("menu16");
                Assert.True(app.Get<MenuItem>("menu16").Checked);
                app.Click("button6");
                // Back at the first exercise, checkbox1 is ticked again, and listbox1 keeps the
                // order in which items were added.
                app.Click("button42");
                Assert.True(app.Get<CheckBox>("checkbox1").Checked);
                Assert.Equal(new[] { Shoulders[0], Shoulders[1] }, App.Strings(app.Get<ListBox>("listbox1").Items));
            });
        }

        [Fact]
        public void GuideMenusOpenTheScheduleAndTheMainMenu()
        {
            App.Run(app =>
            {
                OpenGroup(app, false, "ibutton1");
                // menu34 opens form8 from form4; after menu11 leaves form8, menu35 goes to form1.
                app.Click("menu34");
                Assert.True(app.Form("form8").Visible);
                app.Click("menu11");
                app.Click("menu35");
                Assert.False(app.Form("form4").Visible);
                Assert.True(app.Form("form1").Visible);
            });
        }
    }
}
