/*
 * Builds the program's whole interface in one pass, beginning with a table that maps string keys
 * to handler delegates. The keys follow the pattern "__main_" plus a control or form name plus an
 * event, such as "_click" or "_show". It then creates ten forms and, form by form, the buttons,
 * images, labels, check boxes, combo boxes, text boxes, a list box, a table and menus they hold.
 * It also creates image lists, empty array lists and two file dialogs. Each object is given its
 * position, size, colours, font size, text and starting visibility, attached to its form or parent
 * menu, and stored in htControls under a key equal to its field name. Every AddToObject call names
 * a parent that was stored in htControls earlier in the method, so the creation order of the
 * blocks matters.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Telnorel {
  public partial class b4p {
    /// <summary>
    /// Runs three stages in a fixed order: all handler registrations, then the forms and their
    /// children, then the menus attached after each form. Every AddEvents call in the method comes
    /// after the whole htSubs block, so the handler table is already complete when any control's
    /// AddEvents runs. Nothing here checks whether a key is already present, so calling this a
    /// second time on the same instance would re-add every key to both tables.
    /// </summary>
    void initialize()
    {
        // Each key is "__main_" plus a lowercase object name plus an event suffix, and the value
        // wraps the method of the same name. A method group can only be wrapped in a delegate
        // whose signature it matches, so every handler wrapped in del0 must have del0's parameter
        // list.
        htSubs.Add("__main_button4_click", new del0(__main_button4_click));
        htSubs.Add("__main_button19_click", new del0(__main_button19_click));
        htSubs.Add("__main_ibutton2_click", new del0(__main_ibutton2_click));
        htSubs.Add("__main_button15_click", new del0(__main_button15_click));
        htSubs.Add("__main_menu7_click", new del0(__main_menu7_click));
        htSubs.Add("__main_button17_click", new del0(__main_button17_click));
        htSubs.Add("__main_form2_show", new del0(__main_form2_show));
        htSubs.Add("__main_menu41_click", new del0(__main_menu41_click));
        htSubs.Add("__main_menu8_click", new del0(__main_menu8_click));
        htSubs.Add("__main_image8_click", new del0(__main_image8_click));
        htSubs.Add("__main_menu5_click", new del0(__main_menu5_click));
        // "__main_loadsave", like "__main_figa", "__main_load", "__main_save", "__main_read",
        // "__main_read2" and "__main_app_start" further down, names no control or form created in
        // this method. These keys register plain routines under the same naming scheme, each in a
        // del0.
        htSubs.Add("__main_loadsave", new del0(__main_loadsave));
        htSubs.Add("__main_button32_click", new del0(__main_button32_click));
        htSubs.Add("__main_button24_click", new del0(__main_button24_click));
        htSubs.Add("__main_figa", new del0(__main_figa));
        htSubs.Add("__main_menu6_click", new del0(__main_menu6_click));
        htSubs.Add("__main_button44_click", new del0(__main_button44_click));
        htSubs.Add("__main_button11_click", new del0(__main_button11_click));
        htSubs.Add("__main_menu24_click", new del0(__main_menu24_click));
        htSubs.Add("__main_button3_click", new del0(__main_button3_click));
        htSubs.Add("__main_image4_click", new del0(__main_image4_click));
        htSubs.Add("__main_checkbox4_click", new del0(__main_checkbox4_click));
        htSubs.Add("__main_load", new del0(__main_load));
        htSubs.Add("__main_button7_click", new del0(__main_button7_click));
        htSubs.Add("__main_button33_click", new del0(__main_button33_click));
        htSubs.Add("__main_save", new del0(__main_save));
        htSubs.Add("__main_read2", new del0(__main_read2));
        htSubs.Add("__main_button22_click", new del0(__main_button22_click));
        htSubs.Add("__main_button20_click", new del0(__main_button20_click));
        // No control called dzup, dzdown or dzem is created below. The three "_magicevent" keys
        // are registered here with del0 like the click handlers.
        htSubs.Add("__main_dzup_magicevent", new del0(__main_dzup_magicevent));
        htSubs.Add("__main_button36_click", new del0(__main_button36_click));
        htSubs.Add("__main_button12_click", new del0(__main_button12_click));
        htSubs.Add("__main_menu37_click", new del0(__main_menu37_click));
        htSubs.Add("__main_app_start", new del0(__main_app_start));
        htSubs.Add("__main_dzdown_magicevent", new del0(__main_dzdown_magicevent));
        htSubs.Add("__main_menu38_click", new del0(__main_menu38_click));
        htSubs.Add("__main_checkbox1_click", new del0(__main_checkbox1_click));
        htSubs.Add("__main_menu31_click", new del0(__main_menu31_click));
        htSubs.Add("__main_menu32_click", new del0(__main_menu32_click));
        htSubs.Add("__main_menu18_click", new del0(__main_menu18_click));
        htSubs.Add("__main_button28_click", new del0(__main_button28_click));
        htSubs.Add("__main_button10_click", new del0(__main_button10_click));
        // All five "_selectionchanged" entries (the table and combo boxes 1, 3, 5 and 6) use del2,
        // and every other entry uses del0. A selection handler therefore needs del2's signature,
        // and moving one to del0 would not compile unless the method's parameters were changed to
        // match.
        htSubs.Add("__main_tbl_selectionchanged", new del2(__main_tbl_selectionchanged));
        htSubs.Add("__main_form10_show", new del0(__main_form10_show));
        htSubs.Add("__main_checkbox2_click", new del0(__main_checkbox2_click));
        htSubs.Add("__main_button1_click", new del0(__main_button1_click));
        htSubs.Add("__main_ck2_click", new del0(__main_ck2_click));
        htSubs.Add("__main_button5_click", new del0(__main_button5_click));
        htSubs.Add("__main_combobox1_selectionchanged", new del2(__main_combobox1_selectionchanged));
        htSubs.Add("__main_button13_click", new del0(__main_button13_click));
        htSubs.Add("__main_image1_click", new del0(__main_image1_click));
        htSubs.Add("__main_image9_click", new del0(__main_image9_click));
        htSubs.Add("__main_button18_click", new del0(__main_button18_click));
        htSubs.Add("__main_button41_click", new del0(__main_button41_click));
        htSubs.Add("__main_form8_show", new del0(__main_form8_show));
        htSubs.Add("__main_menu20_click", new del0(__main_menu20_click));
        htSubs.Add("__main_ibutton1_click", new del0(__main_ibutton1_click));
        htSubs.Add("__main_form9_show", new del0(__main_form9_show));
        htSubs.Add("__main_button16_click", new del0(__main_button16_click));
        htSubs.Add("__main_menu40_click", new del0(__main_menu40_click));
        htSubs.Add("__main_menu34_click", new del0(__main_menu34_click));
        htSubs.Add("__main_image5_click", new del0(__main_image5_click));
        htSubs.Add("__main_button43_click", new del0(__main_button43_click));
        htSubs.Add("__main_button30_click", new del0(__main_button30_click));
        htSubs.Add("__main_button35_click", new del0(__main_button35_click));
        htSubs.Add("__main_ibutton4_click", new del0(__main_ibutton4_click));
        htSubs.Add("__main_menu14_click", new del0(__main_menu14_click));
        htSubs.Add("__main_image10_click", new del0(__main_image10_click));
        htSubs.Add("__main_menu11_click", new del0(__main_menu11_click));
        htSubs.Add("__main_button31_click", new del0(__main_button31_click));
        htSubs.Add("__main_button38_click", new del0(__main_button38_click));
        // The only focus handler in the table, and textbox2 is the only text box with any entry.
        // Text boxes 1, 3 and 4 get AddEvents below but no key in htSubs.
        htSubs.Add("__main_textbox2_gotfocus", new del0(__main_textbox2_gotfocus));
        htSubs.Add("__main_ibutton5_click", new del0(__main_ibutton5_click));
        htSubs.Add("__main_button34_click", new del0(__main_button34_click));
        htSubs.Add("__main_menu23_click", new del0(__main_menu23_click));
        htSubs.Add("__main_ibutton3_click", new del0(__main_ibutton3_click));
        htSubs.Add("__main_menu22_click", new del0(__main_menu22_click));
        htSubs.Add("__main_menu39_click", new del0(__main_menu39_click));
        htSubs.Add("__main_button6_click", new del0(__main_button6_click));
        htSubs.Add("__main_form6_show", new del0(__main_form6_show));
        htSubs.Add("__main_image2_click", new del0(__main_image2_click));
        htSubs.Add("__main_button21_click", new del0(__main_button21_click));
        htSubs.Add("__main_menu19_click", new del0(__main_menu19_click));
        htSubs.Add("__main_button37_click", new del0(__main_button37_click));
        htSubs.Add("__main_menu13_click", new del0(__main_menu13_click));
        htSubs.Add("__main_checkbox3_click", new del0(__main_checkbox3_click));
        htSubs.Add("__main_ck1_click", new del0(__main_ck1_click));
        htSubs.Add("__main_button39_click", new del0(__main_button39_click));
        htSubs.Add("__main_combobox5_selectionchanged", new del2(__main_combobox5_selectionchanged));
        htSubs.Add("__main_form7_show", new del0(__main_form7_show));
        htSubs.Add("__main_button8_click", new del0(__main_button8_click));
        htSubs.Add("__main_combobox3_selectionchanged", new del2(__main_combobox3_selectionchanged));
        htSubs.Add("__main_button23_click", new del0(__main_button23_click));
        htSubs.Add("__main_button26_click", new del0(__main_button26_click));
        htSubs.Add("__main_read", new del0(__main_read));
        htSubs.Add("__main_dzem_magicevent", new del0(__main_dzem_magicevent));
        htSubs.Add("__main_button29_click", new del0(__main_button29_click));
        htSubs.Add("__main_combobox6_selectionchanged", new del2(__main_combobox6_selectionchanged));
        htSubs.Add("__main_button25_click", new del0(__main_button25_click));
        htSubs.Add("__main_button2_click", new del0(__main_button2_click));
        htSubs.Add("__main_form5_show", new del0(__main_form5_show));
        htSubs.Add("__main_form3_show", new del0(__main_form3_show));
        htSubs.Add("__main_button27_click", new del0(__main_button27_click));
        htSubs.Add("__main_button9_click", new del0(__main_button9_click));
        htSubs.Add("__main_image6_click", new del0(__main_image6_click));
        htSubs.Add("__main_menu21_click", new del0(__main_menu21_click));
        htSubs.Add("__main_menu16_click", new del0(__main_menu16_click));
        htSubs.Add("__main_menu4_click", new del0(__main_menu4_click));
        htSubs.Add("__main_button14_click", new del0(__main_button14_click));
        // The only "_close" entry belongs to form7. Each of the ten forms, by contrast, has a
        // "_show" entry somewhere in this list.
        htSubs.Add("__main_form7_close", new del0(__main_form7_close));
        htSubs.Add("__main_menu35_click", new del0(__main_menu35_click));
        htSubs.Add("__main_button42_click", new del0(__main_button42_click));
        htSubs.Add("__main_form1_show", new del0(__main_form1_show));
        htSubs.Add("__main_form4_show", new del0(__main_form4_show));
        // With this line the table is complete. Every button, every ibutton, every check box,
        // every combo box and every menu with no child menu has an entry. Menus that hold child
        // menus (1, 2, 3, 9, 10, 12, 15, 17), the labels, text boxes other than textbox2, listbox1
        // and images 3, 7 and 11 have none.
        htSubs.Add("__main_button40_click", new del0(__main_button40_click));
    // First of ten forms, created in the order 1, 9, 8, 2, 5, 6, 7, 3, 10, 4. Each constructor
    // receives this instance, as every enhanced control below does.
    __main_form1 = new Telnorel.EnhancedControls.CEnhancedForm(this);
    __main_form1.name = "__main_form1";
    __main_form1.Text = "Тренер";
    // Color.FromArgb(int) unpacks alpha, red, green and blue from the four bytes of the integer.
    // -1 has all 32 bits set, giving 255 in every channel: opaque white. The value -16777216 used
    // for many controls is 0xFF000000, which is alpha 255 with zero colour: opaque black.
    __main_form1.BackColor = Color.FromArgb(-1);
      // Paints the form's surface once with its own background colour. The rectangle starts at 0,0
      // and uses whatever Width and Height the form has at this moment.
      __main_form1.graphics.FillRectangle(new SolidBrush(__main_form1.BackColor), 0, 0, __main_form1.Width, __main_form1.Height);
    // Forms call AddEvents before being stored in htControls. Their child controls follow the
    // pattern: set properties, AddEvents, add to the form, store.
    __main_form1.AddEvents();
    htControls.Add("__main_form1", __main_form1);

    // Main-screen picture at Left 85, running to 85 + 155 = 240 and from Top 0 to 270. It overlaps
    // the menu buttons below that are wider than 85, namely buttons 1 and 3 (width 135) and
    // buttons 25 and 2 (width 110).
    __main_image7 = new Telnorel.EnhancedControls.CEnhancedImage(this);
    __main_image7.name = "__main_image7";
    __main_image7.Left = 85;
    __main_image7.Top = 0;
    __main_image7.Width = 155;
    __main_image7.Height = 270;
    __main_image7.BackColor = Color.FromArgb(-657956);
    __main_image7.Enabled = true;
    __main_image7.Visible = true;
    // Every image in this method gets the same "cStretchImage" mode string. The value is passed as
    // text, so a misspelling would not be caught at compile time.
    __main_image7.MyImageMode = "cStretchImage";
    __main_image7.AddEvents();
    this.__main_form1.Controls.Add(__main_image7);
    htControls.Add("__main_image7", __main_image7);

    // Bitmaps are loaded from embedded resources by full resource name, and their positions in the
    // list follow the Add order: index 0 is F2.jpg, 1 fon.jpg, 2 dom.jpg, 3 zal.jpg. Inserting or
    // reordering a line shifts every later index.
    __main_il1 = new System.Collections.ArrayList();
    __main_il1.Add(Other.GetBitmapFromResource("b4p.F2.jpg"));
    __main_il1.Add(Other.GetBitmapFromResource("b4p.fon.jpg"));
    __main_il1.Add(Other.GetBitmapFromResource("b4p.dom.jpg"));
    __main_il1.Add(Other.GetBitmapFromResource("b4p.zal.jpg"));

    // htControls holds non-control objects too: this image list, the array lists and the two file
    // dialogs are stored by field name exactly as the visible controls are.
    htControls.Add("__main_il1", __main_il1);

    // The six main-menu buttons form one column at Left 0, each 45 tall: button1 at 0, button25 at
    // 45, button12 at 90, button14 at 135, button2 at 180 and button3 at 225, ending at 270 with
    // no gaps.
    __main_button14 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button14.name = "__main_button14";
    __main_button14.Left = 0;
    __main_button14.Top = 135;
    __main_button14.Width = 85;
    __main_button14.Height = 45;
    __main_button14.Text = "Бодибилдеры";
    __main_button14.BackColor = Color.FromArgb(-16777216);
    __main_button14.ForeColor = Color.FromArgb(-1);
    __main_button14.Enabled = true;
    __main_button14.Visible = true;
    // This Font constructor keeps the current family name and style and changes only the size,
    // which is given in points. Every control in this method gets its size the same way, mostly 7,
    // with 8, 9, 11 or 12 on some.
    __main_button14.Font = new Font(__main_button14.Font.Name, 7, __main_button14.Font.Style);
    __main_button14.AddEvents();
    this.__main_form1.Controls.Add(__main_button14);
    htControls.Add("__main_button14", __main_button14);

    // Created empty, with nothing else added to it in this method. The same holds for __main_ar
    // below and __main_arr1 later.
    __main_al1 = new ArrayList();

    htControls.Add("__main_al1", __main_al1);

    __main_ar = new ArrayList();

    htControls.Add("__main_ar", __main_ar);

    __main_button25 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button25.name = "__main_button25";
    __main_button25.Left = 0;
    __main_button25.Top = 45;
    __main_button25.Width = 110;
    __main_button25.Height = 45;
    __main_button25.Text = "График занятий";
    __main_button25.BackColor = Color.FromArgb(-16777216);
    __main_button25.ForeColor = Color.FromArgb(-1);
    __main_button25.Enabled = true;
    __main_button25.Visible = true;
    __main_button25.Font = new Font(__main_button25.Font.Name, 7, __main_button25.Font.Style);
    __main_button25.AddEvents();
    this.__main_form1.Controls.Add(__main_button25);
    htControls.Add("__main_button25", __main_button25);

    __main_button12 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button12.name = "__main_button12";
    __main_button12.Left = 0;
    __main_button12.Top = 90;
    __main_button12.Width = 85;
    __main_button12.Height = 45;
    __main_button12.Text = "Таблица мышц";
    __main_button12.BackColor = Color.FromArgb(-16777216);
    __main_button12.ForeColor = Color.FromArgb(-1);
    __main_button12.Enabled = true;
    __main_button12.Visible = true;
    __main_button12.Font = new Font(__main_button12.Font.Name, 7, __main_button12.Font.Style);
    __main_button12.AddEvents();
    this.__main_form1.Controls.Add(__main_button12);
    htControls.Add("__main_button12", __main_button12);

    // Bottom button of the column: Top 225 plus Height 45 reaches 270, the same bottom edge as
    // image7.
    __main_button3 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button3.name = "__main_button3";
    __main_button3.Left = 0;
    __main_button3.Top = 225;
    __main_button3.Width = 135;
    __main_button3.Height = 45;
    __main_button3.Text = "Выход";
    __main_button3.BackColor = Color.FromArgb(-16777216);
    __main_button3.ForeColor = Color.FromArgb(-1);
    __main_button3.Enabled = true;
    __main_button3.Visible = true;
    __main_button3.Font = new Font(__main_button3.Font.Name, 7, __main_button3.Font.Style);
    __main_button3.AddEvents();
    this.__main_form1.Controls.Add(__main_button3);
    htControls.Add("__main_button3", __main_button3);

    __main_button2 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button2.name = "__main_button2";
    __main_button2.Left = 0;
    __main_button2.Top = 180;
    __main_button2.Width = 110;
    __main_button2.Height = 45;
    __main_button2.Text = "О программе";
    __main_button2.BackColor = Color.FromArgb(-16777216);
    __main_button2.ForeColor = Color.FromArgb(-1);
    __main_button2.Enabled = true;
    __main_button2.Visible = true;
    __main_button2.Font = new Font(__main_button2.Font.Name, 7, __main_button2.Font.Style);
    __main_button2.AddEvents();
    this.__main_form1.Controls.Add(__main_button2);
    htControls.Add("__main_button2", __main_button2);

    // Top of the column at 0. Its width of 135 matches button3 at the bottom, while the middle
    // buttons are 110 or 85 wide.
    __main_button1 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button1.name = "__main_button1";
    __main_button1.Left = 0;
    __main_button1.Top = 0;
    __main_button1.Width = 135;
    __main_button1.Height = 45;
    __main_button1.Text = "Учебник";
    __main_button1.BackColor = Color.FromArgb(-16777216);
    __main_button1.ForeColor = Color.FromArgb(-1);
    __main_button1.Enabled = true;
    __main_button1.Visible = true;
    __main_button1.Font = new Font(__main_button1.Font.Name, 7, __main_button1.Font.Style);
    __main_button1.AddEvents();
    this.__main_form1.Controls.Add(__main_button1);
    htControls.Add("__main_button1", __main_button1);

    // Second form. It holds three check boxes, each directly above a picture, plus a Back/Next
    // button pair along the bottom.
    __main_form9 = new Telnorel.EnhancedControls.CEnhancedForm(this);
    __main_form9.name = "__main_form9";
    __main_form9.Text = "Тренер";
    __main_form9.BackColor = Color.FromArgb(-1);
      __main_form9.graphics.FillRectangle(new SolidBrush(__main_form9.BackColor), 0, 0, __main_form9.Width, __main_form9.Height);

    __main_form9.AddEvents();
    htControls.Add("__main_form9", __main_form9);

    // Right half of the bottom row. With button32 at 5..110, this one covers 125..230, leaving a
    // 15-pixel gap between them; both are 30 tall from 235 to 265.
    __main_button34 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button34.name = "__main_button34";
    __main_button34.Left = 125;
    __main_button34.Top = 235;
    __main_button34.Width = 105;
    __main_button34.Height = 30;
    __main_button34.Text = "Далее";
    __main_button34.BackColor = Color.FromArgb(-16777216);
    __main_button34.ForeColor = Color.FromArgb(-1);
    __main_button34.Enabled = true;
    __main_button34.Visible = true;
    __main_button34.Font = new Font(__main_button34.Font.Name, 8, __main_button34.Font.Style);
    __main_button34.AddEvents();
    this.__main_form9.Controls.Add(__main_button34);
    htControls.Add("__main_button34", __main_button34);

    // Each check box on this form sits directly on top of its picture. Here Top 85 plus Height 20
    // meets image10 at 105, and both start at Left 135.
    __main_checkbox4 = new Telnorel.EnhancedControls.CEnhancedCheckBox(this);
    __main_checkbox4.name = "__main_checkbox4";
    __main_checkbox4.Left = 135;
    __main_checkbox4.Top = 85;
    __main_checkbox4.Width = 105;
    __main_checkbox4.Height = 20;
    __main_checkbox4.Text = "Алeксeй Лeсукoв";
    __main_checkbox4.BackColor = Color.FromArgb(-16777216);
    __main_checkbox4.ForeColor = Color.FromArgb(-1);
    __main_checkbox4.Enabled = true;
    __main_checkbox4.Visible = true;
    __main_checkbox4.Checked = false;
    __main_checkbox4.Font = new Font(__main_checkbox4.Font.Name, 7, __main_checkbox4.Font.Style);
    __main_checkbox4.AddEvents();
    this.__main_form9.Controls.Add(__main_checkbox4);
    htControls.Add("__main_checkbox4", __main_checkbox4);

    // Top 10 plus Height 20 meets image9 at Top 30, and both start at Left 95.
    __main_checkbox3 = new Telnorel.EnhancedControls.CEnhancedCheckBox(this);
    __main_checkbox3.name = "__main_checkbox3";
    __main_checkbox3.Left = 95;
    __main_checkbox3.Top = 10;
    __main_checkbox3.Width = 110;
    __main_checkbox3.Height = 20;
    __main_checkbox3.Text = "Дeнис Сeргoвский";
    __main_checkbox3.BackColor = Color.FromArgb(-16777216);
    __main_checkbox3.ForeColor = Color.FromArgb(-1);
    __main_checkbox3.Enabled = true;
    __main_checkbox3.Visible = true;
    __main_checkbox3.Checked = false;
    __main_checkbox3.Font = new Font(__main_checkbox3.Font.Name, 7, __main_checkbox3.Font.Style);
    __main_checkbox3.AddEvents();
    this.__main_form9.Controls.Add(__main_checkbox3);
    htControls.Add("__main_checkbox3", __main_checkbox3);

    // Top 55 plus Height 20 meets image8 at Top 75, and both start at Left 5.
    __main_checkbox2 = new Telnorel.EnhancedControls.CEnhancedCheckBox(this);
    __main_checkbox2.name = "__main_checkbox2";
    __main_checkbox2.Left = 5;
    __main_checkbox2.Top = 55;
    __main_checkbox2.Width = 105;
    __main_checkbox2.Height = 20;
    __main_checkbox2.Text = "Джoни Джeксoн";
    __main_checkbox2.BackColor = Color.FromArgb(-16777216);
    __main_checkbox2.ForeColor = Color.FromArgb(-1);
    __main_checkbox2.Enabled = true;
    __main_checkbox2.Visible = true;
    __main_checkbox2.Checked = false;
    __main_checkbox2.Font = new Font(__main_checkbox2.Font.Name, 7, __main_checkbox2.Font.Style);
    __main_checkbox2.AddEvents();
    this.__main_form9.Controls.Add(__main_checkbox2);
    htControls.Add("__main_checkbox2", __main_checkbox2);

    // The three pictures on this form are each 85 by 120 and staggered: image8 at 5,75, image9 at
    // 95,30 and image10 at 135,105. Image9 spans 95..180 and image10 spans 135..220, so they
    // overlap horizontally, and vertically in 105..150.
    __main_image10 = new Telnorel.EnhancedControls.CEnhancedImage(this);
    __main_image10.name = "__main_image10";
    __main_image10.Left = 135;
    __main_image10.Top = 105;
    __main_image10.Width = 85;
    __main_image10.Height = 120;
    __main_image10.BackColor = Color.FromArgb(-657956);
    __main_image10.Enabled = true;
    __main_image10.Visible = true;
    __main_image10.MyImageMode = "cStretchImage";
    __main_image10.AddEvents();
    this.__main_form9.Controls.Add(__main_image10);
    htControls.Add("__main_image10", __main_image10);

    __main_image9 = new Telnorel.EnhancedControls.CEnhancedImage(this);
    __main_image9.name = "__main_image9";
    __main_image9.Left = 95;
    __main_image9.Top = 30;
    __main_image9.Width = 85;
    __main_image9.Height = 120;
    __main_image9.BackColor = Color.FromArgb(-657956);
    __main_image9.Enabled = true;
    __main_image9.Visible = true;
    __main_image9.MyImageMode = "cStretchImage";
    __main_image9.AddEvents();
    this.__main_form9.Controls.Add(__main_image9);
    htControls.Add("__main_image9", __main_image9);

    __main_button32 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button32.name = "__main_button32";
    __main_button32.Left = 5;
    __main_button32.Top = 235;
    __main_button32.Width = 105;
    __main_button32.Height = 30;
    __main_button32.Text = "Назад";
    __main_button32.BackColor = Color.FromArgb(-16777216);
    __main_button32.ForeColor = Color.FromArgb(-1);
    __main_button32.Enabled = true;
    __main_button32.Visible = true;
    __main_button32.Font = new Font(__main_button32.Font.Name, 8, __main_button32.Font.Style);
    __main_button32.AddEvents();
    this.__main_form9.Controls.Add(__main_button32);
    htControls.Add("__main_button32", __main_button32);

    // Lowest-left picture, running from Top 75 to 195 below checkbox2.
    __main_image8 = new Telnorel.EnhancedControls.CEnhancedImage(this);
    __main_image8.name = "__main_image8";
    __main_image8.Left = 5;
    __main_image8.Top = 75;
    __main_image8.Width = 85;
    __main_image8.Height = 120;
    __main_image8.BackColor = Color.FromArgb(-657956);
    __main_image8.Enabled = true;
    __main_image8.Visible = true;
    __main_image8.MyImageMode = "cStretchImage";
    __main_image8.AddEvents();
    this.__main_form9.Controls.Add(__main_image8);
    htControls.Add("__main_image8", __main_image8);

    // Third form: an editable list built from two combo boxes and a text box, with Add and Delete
    // buttons, a list box and a menu tree for saving and loading.
    __main_form8 = new Telnorel.EnhancedControls.CEnhancedForm(this);
    __main_form8.name = "__main_form8";
    __main_form8.Text = "Тренер";
    __main_form8.BackColor = Color.FromArgb(-1);
      __main_form8.graphics.FillRectangle(new SolidBrush(__main_form8.BackColor), 0, 0, __main_form8.Width, __main_form8.Height);
    __main_form8.AddEvents();
    htControls.Add("__main_form8", __main_form8);

    // Bottom row pair: button29 covers 5..115 and this one 125..235, both from 235 to 265,
    // directly under listbox1, which ends at 230.
    __main_button38 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button38.name = "__main_button38";
    __main_button38.Left = 125;
    __main_button38.Top = 235;
    __main_button38.Width = 110;
    __main_button38.Height = 30;
    __main_button38.Text = "Очистить список";
    __main_button38.BackColor = Color.FromArgb(-16777216);
    __main_button38.ForeColor = Color.FromArgb(-1);
    __main_button38.Enabled = true;
    __main_button38.Visible = true;
    __main_button38.Font = new Font(__main_button38.Font.Name, 7, __main_button38.Font.Style);
    __main_button38.AddEvents();
    this.__main_form8.Controls.Add(__main_button38);
    htControls.Add("__main_button38", __main_button38);

    // Small button beside textbox4: the text box runs 5..190, and this button runs 195..235 at the
    // same Top of 20 and Height of 20.
    __main_button31 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button31.name = "__main_button31";
    __main_button31.Left = 195;
    __main_button31.Top = 20;
    __main_button31.Width = 40;
    __main_button31.Height = 20;
    __main_button31.Text = "Очист.";
    __main_button31.BackColor = Color.FromArgb(-16777216);
    __main_button31.ForeColor = Color.FromArgb(-1);
    __main_button31.Enabled = true;
    __main_button31.Visible = true;
    __main_button31.Font = new Font(__main_button31.Font.Name, 7, __main_button31.Font.Style);
    __main_button31.AddEvents();
    this.__main_form8.Controls.Add(__main_button31);
    htControls.Add("__main_button31", __main_button31);

    __main_button29 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button29.name = "__main_button29";
    __main_button29.Left = 5;
    __main_button29.Top = 235;
    __main_button29.Width = 110;
    __main_button29.Height = 30;
    __main_button29.Text = "Информация об упр.";
    __main_button29.BackColor = Color.FromArgb(-16777216);
    __main_button29.ForeColor = Color.FromArgb(-1);
    __main_button29.Enabled = true;
    __main_button29.Visible = true;
    __main_button29.Font = new Font(__main_button29.Font.Name, 7, __main_button29.Font.Style);
    __main_button29.AddEvents();
    this.__main_form8.Controls.Add(__main_button29);
    htControls.Add("__main_button29", __main_button29);

    // Labels get no AddEvents call and have no handler key. This one starts hidden and lies at
    // 40..110 across 240..260, inside button29's area of 5..115 by 235..265. The parent is reached
    // without "this.", which names the same field.
    __main_label4 = new Telnorel.EnhancedControls.CEnhancedLabel(this);
    __main_label4.name = "__main_label4";
    __main_label4.Left = 40;
    __main_label4.Top = 240;
    __main_label4.Width = 70;
    __main_label4.Height = 20;
    __main_label4.Text = "Мышцы";
    __main_label4.BackColor = Color.FromArgb(-2894893);
    __main_label4.ForeColor = Color.FromArgb(-16777216);
    __main_label4.Enabled = true;
    __main_label4.Visible = false;
    __main_label4.Transparent = true;
    __main_label4.Font = new Font(__main_label4.Font.Name, 12, __main_label4.Font.Style);
    __main_form8.Controls.Add(__main_label4);
    htControls.Add("__main_label4", __main_label4);

    // Buttons 27 and 28 start hidden and stack at Left 5: 27 from 110 to 135 and 28 from 135 to
    // 160. Both lie inside listbox1's area of 5..235 by 105..230.
    __main_button28 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button28.name = "__main_button28";
    __main_button28.Left = 5;
    __main_button28.Top = 135;
    __main_button28.Width = 100;
    __main_button28.Height = 25;
    __main_button28.Text = "Снять номерацию";
    __main_button28.BackColor = Color.FromArgb(-2830136);
    __main_button28.ForeColor = Color.FromArgb(-16777216);
    __main_button28.Enabled = true;
    __main_button28.Visible = false;
    __main_button28.Font = new Font(__main_button28.Font.Name, 7, __main_button28.Font.Style);
    __main_button28.AddEvents();
    this.__main_form8.Controls.Add(__main_button28);
    htControls.Add("__main_button28", __main_button28);

    __main_button27 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button27.name = "__main_button27";
    __main_button27.Left = 5;
    __main_button27.Top = 110;
    __main_button27.Width = 100;
    __main_button27.Height = 25;
    __main_button27.Text = "Прономеровать";
    __main_button27.BackColor = Color.FromArgb(-2830136);
    __main_button27.ForeColor = Color.FromArgb(-16777216);
    __main_button27.Enabled = true;
    __main_button27.Visible = false;
    __main_button27.Font = new Font(__main_button27.Font.Name, 9, __main_button27.Font.Style);
    __main_button27.AddEvents();
    this.__main_form8.Controls.Add(__main_button27);
    htControls.Add("__main_button27", __main_button27);

    // Top-right label showing "0" at 215..240, with opaque, non-transparent white behind it. Its
    // Top of 0 is above textbox4 at 20.
    __main_label2 = new Telnorel.EnhancedControls.CEnhancedLabel(this);
    __main_label2.name = "__main_label2";
    __main_label2.Left = 215;
    __main_label2.Top = 0;
    __main_label2.Width = 25;
    __main_label2.Height = 20;
    __main_label2.Text = "0";
    __main_label2.BackColor = Color.FromArgb(-1);
    __main_label2.ForeColor = Color.FromArgb(-16777216);
    __main_label2.Enabled = true;
    __main_label2.Visible = true;
    __main_label2.Transparent = false;
    __main_label2.Font = new Font(__main_label2.Font.Name, 12, __main_label2.Font.Style);
    __main_form8.Controls.Add(__main_label2);
    htControls.Add("__main_label2", __main_label2);

    // For combo boxes and the list box the order differs from buttons: the control is added to the
    // form and stored in htControls before AddEvents runs, not after.
    __main_combobox6 = new Telnorel.EnhancedControls.CEnhancedCombo(this);
    __main_combobox6.name = "__main_combobox6";
    __main_combobox6.Left = 5;
    __main_combobox6.Top = 45;
    __main_combobox6.Width = 70;
    __main_combobox6.Height = 20;
    __main_combobox6.Text = "";
    __main_combobox6.BackColor = Color.FromArgb(-1);
    __main_combobox6.ForeColor = Color.FromArgb(-16777216);
    __main_combobox6.Enabled = true;
    __main_combobox6.Visible = true;
    __main_combobox6.Font = new Font(__main_combobox6.Font.Name, 8, __main_combobox6.Font.Style);
    __main_form8.Controls.Add(__main_combobox6);
    htControls.Add("__main_combobox6", __main_combobox6);
    __main_combobox6.AddEvents();

    __main_label10 = new Telnorel.EnhancedControls.CEnhancedLabel(this);
    __main_label10.name = "__main_label10";
    __main_label10.Left = 70;
    __main_label10.Top = 0;
    __main_label10.Width = 105;
    __main_label10.Height = 20;
    __main_label10.Text = "Упражнение";
    __main_label10.BackColor = Color.FromArgb(-2894893);
    __main_label10.ForeColor = Color.FromArgb(-16777216);
    __main_label10.Enabled = true;
    __main_label10.Visible = true;
    __main_label10.Transparent = true;
    __main_label10.Font = new Font(__main_label10.Font.Name, 12, __main_label10.Font.Style);
    __main_form8.Controls.Add(__main_label10);
    htControls.Add("__main_label10", __main_label10);

    // The two combo boxes share one row at Top 45: combobox6 covers 5..75 and combobox5 covers
    // 80..235.
    __main_combobox5 = new Telnorel.EnhancedControls.CEnhancedCombo(this);
    __main_combobox5.name = "__main_combobox5";
    __main_combobox5.Left = 80;
    __main_combobox5.Top = 45;
    __main_combobox5.Width = 155;
    __main_combobox5.Height = 20;
    __main_combobox5.Text = "";
    __main_combobox5.BackColor = Color.FromArgb(-1);
    __main_combobox5.ForeColor = Color.FromArgb(-16777216);
    __main_combobox5.Enabled = true;
    __main_combobox5.Visible = true;
    __main_combobox5.Font = new Font(__main_combobox5.Font.Name, 8, __main_combobox5.Font.Style);
    __main_form8.Controls.Add(__main_combobox5);
    htControls.Add("__main_combobox5", __main_combobox5);
    __main_combobox5.AddEvents();

    // Delete/Add pair at Top 70, 30 tall, ending at 100 just above listbox1 at 105. Button23
    // covers 5..115 and this one 125..235.
    __main_button24 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button24.name = "__main_button24";
    __main_button24.Left = 125;
    __main_button24.Top = 70;
    __main_button24.Width = 110;
    __main_button24.Height = 30;
    __main_button24.Text = "Удалить";
    __main_button24.BackColor = Color.FromArgb(-16777216);
    __main_button24.ForeColor = Color.FromArgb(-1);
    __main_button24.Enabled = true;
    __main_button24.Visible = true;
    __main_button24.Font = new Font(__main_button24.Font.Name, 7, __main_button24.Font.Style);
    __main_button24.AddEvents();
    this.__main_form8.Controls.Add(__main_button24);
    htControls.Add("__main_button24", __main_button24);

    __main_button23 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button23.name = "__main_button23";
    __main_button23.Left = 5;
    __main_button23.Top = 70;
    __main_button23.Width = 110;
    __main_button23.Height = 30;
    __main_button23.Text = "Добавить";
    __main_button23.BackColor = Color.FromArgb(-16777216);
    __main_button23.ForeColor = Color.FromArgb(-1);
    __main_button23.Enabled = true;
    __main_button23.Visible = true;
    __main_button23.Font = new Font(__main_button23.Font.Name, 7, __main_button23.Font.Style);
    __main_button23.AddEvents();
    this.__main_form8.Controls.Add(__main_button23);
    htControls.Add("__main_button23", __main_button23);

    // Main list area, 230 wide from 5 to 235 and 125 tall from 105 to 230, drawn with white text
    // on black.
    __main_listbox1 = new Telnorel.EnhancedControls.CEnhancedListBox(this);
    __main_listbox1.name = "__main_listbox1";
    __main_listbox1.Left = 5;
    __main_listbox1.Top = 105;
    __main_listbox1.Width = 230;
    __main_listbox1.Height = 125;
    __main_listbox1.Text = "";
    __main_listbox1.BackColor = Color.FromArgb(-16777216);
    __main_listbox1.ForeColor = Color.FromArgb(-1);
    __main_listbox1.Enabled = true;
    __main_listbox1.Visible = true;
    __main_listbox1.Font = new Font(__main_listbox1.Font.Name, 8, __main_listbox1.Font.Style);
    __main_form8.Controls.Add(__main_listbox1);
    htControls.Add("__main_listbox1", __main_listbox1);
    __main_listbox1.AddEvents();

    // Single-line input at the top of the form. Text boxes set Height after Visible, unlike
    // buttons, and set multiline, which is false here and true for textbox1 and textbox2.
    __main_textbox4 = new Telnorel.EnhancedControls.CEnhancedTextBox(this);
    __main_textbox4.name = "__main_textbox4";
    __main_textbox4.Left = 5;
    __main_textbox4.Top = 20;
    __main_textbox4.Width = 185;
    __main_textbox4.Text = "";
    __main_textbox4.BackColor = Color.FromArgb(-1);
    __main_textbox4.ForeColor = Color.FromArgb(-16777216);
    __main_textbox4.Enabled = true;
    __main_textbox4.Visible = true;
    __main_textbox4.Height = 20;
    __main_textbox4.Font = new Font(__main_textbox4.Font.Name, 8, __main_textbox4.Font.Style);
    __main_textbox4.multiline = false;
    __main_textbox4.AddEvents();
    this.__main_form8.Controls.Add(__main_textbox4);
    htControls.Add("__main_textbox4", __main_textbox4);

    // Menus have no position or size and are never added to a Controls collection. Each is
    // attached to its parent by passing the parent's htControls key, which must already be stored.
    // Here the parent is form8, making this a top-level item.
    __main_menu11 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu11.name = "__main_menu11";
    __main_menu11.Text = "Назад";
    __main_menu11.Enabled = true;
    __main_menu11.Checked = false;

    __main_menu11.AddToObject("__main_form8");
    __main_menu11.AddEvents();
    htControls.Add("__main_menu11", __main_menu11);

    // Second top-level item on form8, and the root of its submenu tree. It has no handler key
    // because its children carry the actions.
    __main_menu12 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu12.name = "__main_menu12";
    __main_menu12.Text = "Меню";
    __main_menu12.Enabled = true;
    __main_menu12.Checked = false;

    __main_menu12.AddToObject("__main_form8");
    __main_menu12.AddEvents();
    htControls.Add("__main_menu12", __main_menu12);

    // Save-and-load submenu under menu12, with two children: menu10 for saving and menu15 for
    // loading.
    __main_menu9 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu9.name = "__main_menu9";
    __main_menu9.Text = "Сохр. и Загр.";
    __main_menu9.Enabled = true;
    __main_menu9.Checked = false;

    __main_menu9.AddToObject("__main_menu12");
    __main_menu9.AddEvents();
    htControls.Add("__main_menu9", __main_menu9);

    // Save branch holding four leaves in this order: menu18, menu37, menu40 (save 1, 2, 3) and
    // menu41 (save as). Each leaf has a click handler registered above.
    __main_menu10 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu10.name = "__main_menu10";
    __main_menu10.Text = "Сохранение";
    __main_menu10.Enabled = true;
    __main_menu10.Checked = false;

    __main_menu10.AddToObject("__main_menu9");
    __main_menu10.AddEvents();
    htControls.Add("__main_menu10", __main_menu10);

    __main_menu18 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu18.name = "__main_menu18";
    __main_menu18.Text = "Сохранение 1";
    __main_menu18.Enabled = true;
    __main_menu18.Checked = false;

    __main_menu18.AddToObject("__main_menu10");
    __main_menu18.AddEvents();
    htControls.Add("__main_menu18", __main_menu18);

    __main_menu37 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu37.name = "__main_menu37";
    __main_menu37.Text = "Сохранение 2";
    __main_menu37.Enabled = true;
    __main_menu37.Checked = false;

    __main_menu37.AddToObject("__main_menu10");
    __main_menu37.AddEvents();
    htControls.Add("__main_menu37", __main_menu37);

    __main_menu40 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu40.name = "__main_menu40";
    __main_menu40.Text = "Сохранение 3";
    __main_menu40.Enabled = true;
    __main_menu40.Checked = false;

    __main_menu40.AddToObject("__main_menu10");
    __main_menu40.AddEvents();
    htControls.Add("__main_menu40", __main_menu40);

    __main_menu41 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu41.name = "__main_menu41";
    __main_menu41.Text = "Сохранить как";
    __main_menu41.Enabled = true;
    __main_menu41.Checked = false;

    __main_menu41.AddToObject("__main_menu10");
    __main_menu41.AddEvents();
    htControls.Add("__main_menu41", __main_menu41);

    // Load branch, mirroring the save branch. Its leaves are menu21, menu22, menu23 (load 1, 2, 3)
    // and menu24 (load as), each with a click handler.
    __main_menu15 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu15.name = "__main_menu15";
    __main_menu15.Text = "Загрузка";
    __main_menu15.Enabled = true;
    __main_menu15.Checked = false;

    __main_menu15.AddToObject("__main_menu9");
    __main_menu15.AddEvents();
    htControls.Add("__main_menu15", __main_menu15);

    __main_menu21 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu21.name = "__main_menu21";
    __main_menu21.Text = "Загрузить 1";
    __main_menu21.Enabled = true;
    __main_menu21.Checked = false;

    __main_menu21.AddToObject("__main_menu15");
    __main_menu21.AddEvents();
    htControls.Add("__main_menu21", __main_menu21);

    __main_menu22 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu22.name = "__main_menu22";
    __main_menu22.Text = "Загрузить 2";
    __main_menu22.Enabled = true;
    __main_menu22.Checked = false;

    __main_menu22.AddToObject("__main_menu15");
    __main_menu22.AddEvents();
    htControls.Add("__main_menu22", __main_menu22);

    __main_menu23 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu23.name = "__main_menu23";
    __main_menu23.Text = "Загрузить 3";
    __main_menu23.Enabled = true;
    __main_menu23.Checked = false;

    __main_menu23.AddToObject("__main_menu15");
    __main_menu23.AddEvents();
    htControls.Add("__main_menu23", __main_menu23);

    __main_menu24 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu24.name = "__main_menu24";
    __main_menu24.Text = "Загрузить как";
    __main_menu24.Enabled = true;
    __main_menu24.Checked = false;

    __main_menu24.AddToObject("__main_menu15");
    __main_menu24.AddEvents();
    htControls.Add("__main_menu24", __main_menu24);

    // Menus 14, 13 and 31 hang directly under menu12, after menu9, so the finished menu12 lists
    // the save/load submenu first and then these three leaves. Their texts match the hidden
    // buttons 27 and 28 plus a main-menu entry.
    __main_menu14 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu14.name = "__main_menu14";
    __main_menu14.Text = "Прономеровать(№)";
    __main_menu14.Enabled = true;
    __main_menu14.Checked = false;

    __main_menu14.AddToObject("__main_menu12");
    __main_menu14.AddEvents();
    htControls.Add("__main_menu14", __main_menu14);

    __main_menu13 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu13.name = "__main_menu13";
    __main_menu13.Text = "Снять номерацию(№)";
    __main_menu13.Enabled = true;
    __main_menu13.Checked = false;

    __main_menu13.AddToObject("__main_menu12");
    __main_menu13.AddEvents();
    htControls.Add("__main_menu13", __main_menu13);

    __main_menu31 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu31.name = "__main_menu31";
    __main_menu31.Text = "Главное меню";
    __main_menu31.Enabled = true;
    __main_menu31.Checked = false;

    __main_menu31.AddToObject("__main_menu12");
    __main_menu31.AddEvents();
    htControls.Add("__main_menu31", __main_menu31);

    // Fourth form: two check-box-and-picture pairs and a Back/Next row.
    __main_form2 = new Telnorel.EnhancedControls.CEnhancedForm(this);
    __main_form2.name = "__main_form2";
    __main_form2.Text = "Тренер";
    __main_form2.BackColor = Color.FromArgb(-1);
      __main_form2.graphics.FillRectangle(new SolidBrush(__main_form2.BackColor), 0, 0, __main_form2.Width, __main_form2.Height);

    __main_form2.AddEvents();
    htControls.Add("__main_form2", __main_form2);

    // Sits directly under ck2: ck2 at Top 115, Height 20, and this image at Top 135, both at Left
    // 10. It runs to 215.
    __main_image6 = new Telnorel.EnhancedControls.CEnhancedImage(this);
    __main_image6.name = "__main_image6";
    __main_image6.Left = 10;
    __main_image6.Top = 135;
    __main_image6.Width = 130;
    __main_image6.Height = 80;
    __main_image6.BackColor = Color.FromArgb(-657956);
    __main_image6.Enabled = true;
    __main_image6.Visible = true;
    __main_image6.MyImageMode = "cStretchImage";
    __main_image6.AddEvents();
    this.__main_form2.Controls.Add(__main_image6);
    htControls.Add("__main_image6", __main_image6);

    // Sits directly under ck1 at Left 90: ck1 ends at 5 + 20 = 25 where this image starts. It runs
    // to 105.
    __main_image5 = new Telnorel.EnhancedControls.CEnhancedImage(this);
    __main_image5.name = "__main_image5";
    __main_image5.Left = 90;
    __main_image5.Top = 25;
    __main_image5.Width = 130;
    __main_image5.Height = 80;
    __main_image5.BackColor = Color.FromArgb(-657956);
    __main_image5.Enabled = true;
    __main_image5.Visible = true;
    __main_image5.MyImageMode = "cStretchImage";
    __main_image5.AddEvents();
    this.__main_form2.Controls.Add(__main_image5);
    htControls.Add("__main_image5", __main_image5);

    // Back/Next pair on this form, each 110 wide. Button21 covers 5..115 and this one 125..235,
    // from 235 to 265.
    __main_button22 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button22.name = "__main_button22";
    __main_button22.Left = 125;
    __main_button22.Top = 235;
    __main_button22.Width = 110;
    __main_button22.Height = 30;
    __main_button22.Text = "Далее";
    __main_button22.BackColor = Color.FromArgb(-16777216);
    __main_button22.ForeColor = Color.FromArgb(-1);
    __main_button22.Enabled = true;
    __main_button22.Visible = true;
    __main_button22.Font = new Font(__main_button22.Font.Name, 9, __main_button22.Font.Style);
    __main_button22.AddEvents();
    this.__main_form2.Controls.Add(__main_button22);
    htControls.Add("__main_button22", __main_button22);

    __main_button21 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button21.name = "__main_button21";
    __main_button21.Left = 5;
    __main_button21.Top = 235;
    __main_button21.Width = 110;
    __main_button21.Height = 30;
    __main_button21.Text = "Назад";
    __main_button21.BackColor = Color.FromArgb(-16777216);
    __main_button21.ForeColor = Color.FromArgb(-1);
    __main_button21.Enabled = true;
    __main_button21.Visible = true;
    __main_button21.Font = new Font(__main_button21.Font.Name, 9, __main_button21.Font.Style);
    __main_button21.AddEvents();
    this.__main_form2.Controls.Add(__main_button21);
    htControls.Add("__main_button21", __main_button21);

    // Starts unchecked.
    __main_ck2 = new Telnorel.EnhancedControls.CEnhancedCheckBox(this);
    __main_ck2.name = "__main_ck2";
    __main_ck2.Left = 10;
    __main_ck2.Top = 115;
    __main_ck2.Width = 135;
    __main_ck2.Height = 20;
    __main_ck2.Text = "В Домашних Условиях";
    __main_ck2.BackColor = Color.FromArgb(-16777216);
    __main_ck2.ForeColor = Color.FromArgb(-1);
    __main_ck2.Enabled = true;
    __main_ck2.Visible = true;
    __main_ck2.Checked = false;
    __main_ck2.Font = new Font(__main_ck2.Font.Name, 7, __main_ck2.Font.Style);
    __main_ck2.AddEvents();
    this.__main_form2.Controls.Add(__main_ck2);
    htControls.Add("__main_ck2", __main_ck2);

    // The only check box in the whole method that starts checked. Every other check box and ck2
    // start unchecked.
    __main_ck1 = new Telnorel.EnhancedControls.CEnhancedCheckBox(this);
    __main_ck1.name = "__main_ck1";
    __main_ck1.Left = 90;
    __main_ck1.Top = 5;
    __main_ck1.Width = 135;
    __main_ck1.Height = 20;
    __main_ck1.Text = "В Тренажернем Зале";
    __main_ck1.BackColor = Color.FromArgb(-16777216);
    __main_ck1.ForeColor = Color.FromArgb(-1);
    __main_ck1.Enabled = true;
    __main_ck1.Visible = true;
    __main_ck1.Checked = true;
    __main_ck1.Font = new Font(__main_ck1.Font.Name, 7, __main_ck1.Font.Style);
    __main_ck1.AddEvents();
    this.__main_form2.Controls.Add(__main_ck1);
    htControls.Add("__main_ck1", __main_ck1);

    // Fifth form: a tall multiline text area, a bottom row with Back and a second button, and a
    // hidden strip of arrows and a picture over the lower part of the text area.
    __main_form5 = new Telnorel.EnhancedControls.CEnhancedForm(this);
    __main_form5.name = "__main_form5";
    __main_form5.Text = "Тренер";
    __main_form5.BackColor = Color.FromArgb(-1);
      __main_form5.graphics.FillRectangle(new SolidBrush(__main_form5.BackColor), 0, 0, __main_form5.Width, __main_form5.Height);

    __main_form5.AddEvents();
    htControls.Add("__main_form5", __main_form5);

    // Bottom-right button at 125..235, paired with button6 at 5..115 on the same 235..265 row.
    __main_button44 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button44.name = "__main_button44";
    __main_button44.Left = 125;
    __main_button44.Top = 235;
    __main_button44.Width = 110;
    __main_button44.Height = 30;
    __main_button44.Text = "Иллюстрации";
    __main_button44.BackColor = Color.FromArgb(-16777216);
    __main_button44.ForeColor = Color.FromArgb(-1);
    __main_button44.Enabled = true;
    __main_button44.Visible = true;
    __main_button44.Font = new Font(__main_button44.Font.Name, 7, __main_button44.Font.Style);
    __main_button44.AddEvents();
    this.__main_form5.Controls.Add(__main_button44);
    htControls.Add("__main_button44", __main_button44);

    // The hidden strip spans Top 145 to 230. Button37 covers 5..45, image2 50..190 and button8
    // 195..235, leaving 5-pixel gaps. The strip lies inside textbox2, which runs from 5 to 230.
    __main_button37 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button37.name = "__main_button37";
    __main_button37.Left = 5;
    __main_button37.Top = 145;
    __main_button37.Width = 40;
    __main_button37.Height = 85;
    __main_button37.Text = "<-";
    __main_button37.BackColor = Color.FromArgb(-16777216);
    __main_button37.ForeColor = Color.FromArgb(-1);
    __main_button37.Enabled = true;
    __main_button37.Visible = false;
    __main_button37.Font = new Font(__main_button37.Font.Name, 9, __main_button37.Font.Style);
    __main_button37.AddEvents();
    this.__main_form5.Controls.Add(__main_button37);
    htControls.Add("__main_button37", __main_button37);

    // Hidden and smaller than the other arrows: 40 by 25 at 190..230 on the bottom row. That
    // places it inside button44's area of 125..235 by 235..265.
    __main_button11 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button11.name = "__main_button11";
    __main_button11.Left = 190;
    __main_button11.Top = 235;
    __main_button11.Width = 40;
    __main_button11.Height = 25;
    __main_button11.Text = "->";
    __main_button11.BackColor = Color.FromArgb(-8355712);
    __main_button11.ForeColor = Color.FromArgb(-1);
    __main_button11.Enabled = true;
    __main_button11.Visible = false;
    __main_button11.Font = new Font(__main_button11.Font.Name, 9, __main_button11.Font.Style);
    __main_button11.AddEvents();
    this.__main_form5.Controls.Add(__main_button11);
    htControls.Add("__main_button11", __main_button11);

    __main_button8 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button8.name = "__main_button8";
    __main_button8.Left = 195;
    __main_button8.Top = 145;
    __main_button8.Width = 40;
    __main_button8.Height = 85;
    __main_button8.Text = "->";
    __main_button8.BackColor = Color.FromArgb(-16777216);
    __main_button8.ForeColor = Color.FromArgb(-1);
    __main_button8.Enabled = true;
    __main_button8.Visible = false;
    __main_button8.Font = new Font(__main_button8.Font.Name, 7, __main_button8.Font.Style);
    __main_button8.AddEvents();
    this.__main_form5.Controls.Add(__main_button8);
    htControls.Add("__main_button8", __main_button8);

    __main_image2 = new Telnorel.EnhancedControls.CEnhancedImage(this);
    __main_image2.name = "__main_image2";
    __main_image2.Left = 50;
    __main_image2.Top = 145;
    __main_image2.Width = 140;
    __main_image2.Height = 85;
    __main_image2.BackColor = Color.FromArgb(-657956);
    __main_image2.Enabled = true;
    __main_image2.Visible = false;
    __main_image2.MyImageMode = "cStretchImage";
    __main_image2.AddEvents();
    this.__main_form5.Controls.Add(__main_image2);
    htControls.Add("__main_image2", __main_image2);

    // Fills most of the form: 230 wide and 225 tall from Top 5, so it ends at 230, just above the
    // bottom buttons at 235. It is multiline, and its gotfocus handler is the only focus handler
    // registered.
    __main_textbox2 = new Telnorel.EnhancedControls.CEnhancedTextBox(this);
    __main_textbox2.name = "__main_textbox2";
    __main_textbox2.Left = 5;
    __main_textbox2.Top = 5;
    __main_textbox2.Width = 230;
    __main_textbox2.Text = "";
    __main_textbox2.BackColor = Color.FromArgb(-16777216);
    __main_textbox2.ForeColor = Color.FromArgb(-1);
    __main_textbox2.Enabled = true;
    __main_textbox2.Visible = true;
    __main_textbox2.Height = 225;
    __main_textbox2.Font = new Font(__main_textbox2.Font.Name, 9, __main_textbox2.Font.Style);
    __main_textbox2.multiline = true;
    __main_textbox2.AddEvents();
    this.__main_form5.Controls.Add(__main_textbox2);
    htControls.Add("__main_textbox2", __main_textbox2);

    __main_button6 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button6.name = "__main_button6";
    __main_button6.Left = 5;
    __main_button6.Top = 235;
    __main_button6.Width = 110;
    __main_button6.Height = 30;
    __main_button6.Text = "Назад";
    __main_button6.BackColor = Color.FromArgb(-16777216);
    __main_button6.ForeColor = Color.FromArgb(-1);
    __main_button6.Enabled = true;
    __main_button6.Visible = true;
    __main_button6.Font = new Font(__main_button6.Font.Name, 7, __main_button6.Font.Style);
    __main_button6.AddEvents();
    this.__main_form5.Controls.Add(__main_button6);
    htControls.Add("__main_button6", __main_button6);

    // Single top-level menu on form5, holding three leaves in Add order: menu16, menu38 and
    // menu20. Each leaf has a click handler.
    __main_menu17 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu17.name = "__main_menu17";
    __main_menu17.Text = "Меню";
    __main_menu17.Enabled = true;
    __main_menu17.Checked = false;

    __main_menu17.AddToObject("__main_form5");
    __main_menu17.AddEvents();
    htControls.Add("__main_menu17", __main_menu17);

    __main_menu16 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu16.name = "__main_menu16";
    __main_menu16.Text = "Доб. в График занятий";
    __main_menu16.Enabled = true;
    __main_menu16.Checked = false;

    __main_menu16.AddToObject("__main_menu17");
    __main_menu16.AddEvents();
    htControls.Add("__main_menu16", __main_menu16);

    __main_menu38 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu38.name = "__main_menu38";
    __main_menu38.Text = "Главное меню";
    __main_menu38.Enabled = true;
    __main_menu38.Checked = false;

    __main_menu38.AddToObject("__main_menu17");
    __main_menu38.AddEvents();
    htControls.Add("__main_menu38", __main_menu38);

    __main_menu20 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu20.name = "__main_menu20";
    __main_menu20.Text = "График занятий";
    __main_menu20.Enabled = true;
    __main_menu20.Checked = false;

    __main_menu20.AddToObject("__main_menu17");
    __main_menu20.AddEvents();
    htControls.Add("__main_menu20", __main_menu20);

    // Sixth form: one large picture and a Back button, both centred.
    __main_form6 = new Telnorel.EnhancedControls.CEnhancedForm(this);
    __main_form6.name = "__main_form6";
    __main_form6.Text = "Тренер";
    __main_form6.BackColor = Color.FromArgb(-1);
      __main_form6.graphics.FillRectangle(new SolidBrush(__main_form6.BackColor), 0, 0, __main_form6.Width, __main_form6.Height);

    __main_form6.AddEvents();
    htControls.Add("__main_form6", __main_form6);

    // Centred horizontally: Left 65 plus Width 110 ends at 175, leaving 65 on each side of a
    // 240-wide area. It runs from 220 to 250.
    __main_button10 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button10.name = "__main_button10";
    __main_button10.Left = 65;
    __main_button10.Top = 220;
    __main_button10.Width = 110;
    __main_button10.Height = 30;
    __main_button10.Text = "Назад";
    __main_button10.BackColor = Color.FromArgb(-16777216);
    __main_button10.ForeColor = Color.FromArgb(-1);
    __main_button10.Enabled = true;
    __main_button10.Visible = true;
    __main_button10.Font = new Font(__main_button10.Font.Name, 7, __main_button10.Font.Style);
    __main_button10.AddEvents();
    this.__main_form6.Controls.Add(__main_button10);
    htControls.Add("__main_button10", __main_button10);

    // Centred horizontally: Left 20 plus 200 ends at 220, leaving 20 on each side. It runs from 10
    // to 210, just above button10 at 220.
    __main_image4 = new Telnorel.EnhancedControls.CEnhancedImage(this);
    __main_image4.name = "__main_image4";
    __main_image4.Left = 20;
    __main_image4.Top = 10;
    __main_image4.Width = 200;
    __main_image4.Height = 200;
    __main_image4.BackColor = Color.FromArgb(-657956);
    __main_image4.Enabled = true;
    __main_image4.Visible = true;
    __main_image4.MyImageMode = "cStretchImage";
    __main_image4.AddEvents();
    this.__main_form6.Controls.Add(__main_image4);
    htControls.Add("__main_image4", __main_image4);

    // Seventh form: a grid table with row and column buttons, a name field, hidden save/load
    // buttons, hidden labels, two dialogs and a two-level menu. It is the only form with a close
    // handler.
    __main_form7 = new Telnorel.EnhancedControls.CEnhancedForm(this);
    __main_form7.name = "__main_form7";
    __main_form7.Text = "Тренер";
    __main_form7.BackColor = Color.FromArgb(-1);
      __main_form7.graphics.FillRectangle(new SolidBrush(__main_form7.BackColor), 0, 0, __main_form7.Width, __main_form7.Height);

    __main_form7.AddEvents();
    htControls.Add("__main_form7", __main_form7);

    // Top row at Top 5: button30 at 5..60, textbox3 at 65..175 and this button at 180..235. The
    // buttons are 25 tall and the text box 22.
    __main_button41 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button41.name = "__main_button41";
    __main_button41.Left = 180;
    __main_button41.Top = 5;
    __main_button41.Width = 55;
    __main_button41.Height = 25;
    __main_button41.Text = "Забить";
    __main_button41.BackColor = Color.FromArgb(-16777216);
    __main_button41.ForeColor = Color.FromArgb(-1);
    __main_button41.Enabled = true;
    __main_button41.Visible = true;
    __main_button41.Font = new Font(__main_button41.Font.Name, 7, __main_button41.Font.Style);
    __main_button41.AddEvents();
    this.__main_form7.Controls.Add(__main_button41);
    htControls.Add("__main_button41", __main_button41);

    // Row and column buttons form a two-by-two grid: Add Row (button19) and Add Column (button39)
    // at Top 35, Delete Row (button20) and Delete Column (this one) at Top 70. The left column
    // covers 5..115 and the right 125..235.
    __main_button40 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button40.name = "__main_button40";
    __main_button40.Left = 125;
    __main_button40.Top = 70;
    __main_button40.Width = 110;
    __main_button40.Height = 30;
    __main_button40.Text = "Удалить столбец";
    __main_button40.BackColor = Color.FromArgb(-16777216);
    __main_button40.ForeColor = Color.FromArgb(-1);
    __main_button40.Enabled = true;
    __main_button40.Visible = true;
    __main_button40.Font = new Font(__main_button40.Font.Name, 7, __main_button40.Font.Style);
    __main_button40.AddEvents();
    this.__main_form7.Controls.Add(__main_button40);
    htControls.Add("__main_button40", __main_button40);

    __main_button39 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button39.name = "__main_button39";
    __main_button39.Left = 125;
    __main_button39.Top = 35;
    __main_button39.Width = 110;
    __main_button39.Height = 30;
    __main_button39.Text = "Добавить столбец";
    __main_button39.BackColor = Color.FromArgb(-16777216);
    __main_button39.ForeColor = Color.FromArgb(-1);
    __main_button39.Enabled = true;
    __main_button39.Visible = true;
    __main_button39.Font = new Font(__main_button39.Font.Name, 7, __main_button39.Font.Style);
    __main_button39.AddEvents();
    this.__main_form7.Controls.Add(__main_button39);
    htControls.Add("__main_button39", __main_button39);

    __main_button30 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button30.name = "__main_button30";
    __main_button30.Left = 5;
    __main_button30.Top = 5;
    __main_button30.Width = 55;
    __main_button30.Height = 25;
    __main_button30.Text = "Очистить";
    __main_button30.BackColor = Color.FromArgb(-16777216);
    __main_button30.ForeColor = Color.FromArgb(-1);
    __main_button30.Enabled = true;
    __main_button30.Visible = true;
    __main_button30.Font = new Font(__main_button30.Font.Name, 7, __main_button30.Font.Style);
    __main_button30.AddEvents();
    this.__main_form7.Controls.Add(__main_button30);
    htControls.Add("__main_button30", __main_button30);

    // Hidden pair at Left 180..235: label7 from 170 to 190 and this one from 190 to 210. Both lie
    // inside the table's area, which runs from 105 to 265.
    __main_label8 = new Telnorel.EnhancedControls.CEnhancedLabel(this);
    __main_label8.name = "__main_label8";
    __main_label8.Left = 180;
    __main_label8.Top = 190;
    __main_label8.Width = 55;
    __main_label8.Height = 20;
    __main_label8.Text = "0";
    __main_label8.BackColor = Color.FromArgb(-1);
    __main_label8.ForeColor = Color.FromArgb(-16777216);
    __main_label8.Enabled = true;
    __main_label8.Visible = false;
    __main_label8.Transparent = false;
    __main_label8.Font = new Font(__main_label8.Font.Name, 7, __main_label8.Font.Style);
    __main_form7.Controls.Add(__main_label8);
    htControls.Add("__main_label8", __main_label8);

    __main_label7 = new Telnorel.EnhancedControls.CEnhancedLabel(this);
    __main_label7.name = "__main_label7";
    __main_label7.Left = 180;
    __main_label7.Top = 170;
    __main_label7.Width = 55;
    __main_label7.Height = 20;
    __main_label7.Text = "Мышцы";
    __main_label7.BackColor = Color.FromArgb(-1);
    __main_label7.ForeColor = Color.FromArgb(-16777216);
    __main_label7.Enabled = true;
    __main_label7.Visible = false;
    __main_label7.Transparent = false;
    __main_label7.Font = new Font(__main_label7.Font.Name, 7, __main_label7.Font.Style);
    __main_form7.Controls.Add(__main_label7);
    htControls.Add("__main_label7", __main_label7);

    __main_button20 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button20.name = "__main_button20";
    __main_button20.Left = 5;
    __main_button20.Top = 70;
    __main_button20.Width = 110;
    __main_button20.Height = 30;
    __main_button20.Text = "Удалить строку";
    __main_button20.BackColor = Color.FromArgb(-16777216);
    __main_button20.ForeColor = Color.FromArgb(-1);
    __main_button20.Enabled = true;
    __main_button20.Visible = true;
    __main_button20.Font = new Font(__main_button20.Font.Name, 7, __main_button20.Font.Style);
    __main_button20.AddEvents();
    this.__main_form7.Controls.Add(__main_button20);
    htControls.Add("__main_button20", __main_button20);

    __main_button19 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button19.name = "__main_button19";
    __main_button19.Left = 5;
    __main_button19.Top = 35;
    __main_button19.Width = 110;
    __main_button19.Height = 30;
    __main_button19.Text = "Добавить строку";
    __main_button19.BackColor = Color.FromArgb(-16777216);
    __main_button19.ForeColor = Color.FromArgb(-1);
    __main_button19.Enabled = true;
    __main_button19.Visible = true;
    __main_button19.Font = new Font(__main_button19.Font.Name, 7, __main_button19.Font.Style);
    __main_button19.AddEvents();
    this.__main_form7.Controls.Add(__main_button19);
    htControls.Add("__main_button19", __main_button19);

    // The hidden buttons form a grid over the table: button17 (20..65) and button15 (65..145) at
    // Top 130, button18 and button16 at Top 155, and button13 spanning 20..145 from 180 to 210.
    // Each row starts where the one above ends: 130 + 25 = 155, and 155 + 25 = 180.
    __main_button18 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button18.name = "__main_button18";
    __main_button18.Left = 20;
    __main_button18.Top = 155;
    __main_button18.Width = 45;
    __main_button18.Height = 25;
    __main_button18.Text = "Загр.";
    __main_button18.BackColor = Color.FromArgb(-16730680);
    __main_button18.ForeColor = Color.FromArgb(-1);
    __main_button18.Enabled = true;
    __main_button18.Visible = false;
    __main_button18.Font = new Font(__main_button18.Font.Name, 9, __main_button18.Font.Style);
    __main_button18.AddEvents();
    this.__main_form7.Controls.Add(__main_button18);
    htControls.Add("__main_button18", __main_button18);

    // The filter string has a single "label|pattern" entry, so the dialog offers one choice, and
    // "*.*" matches every file name.
    __main_savedialog = new SaveFileDialog();
    __main_savedialog.Filter = "All Files|*.*";

    htControls.Add("__main_savedialog", __main_savedialog);

    // Same single all-files filter as the save dialog.
    __main_opendialog = new OpenFileDialog();
    __main_opendialog.Filter = "All Files|*.*";

    htControls.Add("__main_opendialog", __main_opendialog);

    __main_button17 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button17.name = "__main_button17";
    __main_button17.Left = 20;
    __main_button17.Top = 130;
    __main_button17.Width = 45;
    __main_button17.Height = 25;
    __main_button17.Text = "Сохр.";
    __main_button17.BackColor = Color.FromArgb(-16730680);
    __main_button17.ForeColor = Color.FromArgb(-1);
    __main_button17.Enabled = true;
    __main_button17.Visible = false;
    __main_button17.Font = new Font(__main_button17.Font.Name, 9, __main_button17.Font.Style);
    __main_button17.AddEvents();
    this.__main_form7.Controls.Add(__main_button17);
    htControls.Add("__main_button17", __main_button17);

    __main_textbox3 = new Telnorel.EnhancedControls.CEnhancedTextBox(this);
    __main_textbox3.name = "__main_textbox3";
    __main_textbox3.Left = 65;
    __main_textbox3.Top = 5;
    __main_textbox3.Width = 110;
    __main_textbox3.Text = "";
    __main_textbox3.BackColor = Color.FromArgb(-1);
    __main_textbox3.ForeColor = Color.FromArgb(-16777216);
    __main_textbox3.Enabled = true;
    __main_textbox3.Visible = true;
    __main_textbox3.Height = 22;
    __main_textbox3.Font = new Font(__main_textbox3.Font.Name, 9, __main_textbox3.Font.Style);
    __main_textbox3.multiline = false;
    __main_textbox3.AddEvents();
    this.__main_form7.Controls.Add(__main_textbox3);
    htControls.Add("__main_textbox3", __main_textbox3);

    __main_button16 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button16.name = "__main_button16";
    __main_button16.Left = 65;
    __main_button16.Top = 155;
    __main_button16.Width = 80;
    __main_button16.Height = 25;
    __main_button16.Text = "Загр. как";
    __main_button16.BackColor = Color.FromArgb(-16730680);
    __main_button16.ForeColor = Color.FromArgb(-1);
    __main_button16.Enabled = true;
    __main_button16.Visible = false;
    __main_button16.Font = new Font(__main_button16.Font.Name, 9, __main_button16.Font.Style);
    __main_button16.AddEvents();
    this.__main_form7.Controls.Add(__main_button16);
    htControls.Add("__main_button16", __main_button16);

    __main_button15 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button15.name = "__main_button15";
    __main_button15.Left = 65;
    __main_button15.Top = 130;
    __main_button15.Width = 80;
    __main_button15.Height = 25;
    __main_button15.Text = "Сохр. как";
    __main_button15.BackColor = Color.FromArgb(-16730680);
    __main_button15.ForeColor = Color.FromArgb(-1);
    __main_button15.Enabled = true;
    __main_button15.Visible = false;
    __main_button15.Font = new Font(__main_button15.Font.Name, 9, __main_button15.Font.Style);
    __main_button15.AddEvents();
    this.__main_form7.Controls.Add(__main_button15);
    htControls.Add("__main_button15", __main_button15);

    __main_button13 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button13.name = "__main_button13";
    __main_button13.Left = 20;
    __main_button13.Top = 180;
    __main_button13.Width = 125;
    __main_button13.Height = 30;
    __main_button13.Text = "Главное Меню";
    __main_button13.BackColor = Color.FromArgb(-8355712);
    __main_button13.ForeColor = Color.FromArgb(-1);
    __main_button13.Enabled = true;
    __main_button13.Visible = false;
    __main_button13.Font = new Font(__main_button13.Font.Name, 9, __main_button13.Font.Style);
    __main_button13.AddEvents();
    this.__main_form7.Controls.Add(__main_button13);
    htControls.Add("__main_button13", __main_button13);

    // The only control whose constructor also receives its name, and the name is set again on the
    // next line. Its colour is set through propColor, not BackColor. It covers 5..235 by 105..265.
    __main_tbl = new Telnorel.EnhancedControls.CEnhancedTable(this, "__main_tbl");
    __main_tbl.name = "__main_tbl";
    __main_tbl.Left = 5;
    __main_tbl.Top = 105;
    __main_tbl.Width = 230;
    __main_tbl.Height = 160;
    __main_tbl.Text = "";
    __main_tbl.propColor = Color.FromArgb(-657931);
    __main_tbl.ForeColor = Color.FromArgb(-16777216);
    __main_tbl.Enabled = true;
    __main_tbl.Visible = true;
    __main_tbl.Font = new Font(__main_tbl.Font.Name, 9, __main_tbl.Font.Style);
    __main_tbl.AddEvents();
    this.__main_form7.Controls.Add(__main_tbl);
    htControls.Add("__main_tbl", __main_tbl);

    // First top-level menu on form7. Menu2 and menu3 hang under it, and each of those holds two
    // leaves.
    __main_menu1 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu1.name = "__main_menu1";
    __main_menu1.Text = "Меню";
    __main_menu1.Enabled = true;
    __main_menu1.Checked = false;

    __main_menu1.AddToObject("__main_form7");
    __main_menu1.AddEvents();
    htControls.Add("__main_menu1", __main_menu1);

    __main_menu2 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu2.name = "__main_menu2";
    __main_menu2.Text = "Сохранить";
    __main_menu2.Enabled = true;
    __main_menu2.Checked = false;

    __main_menu2.AddToObject("__main_menu1");
    __main_menu2.AddEvents();
    htControls.Add("__main_menu2", __main_menu2);

    // Added before menu4, so this "save as" leaf comes first under menu2 even though its number is
    // higher. Menu7 is likewise added before menu6 under menu3.
    __main_menu5 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu5.name = "__main_menu5";
    __main_menu5.Text = "Сохранить как";
    __main_menu5.Enabled = true;
    __main_menu5.Checked = false;

    __main_menu5.AddToObject("__main_menu2");
    __main_menu5.AddEvents();
    htControls.Add("__main_menu5", __main_menu5);

    __main_menu4 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu4.name = "__main_menu4";
    __main_menu4.Text = "Сохранить";
    __main_menu4.Enabled = true;
    __main_menu4.Checked = false;

    __main_menu4.AddToObject("__main_menu2");
    __main_menu4.AddEvents();
    htControls.Add("__main_menu4", __main_menu4);

    __main_menu3 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu3.name = "__main_menu3";
    __main_menu3.Text = "Загрузить";
    __main_menu3.Enabled = true;
    __main_menu3.Checked = false;

    __main_menu3.AddToObject("__main_menu1");
    __main_menu3.AddEvents();
    htControls.Add("__main_menu3", __main_menu3);

    __main_menu7 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu7.name = "__main_menu7";
    __main_menu7.Text = "Загрузить как";
    __main_menu7.Enabled = true;
    __main_menu7.Checked = false;

    __main_menu7.AddToObject("__main_menu3");
    __main_menu7.AddEvents();
    htControls.Add("__main_menu7", __main_menu7);

    __main_menu6 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu6.name = "__main_menu6";
    __main_menu6.Text = "Загрузить";
    __main_menu6.Enabled = true;
    __main_menu6.Checked = false;

    __main_menu6.AddToObject("__main_menu3");
    __main_menu6.AddEvents();
    htControls.Add("__main_menu6", __main_menu6);

    // Second top-level item on form7, placed after menu1. It is a leaf with its own click handler.
    __main_menu19 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu19.name = "__main_menu19";
    __main_menu19.Text = "Гл. меню";
    __main_menu19.Enabled = true;
    __main_menu19.Checked = false;

    __main_menu19.AddToObject("__main_form7");
    __main_menu19.AddEvents();
    htControls.Add("__main_menu19", __main_menu19);

    // The only form whose background is not -1 (white). It uses -2894893, which also fills its
    // surface on the next line.
    __main_form3 = new Telnorel.EnhancedControls.CEnhancedForm(this);
    __main_form3.name = "__main_form3";
    __main_form3.Text = "Тренер";
    __main_form3.BackColor = Color.FromArgb(-2894893);
      __main_form3.graphics.FillRectangle(new SolidBrush(__main_form3.BackColor), 0, 0, __main_form3.Width, __main_form3.Height);
    __main_form3.AddEvents();
    htControls.Add("__main_form3", __main_form3);

    __main_arr1 = new ArrayList();

    htControls.Add("__main_arr1", __main_arr1);

    // Back button at 125..235, from 230 to 260. That is five pixels higher than the 235 row used
    // on most other forms.
    __main_button7 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button7.name = "__main_button7";
    __main_button7.Left = 125;
    __main_button7.Top = 230;
    __main_button7.Width = 110;
    __main_button7.Height = 30;
    __main_button7.Text = "Назад";
    __main_button7.BackColor = Color.FromArgb(-16777216);
    __main_button7.ForeColor = Color.FromArgb(-1);
    __main_button7.Enabled = true;
    __main_button7.Visible = true;
    __main_button7.Font = new Font(__main_button7.Font.Name, 9, __main_button7.Font.Style);
    __main_button7.AddEvents();
    this.__main_form3.Controls.Add(__main_button7);
    htControls.Add("__main_button7", __main_button7);

    // Five buttons in one column at Left 150..227 with tops 20, 50, 80, 115 and 155. The gaps
    // between consecutive buttons grow from 5 to 5, 10 and 15. Unlike most buttons, they have
    // black text on white.
    __main_ibutton1 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_ibutton1.name = "__main_ibutton1";
    __main_ibutton1.Left = 150;
    __main_ibutton1.Top = 20;
    __main_ibutton1.Width = 77;
    __main_ibutton1.Height = 25;
    __main_ibutton1.Text = "Плечи";
    __main_ibutton1.BackColor = Color.FromArgb(-1);
    __main_ibutton1.ForeColor = Color.FromArgb(-16777216);
    __main_ibutton1.Enabled = true;
    __main_ibutton1.Visible = true;
    __main_ibutton1.Font = new Font(__main_ibutton1.Font.Name, 9, __main_ibutton1.Font.Style);
    __main_ibutton1.AddEvents();
    this.__main_form3.Controls.Add(__main_ibutton1);
    htControls.Add("__main_ibutton1", __main_ibutton1);

    __main_ibutton2 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_ibutton2.name = "__main_ibutton2";
    __main_ibutton2.Left = 150;
    __main_ibutton2.Top = 50;
    __main_ibutton2.Width = 77;
    __main_ibutton2.Height = 25;
    __main_ibutton2.Text = "Грудь";
    __main_ibutton2.BackColor = Color.FromArgb(-1);
    __main_ibutton2.ForeColor = Color.FromArgb(-16777216);
    __main_ibutton2.Enabled = true;
    __main_ibutton2.Visible = true;
    __main_ibutton2.Font = new Font(__main_ibutton2.Font.Name, 9, __main_ibutton2.Font.Style);
    __main_ibutton2.AddEvents();
    this.__main_form3.Controls.Add(__main_ibutton2);
    htControls.Add("__main_ibutton2", __main_ibutton2);

    __main_ibutton3 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_ibutton3.name = "__main_ibutton3";
    __main_ibutton3.Left = 150;
    __main_ibutton3.Top = 80;
    __main_ibutton3.Width = 77;
    __main_ibutton3.Height = 25;
    __main_ibutton3.Text = "Руки";
    __main_ibutton3.BackColor = Color.FromArgb(-1);
    __main_ibutton3.ForeColor = Color.FromArgb(-16777216);
    __main_ibutton3.Enabled = true;
    __main_ibutton3.Visible = true;
    __main_ibutton3.Font = new Font(__main_ibutton3.Font.Name, 9, __main_ibutton3.Font.Style);
    __main_ibutton3.AddEvents();
    this.__main_form3.Controls.Add(__main_ibutton3);
    htControls.Add("__main_ibutton3", __main_ibutton3);

    __main_ibutton4 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_ibutton4.name = "__main_ibutton4";
    __main_ibutton4.Left = 150;
    __main_ibutton4.Top = 115;
    __main_ibutton4.Width = 77;
    __main_ibutton4.Height = 25;
    __main_ibutton4.Text = "Пресс";
    __main_ibutton4.BackColor = Color.FromArgb(-1);
    __main_ibutton4.ForeColor = Color.FromArgb(-16777216);
    __main_ibutton4.Enabled = true;
    __main_ibutton4.Visible = true;
    __main_ibutton4.Font = new Font(__main_ibutton4.Font.Name, 9, __main_ibutton4.Font.Style);
    __main_ibutton4.AddEvents();
    this.__main_form3.Controls.Add(__main_ibutton4);
    htControls.Add("__main_ibutton4", __main_ibutton4);

    __main_ibutton5 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_ibutton5.name = "__main_ibutton5";
    __main_ibutton5.Left = 150;
    __main_ibutton5.Top = 155;
    __main_ibutton5.Width = 77;
    __main_ibutton5.Height = 25;
    __main_ibutton5.Text = "Ноги";
    __main_ibutton5.BackColor = Color.FromArgb(-1);
    __main_ibutton5.ForeColor = Color.FromArgb(-16777216);
    __main_ibutton5.Enabled = true;
    __main_ibutton5.Visible = true;
    __main_ibutton5.Font = new Font(__main_ibutton5.Font.Name, 9, __main_ibutton5.Font.Style);
    __main_ibutton5.AddEvents();
    this.__main_form3.Controls.Add(__main_ibutton5);
    htControls.Add("__main_ibutton5", __main_ibutton5);

    // Covers the whole 240 by 270 area from 0,0, and is added after the back button and the five
    // ibuttons. Although AddEvents is called on it, it has no handler key.
    __main_image3 = new Telnorel.EnhancedControls.CEnhancedImage(this);
    __main_image3.name = "__main_image3";
    __main_image3.Left = 0;
    __main_image3.Top = 0;
    __main_image3.Width = 240;
    __main_image3.Height = 270;
    __main_image3.BackColor = Color.FromArgb(-657956);
    __main_image3.Enabled = true;
    __main_image3.Visible = true;
    __main_image3.MyImageMode = "cStretchImage";
    __main_image3.AddEvents();
    this.__main_form3.Controls.Add(__main_image3);
    htControls.Add("__main_image3", __main_image3);

    // Only menu on form3, a top-level leaf with a click handler.
    __main_menu32 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu32.name = "__main_menu32";
    __main_menu32.Text = "Главн. меню";
    __main_menu32.Enabled = true;
    __main_menu32.Checked = false;

    __main_menu32.AddToObject("__main_form3");
    __main_menu32.AddEvents();
    htControls.Add("__main_menu32", __main_menu32);

    // Eighth form: a picture framed by labels above and below and by full-height arrow buttons on
    // each side.
    __main_form10 = new Telnorel.EnhancedControls.CEnhancedForm(this);
    __main_form10.name = "__main_form10";
    __main_form10.Text = "Тренер";
    __main_form10.BackColor = Color.FromArgb(-1);
      __main_form10.graphics.FillRectangle(new SolidBrush(__main_form10.BackColor), 0, 0, __main_form10.Width, __main_form10.Height);
    __main_form10.AddEvents();
    htControls.Add("__main_form10", __main_form10);

    // Bottom caption from 250 to 270 at 35..205, matching label3's span at the top. Both start
    // with empty text.
    __main_label5 = new Telnorel.EnhancedControls.CEnhancedLabel(this);
    __main_label5.name = "__main_label5";
    __main_label5.Left = 35;
    __main_label5.Top = 250;
    __main_label5.Width = 170;
    __main_label5.Height = 20;
    __main_label5.Text = "";
    __main_label5.BackColor = Color.FromArgb(-16777216);
    __main_label5.ForeColor = Color.FromArgb(-16777216);
    __main_label5.Enabled = true;
    __main_label5.Visible = true;
    __main_label5.Transparent = false;
    __main_label5.Font = new Font(__main_label5.Font.Name, 9, __main_label5.Font.Style);
    __main_form10.Controls.Add(__main_label5);
    htControls.Add("__main_label5", __main_label5);

    // Left arrow filling the full 270 height at 0..35. Button35 mirrors it at 205..240, so
    // together with the 170-wide middle column the three pieces span 0..240.
    __main_button36 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button36.name = "__main_button36";
    __main_button36.Left = 0;
    __main_button36.Top = 0;
    __main_button36.Width = 35;
    __main_button36.Height = 270;
    __main_button36.Text = "<-";
    __main_button36.BackColor = Color.FromArgb(-16777216);
    __main_button36.ForeColor = Color.FromArgb(-1);
    __main_button36.Enabled = true;
    __main_button36.Visible = true;
    __main_button36.Font = new Font(__main_button36.Font.Name, 8, __main_button36.Font.Style);
    __main_button36.AddEvents();
    this.__main_form10.Controls.Add(__main_button36);
    htControls.Add("__main_button36", __main_button36);

    __main_label3 = new Telnorel.EnhancedControls.CEnhancedLabel(this);
    __main_label3.name = "__main_label3";
    __main_label3.Left = 35;
    __main_label3.Top = 0;
    __main_label3.Width = 170;
    __main_label3.Height = 20;
    __main_label3.Text = "";
    __main_label3.BackColor = Color.FromArgb(-16777216);
    __main_label3.ForeColor = Color.FromArgb(-1);
    __main_label3.Enabled = true;
    __main_label3.Visible = true;
    __main_label3.Transparent = false;
    __main_label3.Font = new Font(__main_label3.Font.Name, 9, __main_label3.Font.Style);
    __main_form10.Controls.Add(__main_label3);
    htControls.Add("__main_label3", __main_label3);

    // Between the two captions: Top 20 plus 230 ends at 250, where label5 begins. It spans
    // 35..205, the same columns as the labels.
    __main_image11 = new Telnorel.EnhancedControls.CEnhancedImage(this);
    __main_image11.name = "__main_image11";
    __main_image11.Left = 35;
    __main_image11.Top = 20;
    __main_image11.Width = 170;
    __main_image11.Height = 230;
    __main_image11.BackColor = Color.FromArgb(-657956);
    __main_image11.Enabled = true;
    __main_image11.Visible = true;
    __main_image11.MyImageMode = "cStretchImage";
    __main_image11.AddEvents();
    this.__main_form10.Controls.Add(__main_image11);
    htControls.Add("__main_image11", __main_image11);

    __main_button35 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button35.name = "__main_button35";
    __main_button35.Left = 205;
    __main_button35.Top = 0;
    __main_button35.Width = 35;
    __main_button35.Height = 270;
    __main_button35.Text = "->";
    __main_button35.BackColor = Color.FromArgb(-16777216);
    __main_button35.ForeColor = Color.FromArgb(-1);
    __main_button35.Enabled = true;
    __main_button35.Visible = true;
    __main_button35.Font = new Font(__main_button35.Font.Name, 8, __main_button35.Font.Style);
    __main_button35.AddEvents();
    this.__main_form10.Controls.Add(__main_button35);
    htControls.Add("__main_button35", __main_button35);

    // Hidden button at 100..195 by 240..265, inside label5's area of 35..205 by 250..270.
    __main_button33 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button33.name = "__main_button33";
    __main_button33.Left = 100;
    __main_button33.Top = 240;
    __main_button33.Width = 95;
    __main_button33.Height = 25;
    __main_button33.Text = "Назад";
    __main_button33.BackColor = Color.FromArgb(-16777216);
    __main_button33.ForeColor = Color.FromArgb(-1);
    __main_button33.Enabled = true;
    __main_button33.Visible = false;
    __main_button33.Font = new Font(__main_button33.Font.Name, 8, __main_button33.Font.Style);
    __main_button33.AddEvents();
    this.__main_form10.Controls.Add(__main_button33);
    htControls.Add("__main_button33", __main_button33);

    // Form10 gets two top-level leaves, menu8 and then menu39. Each has a click handler, and
    // neither holds children.
    __main_menu8 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu8.name = "__main_menu8";
    __main_menu8.Text = "Назад";
    __main_menu8.Enabled = true;
    __main_menu8.Checked = false;

    __main_menu8.AddToObject("__main_form10");
    __main_menu8.AddEvents();
    htControls.Add("__main_menu8", __main_menu8);

    __main_menu39 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu39.name = "__main_menu39";
    __main_menu39.Text = "Главн. меню";
    __main_menu39.Enabled = true;
    __main_menu39.Checked = false;

    __main_menu39.AddToObject("__main_form10");
    __main_menu39.AddEvents();
    htControls.Add("__main_menu39", __main_menu39);

    // Ninth and last form: a selector row, an information area, a picture between two arrows, a
    // check box, hidden shortcut buttons and two menu leaves.
    __main_form4 = new Telnorel.EnhancedControls.CEnhancedForm(this);
    __main_form4.name = "__main_form4";
    __main_form4.Text = "Тренер";
    __main_form4.BackColor = Color.FromArgb(-1);
      __main_form4.graphics.FillRectangle(new SolidBrush(__main_form4.BackColor), 0, 0, __main_form4.Width, __main_form4.Height);
    __main_form4.AddEvents();
    htControls.Add("__main_form4", __main_form4);

    // Top selector at 85..155. Hidden label1, created later on this form, occupies 85..140 from 0
    // to 20, overlapping this box's area from 3 to 23.
    __main_combobox1 = new Telnorel.EnhancedControls.CEnhancedCombo(this);
    __main_combobox1.name = "__main_combobox1";
    __main_combobox1.Left = 85;
    __main_combobox1.Top = 3;
    __main_combobox1.Width = 70;
    __main_combobox1.Height = 20;
    __main_combobox1.Text = "";
    __main_combobox1.BackColor = Color.FromArgb(-1);
    __main_combobox1.ForeColor = Color.FromArgb(-16777216);
    __main_combobox1.Enabled = true;
    __main_combobox1.Visible = true;
    __main_combobox1.Font = new Font(__main_combobox1.Font.Name, 8, __main_combobox1.Font.Style);
    __main_form4.Controls.Add(__main_combobox1);
    htControls.Add("__main_combobox1", __main_combobox1);
    __main_combobox1.AddEvents();

    // Tall arrows framing the picture: button42 at 5..45 and this one at 195..235, both from 120
    // to 230. Image1 sits between them at 65..175 from 145 to 230.
    __main_button43 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button43.name = "__main_button43";
    __main_button43.Left = 195;
    __main_button43.Top = 120;
    __main_button43.Width = 40;
    __main_button43.Height = 110;
    __main_button43.Text = "->";
    __main_button43.BackColor = Color.FromArgb(-16777216);
    __main_button43.ForeColor = Color.FromArgb(-1);
    __main_button43.Enabled = true;
    __main_button43.Visible = true;
    __main_button43.Font = new Font(__main_button43.Font.Name, 7, __main_button43.Font.Style);
    __main_button43.AddEvents();
    this.__main_form4.Controls.Add(__main_button43);
    htControls.Add("__main_button43", __main_button43);

    __main_button42 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button42.name = "__main_button42";
    __main_button42.Left = 5;
    __main_button42.Top = 120;
    __main_button42.Width = 40;
    __main_button42.Height = 110;
    __main_button42.Text = "<-";
    __main_button42.BackColor = Color.FromArgb(-16777216);
    __main_button42.ForeColor = Color.FromArgb(-1);
    __main_button42.Enabled = true;
    __main_button42.Visible = true;
    __main_button42.Font = new Font(__main_button42.Font.Name, 7, __main_button42.Font.Style);
    __main_button42.AddEvents();
    this.__main_form4.Controls.Add(__main_button42);
    htControls.Add("__main_button42", __main_button42);

    // Sits between the arrows at 55..185, from 120 to 140, directly above image1 at 145.
    __main_checkbox1 = new Telnorel.EnhancedControls.CEnhancedCheckBox(this);
    __main_checkbox1.name = "__main_checkbox1";
    __main_checkbox1.Left = 55;
    __main_checkbox1.Top = 120;
    __main_checkbox1.Width = 130;
    __main_checkbox1.Height = 20;
    __main_checkbox1.Text = "Доб. в График занятий";
    __main_checkbox1.BackColor = Color.FromArgb(-16777216);
    __main_checkbox1.ForeColor = Color.FromArgb(-1);
    __main_checkbox1.Enabled = true;
    __main_checkbox1.Visible = true;
    __main_checkbox1.Checked = false;
    __main_checkbox1.Font = new Font(__main_checkbox1.Font.Name, 7, __main_checkbox1.Font.Style);
    __main_checkbox1.AddEvents();
    this.__main_form4.Controls.Add(__main_checkbox1);
    htControls.Add("__main_checkbox1", __main_checkbox1);

    // Hidden pair at 80..190: button9 from 40 to 75 and this one from 75 to 110. Both lie inside
    // textbox1's area of 5..235 by 43..118.
    __main_button26 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button26.name = "__main_button26";
    __main_button26.Left = 80;
    __main_button26.Top = 75;
    __main_button26.Width = 110;
    __main_button26.Height = 35;
    __main_button26.Text = "Доб. в График занятий";
    __main_button26.BackColor = Color.FromArgb(-8355712);
    __main_button26.ForeColor = Color.FromArgb(-1);
    __main_button26.Enabled = true;
    __main_button26.Visible = false;
    __main_button26.Font = new Font(__main_button26.Font.Name, 7, __main_button26.Font.Style);
    __main_button26.AddEvents();
    this.__main_form4.Controls.Add(__main_button26);
    htControls.Add("__main_button26", __main_button26);

    __main_button9 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button9.name = "__main_button9";
    __main_button9.Left = 80;
    __main_button9.Top = 40;
    __main_button9.Width = 110;
    __main_button9.Height = 35;
    __main_button9.Text = "График занятий";
    __main_button9.BackColor = Color.FromArgb(-8355712);
    __main_button9.ForeColor = Color.FromArgb(-1);
    __main_button9.Enabled = true;
    __main_button9.Visible = false;
    __main_button9.Font = new Font(__main_button9.Font.Name, 7, __main_button9.Font.Style);
    __main_button9.AddEvents();
    this.__main_form4.Controls.Add(__main_button9);
    htControls.Add("__main_button9", __main_button9);

    // Full-width list at 5..235 from 25, given a Height of 17 where the other combo boxes use 20.
    __main_combobox3 = new Telnorel.EnhancedControls.CEnhancedCombo(this);
    __main_combobox3.name = "__main_combobox3";
    __main_combobox3.Left = 5;
    __main_combobox3.Top = 25;
    __main_combobox3.Width = 230;
    __main_combobox3.Height = 17;
    __main_combobox3.Text = "";
    __main_combobox3.BackColor = Color.FromArgb(-1);
    __main_combobox3.ForeColor = Color.FromArgb(-16777216);
    __main_combobox3.Enabled = true;
    __main_combobox3.Visible = true;
    __main_combobox3.Font = new Font(__main_combobox3.Font.Name, 7, __main_combobox3.Font.Style);
    __main_form4.Controls.Add(__main_combobox3);
    htControls.Add("__main_combobox3", __main_combobox3);
    __main_combobox3.AddEvents();

    // Multiline area of 230 by 75, from 43 to 118. That leaves two pixels above checkbox1 and the
    // arrows at 120.
    __main_textbox1 = new Telnorel.EnhancedControls.CEnhancedTextBox(this);
    __main_textbox1.name = "__main_textbox1";
    __main_textbox1.Left = 5;
    __main_textbox1.Top = 43;
    __main_textbox1.Width = 230;
    __main_textbox1.Text = "";
    __main_textbox1.BackColor = Color.FromArgb(-16777216);
    __main_textbox1.ForeColor = Color.FromArgb(-1);
    __main_textbox1.Enabled = true;
    __main_textbox1.Visible = true;
    __main_textbox1.Height = 75;
    __main_textbox1.Font = new Font(__main_textbox1.Font.Name, 9, __main_textbox1.Font.Style);
    __main_textbox1.multiline = true;
    __main_textbox1.AddEvents();
    this.__main_form4.Controls.Add(__main_textbox1);
    htControls.Add("__main_textbox1", __main_textbox1);

    // This picture's background is -1644826, while every other image in the method uses -657956.
    __main_image1 = new Telnorel.EnhancedControls.CEnhancedImage(this);
    __main_image1.name = "__main_image1";
    __main_image1.Left = 65;
    __main_image1.Top = 145;
    __main_image1.Width = 110;
    __main_image1.Height = 85;
    __main_image1.BackColor = Color.FromArgb(-1644826);
    __main_image1.Enabled = true;
    __main_image1.Visible = true;
    __main_image1.MyImageMode = "cStretchImage";
    __main_image1.AddEvents();
    this.__main_form4.Controls.Add(__main_image1);
    htControls.Add("__main_image1", __main_image1);

    // Bottom row: button4 at 5..115 and this one at 125..235, both from 235 to 265, directly under
    // image1, which ends at 230.
    __main_button5 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button5.name = "__main_button5";
    __main_button5.Left = 125;
    __main_button5.Top = 235;
    __main_button5.Width = 110;
    __main_button5.Height = 30;
    __main_button5.Text = "Подробнее";
    __main_button5.BackColor = Color.FromArgb(-16777216);
    __main_button5.ForeColor = Color.FromArgb(-1);
    __main_button5.Enabled = true;
    __main_button5.Visible = true;
    __main_button5.Font = new Font(__main_button5.Font.Name, 7, __main_button5.Font.Style);
    __main_button5.AddEvents();
    this.__main_form4.Controls.Add(__main_button5);
    htControls.Add("__main_button5", __main_button5);

    __main_button4 = new Telnorel.EnhancedControls.CEnhancedButton(this);
    __main_button4.name = "__main_button4";
    __main_button4.Left = 5;
    __main_button4.Top = 235;
    __main_button4.Width = 110;
    __main_button4.Height = 30;
    __main_button4.Text = "Назад";
    __main_button4.BackColor = Color.FromArgb(-16777216);
    __main_button4.ForeColor = Color.FromArgb(-1);
    __main_button4.Enabled = true;
    __main_button4.Visible = true;
    __main_button4.Font = new Font(__main_button4.Font.Name, 7, __main_button4.Font.Style);
    __main_button4.AddEvents();
    this.__main_form4.Controls.Add(__main_button4);
    htControls.Add("__main_button4", __main_button4);

    // Starts hidden and transparent, at the same Left of 85 as combobox1 and overlapping it.
    __main_label1 = new Telnorel.EnhancedControls.CEnhancedLabel(this);
    __main_label1.name = "__main_label1";
    __main_label1.Left = 85;
    __main_label1.Top = 0;
    __main_label1.Width = 55;
    __main_label1.Height = 20;
    __main_label1.Text = "Грудь";
    __main_label1.BackColor = Color.FromArgb(-2302756);
    __main_label1.ForeColor = Color.FromArgb(-16777216);
    __main_label1.Enabled = true;
    __main_label1.Visible = false;
    __main_label1.Transparent = true;
    __main_label1.Font = new Font(__main_label1.Font.Name, 11, __main_label1.Font.Style);
    __main_form4.Controls.Add(__main_label1);
    htControls.Add("__main_label1", __main_label1);

    // Form4's two top-level leaves, menu35 and then menu34, each with a click handler. Once menu34
    // is stored, every field this method sets has been created and registered.
    __main_menu35 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu35.name = "__main_menu35";
    __main_menu35.Text = "Главн. меню";
    __main_menu35.Enabled = true;
    __main_menu35.Checked = false;

    __main_menu35.AddToObject("__main_form4");
    __main_menu35.AddEvents();
    htControls.Add("__main_menu35", __main_menu35);

    __main_menu34 = new Telnorel.EnhancedControls.CEnhancedMenu(this);
    __main_menu34.name = "__main_menu34";
    __main_menu34.Text = "Граф. занятий";
    __main_menu34.Enabled = true;
    __main_menu34.Checked = false;

    __main_menu34.AddToObject("__main_form4");
    __main_menu34.AddEvents();
    htControls.Add("__main_menu34", __main_menu34);
    }
  }
}
