/*
 * Exercises the table screen, form7, which button12 opens: an enhanced grid named tbl. Columns are
 * named in textbox3 and added with button39, rows are added with button19, and button41 writes
 * textbox3 into the selected cell. Opening loads data.xml when it exists, and menus save and
 * reload it or other files through the dialogs. The constructor and Dispose give each test its own
 * working folder and remove data.xml afterwards, so a table saved by one test is not loaded by the
 * next.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Telnorel.EnhancedControls;
using Xunit;

namespace Telnorel.Tests
{
    // The table keeps data.xml beside b4p.exe, whatever folder the program was started in: each
    // test starts it in a new empty one.
    public class TableTests : IDisposable
    {
        /// <summary>
        /// Holds the working directory from before the test, so Dispose can restore it.
        /// </summary>
        private readonly string before = Environment.CurrentDirectory;
        /// <summary>
        /// A Guid-named folder under the temp path gives each test instance a directory of its own.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public TableTests()
        {
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = before;
            Directory.Delete(folder, true);
            // data.xml sits beside the assembly, found through the local path of its CodeBase.
            // Deleting it stops the next test from opening with this test's table.
            File.Delete(Path.Combine(Path.GetDirectoryName(new Uri(typeof(b4p).Assembly.CodeBase).LocalPath), "data.xml"));
        }

        static CEnhancedTable Table(App app)
        {
            return app.Get<CEnhancedTable>("tbl");
        }

        static void AddColumn(App app, string name)
        {
            app.Type("textbox3", name);
            app.Click("button39");
        }

        // As a click on the cell: the grid's event is handled from the message loop.
        static void Select(App app, int row, int column)
        {
            Table(app).CurrentCell = new DataGridCell(row, column);
            Application.DoEvents();
        }

        static string Data(App app)
        {
            // Path of the data.xml that opening the table loads.
            return Path.Combine(app.Program.b4pdir, "data.xml");
        }

        static string Columns(App app)
        {
            // Joins each column style's MappingName with ';' after it. Two columns give
            // "Мышца;Упражнение;", and no columns give "".
            string names = "";
            foreach (DataGridColumnStyle style in Table(app).TableStyles[0].GridColumnStyles)
                names += style.MappingName + ";";
            return names;
        }

        // Two columns, two rows, one cell written: as saved by the test that writes data.xml.
        static void Fill(App app)
        {
            AddColumn(app, "Мышца");
            AddColumn(app, "Упражнение");
            app.Click("button19");
            app.Click("button19");
            // Row 1, column 1 is "Упражнение" in the second row. Writing there leaves row 0 empty,
            // which the other tests rely on.
            Select(app, 1, 1);
            app.Type("textbox3", "Присед");
            app.Click("button41");
        }

        [Fact]
        public void OpeningLoadsDataXmlAndOpensEmptyWithoutIt()
        {
            App.Run(app =>
            {
                app.Click("button12");
                Assert.True(app.Form("form7").Visible);
                Assert.Equal("", Columns(app));
                Fill(app);
                // Saved straight through SaveXML. The second Run, started fresh, must pick it up
                // just by opening the table.
                Table(app).SaveXML(Data(app));
            });
            App.Run(app =>
            {
                app.Click("button12");
                Assert.Equal("Мышца;Упражнение;", Columns(app));
                Assert.Equal(2, Table(app).VisibleColumnCount);
                Assert.Equal(2, Table(app).dataTable.Rows.Count);
                Assert.Equal("Присед", Table(app).GetCell("Упражнение", 1, true));
            });
        }

        [Fact]
        public void ColumnsAreAddedByNameWithWidthByLengthAndDeletedAfterYes()
        {
            App.Run(app =>
            {
                app.Click("button12");
                string[] names = { "Бицепс", "Трицепс бок", "Дельты передние", "Широчайшие мышцы спины" };
                // Width rises with name length. Names of 6, 11, 15 and 22 letters get widths of
                // 75, 100, 130 and 150.
                int[] widths = { 75, 100, 130, 150 };
                foreach (string name in names)
                    AddColumn(app, name);
                Assert.Equal("", app.Get<TextBox>("textbox3").Text);
                for (int i = 0; i < 4; i++)
                    Assert.Equal(widths[i], Table(app).TableStyles[0].GridColumnStyles[i].Width);
                // A blank name raises a box with an empty title and adds no column.
                app.Answer("OK");
                AddColumn(app, "  ");
                Assert.Equal("|Введите имя столбца!", app.Boxes[0]);
                Assert.Equal(4, Table(app).dataTable.Columns.Count);

                // A row is added so a cell can be selected, and column 1 is "Трицепс бок". After
                // No all four columns remain, and after Yes only that column is removed. Its
                // prompt is Boxes[2], after the blank-name box and the first prompt.
                app.Click("button19");
                Select(app, 0, 1);
                app.Answer("No");
                app.Click("button40");
                Assert.Equal(4, Table(app).dataTable.Columns.Count);
                app.Answer("Yes");
                app.Click("button40");
                Assert.Equal("Удаление столбца|Вы действительно хотите удалить столбец \"Трицепс бок\"?", app.Boxes[2]);
                Assert.Equal("Бицепс;Дельты передние;Широчайшие мышцы спины;", Columns(app));
                Assert.False(Table(app).dataTable.Columns.Contains("Трицепс бок"));
            });
        }

        [Fact]
        public void RowsAreAddedAndTheCurrentOneDeleted()
        {
            App.Run(app =>
            {
                app.Click("button12");
                Fill(app);
                // Deleting row 0 leaves the row that held "Присед", which is now at index 0.
                Select(app, 0, 1);
                app.Click("button20");
                Assert.Equal(1, Table(app).dataTable.Rows.Count);
                Assert.Equal("Присед", Table(app).GetCell("Упражнение", 0, true));
            });
        }

        [Fact]
        public void SelectingACellShowsItsTextAndWriteFillsIt()
        {
            App.Run(app =>
            {
                app.Click("button12");
                Fill(app);
                // Selecting a cell copies its text into textbox3 and focuses it. label7 shows the
                // column name and label8 the row index, and button30 empties textbox3.
                Select(app, 0, 0);
                Assert.Equal("", app.Get<TextBox>("textbox3").Text);
                Select(app, 1, 1);
                Assert.Equal("Присед", app.Get<TextBox>("textbox3").Text);
                Assert.True(app.Get<TextBox>("textbox3").Focused);
                Assert.Equal("Упражнение", app.Get<Label>("label7").Text);
                Assert.Equal("1", app.Get<Label>("label8").Text);
                app.Click("button30");
                Assert.Equal("", app.Get<TextBox>("textbox3").Text);
            });
        }

        [Fact]
        public void SaveAndLoadKeepColumnsRowsAndTexts()
        {
            string chosen = Path.Combine(Path.GetTempPath(), "table");
            App.Run(app =>
            {
                app.Click("button12");
                Fill(app);
                // A folder at data.xml's path makes menu4's save fail. Two answers are queued
                // because two boxes come up: Yes to "save changes?", then Yes to the error box
                // from __main_button17_click.
                Directory.CreateDirectory(Data(app));
                app.Answer("Yes");
                app.Answer("Yes");
                app.Click("menu4");
                Assert.StartsWith("Сохранить|Вы хотите сохранить изменения?", app.Boxes[0]);
                Assert.StartsWith("An error occurred on sub __main_button17_click.", app.Boxes[1].Split('|')[1]);
                Directory.Delete(Data(app));
                // With the folder gone, menu4 with Yes writes data.xml.
                app.Answer("Yes");
                app.Click("menu4");
                Assert.True(File.Exists(Data(app)));
                app.Dialog(chosen);
                // menu5 saves through the save dialog, and the file written is its FileName plus
                // ".xml".
                app.Click("menu5");
                string written = app.Get<SaveFileDialog>("savedialog").FileName + ".xml";
                // A third row is added, and menu6 brings the table back to the two saved rows.
                app.Click("button19");
                app.Click("menu6");
                Assert.Equal(2, Table(app).dataTable.Rows.Count);
                AddColumn(app, "Лишний");
                // menu7 opens the written file through opendialog. The extra column "Лишний" is
                // dropped and the saved columns and cell return.
                app.Dialog(written);
                app.Click("menu7");
                Assert.True(File.Exists(written), written);
                Assert.Equal(written, app.Get<OpenFileDialog>("opendialog").FileName);
                Assert.Equal("Мышца;Упражнение;", Columns(app));
                Assert.Equal("Присед", Table(app).GetCell("Упражнение", 1, true));
                File.Delete(written);
                // A folder at the written path makes menu5 fail, and its error box is Boxes[3].
                Directory.CreateDirectory(written);
                app.Answer("Yes");
                app.Dialog(chosen);
                app.Click("menu5");
                Assert.StartsWith("An error occurred on sub __main_button15_click.", app.Boxes[3].Split('|')[1]);
                Directory.Delete(written);
                // Closing form7 raises the fifth box. After No the form is hidden, and the second
                // Run still finds the cell that menu4 wrote to data.xml.
                app.Answer("No");
                app.Form("form7").Close();
                Assert.False(app.Form("form7").Visible);
                Assert.Equal(5, app.Boxes.Count);
            });
            App.Run(app =>
            {
                app.Click("button12");
                Assert.Equal("Присед", Table(app).GetCell("Упражнение", 1, true));
            });
        }

        [Fact]
        public void MainMenuLeavesTheTableEmpty()
        {
            App.Run(app =>
            {
                app.Click("button12");
                Fill(app);
                app.Answer("No");
                // menu19 with No returns to form1 and leaves the table with no rows.
                app.Click("menu19");
                Assert.Same(app.Form("form1"), app.Program.shownForm);
                Assert.Equal(0, Table(app).dataTable.Rows.Count);
            });
        }
    }
}
