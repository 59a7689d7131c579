/*
 * Exercises the schedule screen, form8, which button25 opens. An exercise is chosen through the
 * group and exercise boxes or typed into textbox4, and button23 appends it to listbox1 while
 * label2 counts the entries. Menus number and unnumber the list, save and load it through three
 * fixed slot files or the file dialogs, and open the guide at the selected exercise. The List and
 * Add helpers carry every test, and each box answer is queued before the click that raises it.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Telnorel.Tests
{
    public class ScheduleTests
    {
        /// <summary>
        /// Returns listbox1's items as strings so they can be compared with plain arrays.
        /// </summary>
        static string[] List(App app)
        {
            return App.Strings(app.Get<ListBox>("listbox1").Items);
        }

        /// <summary>
        /// Types the text and then presses add. An add that succeeds clears textbox4, so the text
        /// does not carry over to the next call.
        /// </summary>
        static void Add(App app, string text)
        {
            app.Type("textbox4", text);
            app.Click("button23");
        }

        [Fact]
        public void GroupAndExerciseFillTheTextThatAddAppends()
        {
            App.Run(app =>
            {
                app.Click("button25");
                Assert.True(app.Form("form8").Visible);
                // On opening, textbox4 already holds the first exercise of the default group.
                Assert.Equal("Жим штанги сидя", app.Get<TextBox>("textbox4").Text);
                // Choosing group 4 refills combobox5 with that group's three exercises. Choosing
                // index 2 then copies "Жим ногами" into textbox4.
                app.Choose("combobox6", 4);
                Assert.Equal(new[] { "Приседания со штангой", "Выпады с гантелями", "Жим ногами" }, App.Strings(app.Get<ComboBox>("combobox5").Items));
                app.Choose("combobox5", 2);
                Assert.Equal("Жим ногами", app.Get<TextBox>("textbox4").Text);
                app.Click("button23");
                Assert.Equal(new[] { "Жим ногами" }, List(app));
                // After one add, label2 reads "1" and textbox4 is cleared. A second click with the
                // empty box, and then whitespace-only text, leaves the list at one entry.
                Assert.Equal("1", app.Get<Label>("label2").Text);
                Assert.Equal("", app.Get<TextBox>("textbox4").Text);
                app.Click("button23");
                Assert.Single(List(app));
                Add(app, "   ");
                Assert.Single(List(app));

                // A duplicate raises the "Упражнение" box. After Yes the list is unchanged, since
                // after the No below it holds only two entries. No adds the duplicate and clears
                // textbox4.
                app.Answer("Yes");
                Add(app, "Жим ногами");
                Assert.StartsWith("Упражнение|Это упражнение уже записано", app.Boxes[0]);
                app.Answer("No");
                Add(app, "Жим ногами");
                Assert.Equal(new[] { "Жим ногами", "Жим ногами" }, List(app));
                Assert.Equal("", app.Get<TextBox>("textbox4").Text);

                app.Type("textbox4", "Планка");
                // button31 empties textbox4 without adding anything.
                app.Click("button31");
                Assert.Equal("", app.Get<TextBox>("textbox4").Text);
            });
        }

        [Fact]
        public void DeleteRemovesTheSelectedItemAndClearAsksFirst()
        {
            App.Run(app =>
            {
                app.Click("button25");
                Add(app, "А");
                Add(app, "Б");
                Add(app, "В");
                // Index 1 is "Б", and button24 removes only the selected entry.
                app.Choose("listbox1", 1);
                app.Click("button24");
                Assert.Equal(new[] { "А", "В" }, List(app));
                // button38 clears the list only after Yes. Its question is recorded each time, so
                // the Yes prompt is Boxes[1].
                app.Answer("No");
                app.Click("button38");
                Assert.Equal(2, List(app).Length);
                app.Answer("Yes");
                app.Click("button38");
                Assert.Empty(List(app));
                Assert.StartsWith("Очистить График занятий|", app.Boxes[1]);
            });
        }

        [Fact]
        public void NumberingIsAddedKeptAndTakenOff()
        {
            App.Run(app =>
            {
                app.Click("button25");
                Add(app, "А");
                Add(app, "Б");
                // menu14 prefixes each entry with its position and a dot. Later adds get the next
                // number, and after a delete the rest are renumbered from 1. menu13 strips the
                // prefixes.
                app.Click("menu14");
                Assert.Equal(new[] { "1.А", "2.Б" }, List(app));
                Add(app, "В");
                Assert.Equal(new[] { "1.А", "2.Б", "3.В" }, List(app));
                app.Choose("listbox1", 0);
                app.Click("button24");
                Assert.Equal(new[] { "1.Б", "2.В" }, List(app));
                app.Click("menu13");
                Assert.Equal(new[] { "Б", "В" }, List(app));
            });
        }

        [Fact]
        public void SaveSlotsComeBackInOrder()
        {
            App.Run(app =>
            {
                app.Click("button25");
                // menus[n] saves slot n+1 and loads[n] loads it back. Slot n is saved after n+1
                // adds. For example, slot 2 holds Упр0, Упр1 and Упр2, so loading it gives three
                // entries, "Упр2" last, and label2 reads "3".
                string[] menus = { "menu18", "menu37", "menu40" }, loads = { "menu21", "menu22", "menu23" };
                for (int slot = 0; slot < 3; slot++)
                {
                    Add(app, "Упр" + slot);
                    app.Click(menus[slot]);
                }
                for (int slot = 2; slot >= 0; slot--)
                {
                    // Each load follows a confirmed clear, so the count checked is exactly what
                    // the slot file holds.
                    app.Answer("Yes");
                    app.Click("button38");
                    app.Click(loads[slot]);
                    Assert.Equal(slot + 1, List(app).Length);
                    Assert.Equal("Упр" + slot, List(app)[slot]);
                    Assert.Equal((slot + 1).ToString(), app.Get<Label>("label2").Text);
                }
                // The slot files in b4pdir are removed. A folder named save1.txt then makes saving
                // slot 1 fail in __main_save. The error box is Boxes[3] because the three clear
                // prompts came first.
                for (int slot = 1; slot <= 3; slot++)
                    File.Delete(Path.Combine(app.Program.b4pdir, "save" + slot + ".txt"));
                Directory.CreateDirectory(Path.Combine(app.Program.b4pdir, "save1.txt"));
                app.Answer("Yes");
                app.Click("menu18");
                Assert.StartsWith("An error occurred on sub __main_save.", app.Boxes[3].Split('|')[1]);
                Directory.Delete(Path.Combine(app.Program.b4pdir, "save1.txt"));
            });
        }

        [Fact]
        public void SaveAsAndLoadAsGoThroughTheFileDialogs()
        {
            string chosen = Path.Combine(Path.GetTempPath(), "plan");
            App.Run(app =>
            {
                app.Click("button25");
                Add(app, "А");
                Add(app, "Б");
                // With Dialog(null) the dialog yields no file: menu41 writes no .sav and menu24
                // leaves both entries in place.
                app.Dialog(null);
                app.Click("menu41");
                Assert.False(File.Exists(app.Get<SaveFileDialog>("savedialog").FileName + ".sav"));
                app.Dialog(null);
                app.Click("menu24");
                Assert.Equal(2, List(app).Length);
                app.Dialog(chosen);
                app.Click("menu41");
                // The file written is the dialog's FileName plus ".sav". Entries are joined with
                // '|' and each is followed by one, giving "А|Б|".
                string written = app.Get<SaveFileDialog>("savedialog").FileName + ".sav";
                Assert.Equal("А|Б|", File.ReadAllText(written).TrimEnd());
                app.Answer("Yes");
                app.Click("button38");
                // Loading that file into the cleared list restores both entries and sets label2 to
                // "2".
                app.Dialog(written);
                app.Click("menu24");
                Assert.Equal(new[] { "А", "Б" }, List(app));
                Assert.Equal("2", app.Get<Label>("label2").Text);
                File.Delete(written);
                // A folder at the written path makes menu41 fail. Its error box is Boxes[1], after
                // the clear prompt in Boxes[0].
                Directory.CreateDirectory(written);
                app.Answer("Yes");
                app.Dialog(chosen);
                app.Click("menu41");
                Assert.StartsWith("An error occurred on sub __main_menu41_click.", app.Boxes[1].Split('|')[1]);
                Directory.Delete(written);
            });
        }

        [Fact]
        public void InformationOpensTheGuideAtTheSelectedExercise()
        {
            App.Run(app =>
            {
                app.Click("button25");
                Add(app, "Скручивания");
                Add(app, "Молотковые сгибания");
                app.Click("menu14");
                // With numbering on, the selected "2.Молотковые сгибания" still opens form4 at
                // group "Руки" and that exercise. textbox1 shows Руки/2.txt from b4pdir, and the
                // list keeps its numbers.
                app.Choose("listbox1", 1);
                app.Click("button29");
                Assert.True(app.Form("form4").Visible);
                Assert.Equal("Руки", app.Get<ComboBox>("combobox1").Text);
                Assert.Equal("Молотковые сгибания", app.Get<ComboBox>("combobox3").Text);
                Assert.Equal(File.ReadAllText(Path.Combine(app.Program.b4pdir, "Руки/2.txt")), app.Get<TextBox>("textbox1").Text);
                Assert.Equal(new[] { "1.Скручивания", "2.Молотковые сгибания" }, List(app));

                // After menu34, menu13 and menu35 with "Планка" selected, and the schedule
                // reopened, button29 leaves form4 hidden.
                app.Click("menu34");
                app.Click("menu13");
                Add(app, "Планка");
                app.Choose("listbox1", 2);
                app.Click("menu35");
                app.Click("button25");
                app.Click("button29");
                Assert.False(app.Form("form4").Visible);
            });
        }

        [Fact]
        public void BackAndMainMenuLeaveTheSchedule()
        {
            App.Run(app =>
            {
                app.Click("button25");
                // menu11 and menu31 both hide form8. After menu31, form1 is the shown form.
                app.Click("menu11");
                Assert.False(app.Form("form8").Visible);
                app.Click("button25");
                app.Click("menu31");
                Assert.False(app.Form("form8").Visible);
                Assert.Same(app.Form("form1"), app.Program.shownForm);
            });
        }
    }
}
