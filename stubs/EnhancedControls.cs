// Stand-in for the enhanced controls of the control runtime that the generated program was built
// against: WinForms controls that know their b4p, their name, and the subs of htSubs that their
// events run. Written from the program's calls alone.
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Telnorel.EnhancedControls
{
    internal static class Subs
    {
        // A control's event runs the sub that htSubs holds as its name + "_" + the event, if the
        // program has one.
        public static void AddEvents(b4p b, IEnhancedControl control, string name, params string[] events)
        {
            foreach (string ev in events)
                if (b.htSubs.Contains(name + "_" + ev))
                    control.AddRunTimeEvent(ev, name + "_" + ev);
        }

        public static void Run(b4p b, string subName, params object[] values)
        {
            ((Delegate)b.htSubs[subName]).DynamicInvoke(values);
        }
    }

    public class CEnhancedObject
    {
        private b4p b;
        // Each outside object's name, by the object.
        public Hashtable htShemotAzamim = new Hashtable();

        public CEnhancedObject(b4p b)
        {
            this.b = b;
        }

        public object GetControlStringOrRef(string module, string name)
        {
            return b.htControls["__" + module + "_" + name];
        }

        // Hands an outside object's MagicEvent to the sub named after the object, as app_start
        // wires each dzEventsMagic.
        public void MetapelEruim(object sender, EventArgs e)
        {
            Subs.Run(b, htShemotAzamim[sender] + "_magicevent");
        }

        // Binds the object's event of that name (in any case) to the sub.
        public void AddRunTimeEvent(object obj, string name, string eventName, string subName)
        {
            htShemotAzamim[obj] = name;
            EventInfo ev = obj.GetType().GetEvent(eventName, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);
            ev.AddEventHandler(obj, new EventHandler(delegate { Subs.Run(b, subName); }));
        }
    }

    public class CEnhancedForm : Form, IEnhancedControl
    {
        private b4p b;
        private string showSub;
        private string closeSub;
        public string name;
        public Graphics graphics;

        public CEnhancedForm(b4p b)
        {
            this.b = b;
            // Every screen has the same 240×270 client area at the same place, so the one shown
            // last covers the others.
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(240, 270);
            BackgroundImage = new Bitmap(240, 270);
            graphics = Graphics.FromImage(BackgroundImage);
        }

        public void AddEvents()
        {
            Subs.AddEvents(b, this, name, "show", "close");
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            if (eventName == "show")
                showSub = subName;
            else
                closeSub = subName;
        }

        // The first form shown is the main form: closing it ends the program.
        public void show()
        {
            if (b.mainForm == null)
                b.mainForm = this;
            b.shownForm = this;
            Show();
            BringToFront();
            if (showSub != null)
                Subs.Run(b, showSub);
        }

        // Puts the form away so that it can be shown again; one that is not on screen raises no
        // close event.
        public void close()
        {
            if (!Visible)
                return;
            if (closeSub != null)
                Subs.Run(b, closeSub);
            Hide();
        }

        // While the program runs, only the main form really closes; any other is put away.
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (this != b.mainForm && !b.quitFlag)
            {
                e.Cancel = true;
                close();
            }
            base.OnFormClosing(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (this == b.mainForm)
                b.CloseProgram();
        }
    }

    public class CEnhancedButton : Button, IEnhancedControl
    {
        private b4p b;
        public string name;

        public CEnhancedButton(b4p b)
        {
            this.b = b;
        }

        public void AddEvents()
        {
            Subs.AddEvents(b, this, name, "click");
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            b.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);
        }
    }

    public class CEnhancedCheckBox : CheckBox, IEnhancedControl
    {
        private b4p b;
        public string name;

        public CEnhancedCheckBox(b4p b)
        {
            this.b = b;
        }

        public void AddEvents()
        {
            Subs.AddEvents(b, this, name, "click");
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            b.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);
        }
    }

    public class CEnhancedLabel : Label
    {
        public string name;

        // A label runs no sub, so it keeps nothing of the program.
        public CEnhancedLabel(b4p b)
        {
        }

        // A transparent label shows what lies behind it instead of its BackColor.
        public bool Transparent
        {
            set
            {
                if (value)
                    BackColor = Color.Transparent;
            }
        }
    }

    public class CEnhancedTextBox : TextBox, IEnhancedControl
    {
        private b4p b;
        public string name;

        public CEnhancedTextBox(b4p b)
        {
            this.b = b;
            // Height is given before multiline; a single-line box would not keep it.
            Multiline = true;
        }

        public bool multiline
        {
            get { return Multiline; }
            set { Multiline = value; }
        }

        public void AddEvents()
        {
            Subs.AddEvents(b, this, name, "gotfocus");
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            b.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);
        }
    }

    public class CEnhancedImage : PictureBox, IEnhancedControl
    {
        private b4p b;
        public string name;

        public CEnhancedImage(b4p b)
        {
            this.b = b;
        }

        public Bitmap MyBitmap
        {
            get { return (Bitmap)Image; }
            set { Image = value; }
        }

        // "cStretchImage" and the like: the mode's name after its "c".
        public string MyImageMode
        {
            set { SizeMode = (PictureBoxSizeMode)Enum.Parse(typeof(PictureBoxSizeMode), value.Substring(1)); }
        }

        public void AddEvents()
        {
            Subs.AddEvents(b, this, name, "click");
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            b.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);
        }
    }

    public class CEnhancedCombo : ComboBox, IEnhancedControl
    {
        private b4p b;
        public string name;

        public CEnhancedCombo(b4p b)
        {
            this.b = b;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public void AddEvents()
        {
            Subs.AddEvents(b, this, name, "selectionchanged");
        }

        // The sub gets the new index and the chosen item's text.
        public void AddRunTimeEvent(string eventName, string subName)
        {
            SelectedIndexChanged += delegate { Subs.Run(b, subName, SelectedIndex.ToString(b.cul), Convert.ToString(SelectedItem)); };
        }
    }

    public class CEnhancedListBox : ListBox, IEnhancedControl
    {
        private b4p b;
        public string name;
        // false while the program changes the items, so that their selection runs no sub.
        public bool selectionEvent = true;

        public CEnhancedListBox(b4p b)
        {
            this.b = b;
        }

        public void AddEvents()
        {
            Subs.AddEvents(b, this, name, "selectionchanged");
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            SelectedIndexChanged += delegate
            {
                if (selectionEvent)
                    Subs.Run(b, subName, SelectedIndex.ToString(b.cul), Convert.ToString(SelectedItem));
            };
        }
    }

    public class CEnhancedMenu : MenuItem, IEnhancedControl
    {
        private b4p b;
        public string name;

        public CEnhancedMenu(b4p b)
        {
            this.b = b;
        }

        // Hangs this item on the main menu of the named form, or under the named menu item.
        public void AddToObject(string parentName)
        {
            object parent = b.htControls[parentName];
            if (parent is Form)
            {
                Form form = (Form)parent;
                Size client = form.ClientSize;
                if (form.Menu == null)
                    form.Menu = new MainMenu();
                form.Menu.MenuItems.Add(this);
                form.ClientSize = client;
            }
            else
                ((MenuItem)parent).MenuItems.Add(this);
        }

        public void AddEvents()
        {
            Subs.AddEvents(b, this, name, "click");
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            b.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);
        }
    }

    // A grid over dataTable, with one table style whose column styles follow the table's
    // columns: callers find a column's name as TableStyles[0].GridColumnStyles[n].MappingName.
    public class CEnhancedTable : DataGrid, IEnhancedControl
    {
        private b4p b;
        public string name;
        public DataTable dataTable;

        public CEnhancedTable(b4p b, string name)
        {
            this.b = b;
            this.name = name;
            // Cells are written through the program (SetCell), so the grid itself edits none.
            ReadOnly = true;
            Bind(new DataTable(name));
        }

        public Color propColor
        {
            set { BackColor = BackgroundColor = value; }
        }

        private void Bind(DataTable table)
        {
            // Rows are added by AddRow alone, so the grid keeps no empty row of its own to add one.
            table.DefaultView.AllowNew = false;
            // Unbound, the grid makes no column styles of its own for the style. Mono's grid goes on
            // drawing through a removed style of the same name, so the one style is kept and emptied.
            DataSource = null;
            if (TableStyles.Count == 0)
                TableStyles.Add(new DataGridTableStyle());
            TableStyles[0].MappingName = table.TableName;
            TableStyles[0].GridColumnStyles.Clear();
            foreach (DataColumn column in table.Columns)
                AddStyle(column.ColumnName, PreferredColumnWidth);
            dataTable = table;
            DataSource = table;
        }

        private void AddStyle(string name, int width)
        {
            DataGridTextBoxColumn column = new DataGridTextBoxColumn();
            column.MappingName = column.HeaderText = name;
            column.NullText = "";
            column.Width = width;
            TableStyles[0].GridColumnStyles.Add(column);
        }

        // readOnly would keep the column from being edited in the grid, which edits none.
        public void AddCol(Type type, string name, int width, bool readOnly)
        {
            dataTable.Columns.Add(name, type);
            AddStyle(name, width);
        }

        public void RemoveCol(string name)
        {
            TableStyles[0].GridColumnStyles.Remove(TableStyles[0].GridColumnStyles[name]);
            dataTable.Columns.Remove(name);
        }

        // Mono's grid without an add row of its own loses its current cell when a row comes while
        // it is bound, so the row is added while the grid shows nothing.
        public void AddRow()
        {
            DataSource = null;
            dataTable.Rows.Add(dataTable.NewRow());
            DataSource = dataTable;
        }

        // Rows are counted as the grid shows them.
        public void SetCell(string col, int row, string text)
        {
            dataTable.DefaultView[row].Row[col] = text;
        }

        // As text, an empty cell reads as "".
        public object GetCell(string col, int row, bool asText)
        {
            object value = dataTable.DefaultView[row][col];
            return asText ? value.ToString() : value;
        }

        // The file keeps the columns as well as the rows.
        public void SaveXML(string path)
        {
            dataTable.WriteXml(path, XmlWriteMode.WriteSchema);
        }

        public void LoadXML(string path)
        {
            DataSet data = new DataSet();
            data.ReadXml(path);
            Bind(data.Tables[0]);
        }

        public void AddEvents()
        {
            Subs.AddEvents(b, this, name, "selectionchanged");
        }

        // The sub gets the current cell's column name and row. Mono's grid moves the focus into its
        // own cell editor once the cell has changed, so the sub runs after that, from the message
        // loop, and can move the focus on.
        public void AddRunTimeEvent(string eventName, string subName)
        {
            CurrentCellChanged += delegate
            {
                BeginInvoke(new MethodInvoker(delegate
                {
                    if (CurrentCell.ColumnNumber < TableStyles[0].GridColumnStyles.Count)
                        Subs.Run(b, subName, TableStyles[0].GridColumnStyles[CurrentCell.ColumnNumber].MappingName, CurrentCell.RowNumber.ToString(b.cul));
                }));
            };
        }
    }
}
