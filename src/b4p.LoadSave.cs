/*
 * Event handlers and helpers for the main form. They cycle images, manage the exercise list in
 * listbox1, read and write that list as "|"-separated text, save the table to XML, and switch
 * between forms. Handlers with a goto_ counter recover from errors in one way: an exception raised
 * after the counter is set copies the locals into the shared localVars array, sets the method's
 * err_ flag and calls the method again. That second call restores the locals, clears the flag and
 * then shows lastError, or for button24 and loadsave only clears it. Streams are opened under the
 * key "_main_a" in htStreams and removed once closed.
 */
using System;
using System.Text;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Telnorel.EnhancedControls;

namespace Telnorel
{
public partial class b4p
{
    /// <summary>
    /// Shows a numbered picture in image1 and opens form5. With ck2 ticked it steps through the
    /// Пресс images 1 to 5. Otherwise it picks a folder from var__main_mj and alternates between
    /// two pictures for the exercise selected in combobox3.
    /// </summary>
    private string __main_button11_click()
    {
        try
        {
        string var_a = "";
        string var_b = "";
        if (__main_ck2.Checked)
        {
            // The counter is kept as a string. Empty counts as 0, so the first click gives "1".
            // From "5" it reaches 6, and the check below wraps it back to "1", so the files used
            // are 1.png to 5.png.
            var__main_v = ((var__main_v == "" ? 0d : double.Parse(var__main_v, cul)) + 1).ToString(cul);
            if ((var__main_v == "" ? 0d : double.Parse(var__main_v, cul)) > 5.0)
            {
                var__main_v = "1";
            }
            __main_image1.MyBitmap = Other.GetBitmapFromString(b4pdir + "\\Дом\\Пресс\\" + var__main_v + 
                ".png");
        }
        else
        {
            // Maps the codes "1" to "5" to folder names under b4pdir. Any other value leaves var_b
            // empty.
            if (LCompareEqual(var__main_mj, "1"))
            {
                var_b = "Плечи";
            }
            if (LCompareEqual(var__main_mj, "2"))
            {
                var_b = "Грудь";
            }
            if (LCompareEqual(var__main_mj, "3"))
            {
                var_b = "Руки";
            }
            if (LCompareEqual(var__main_mj, "4"))
            {
                var_b = "Пресс";
            }
            if (LCompareEqual(var__main_mj, "5"))
            {
                var_b = "Ноги";
            }
            // var__main_u alternates. Empty or "0" becomes "1" and shows the "a" picture. "1"
            // becomes "2", shows the plain picture and is reset to "0". With SelectedIndex 2 the
            // two clicks load "3a.jpg" and then "3.jpg".
            var__main_u = ((var__main_u == "" ? 0d : double.Parse(var__main_u, cul)) + 1).ToString(cul);
            if (LCompareEqual(var__main_u, "1"))
            {
                // File numbers are 1-based, so a SelectedIndex of 0 gives "1".
                var_a = (__main_combobox3.SelectedIndex + 1d).ToString(cul);
                __main_image1.MyBitmap = Other.GetBitmapFromString(b4pdir + "\\" + var_b + "\\" + var_a + 
                    "a.jpg");
            }
            if (LCompareEqual(var__main_u, "2"))
            {
                var_a = (__main_combobox3.SelectedIndex + 1d).ToString(cul);
                __main_image1.MyBitmap = Other.GetBitmapFromString(b4pdir + "\\" + var_b + "\\" + var_a + 
                    ".jpg");
                var__main_u = "0";
            }
        }
        __main_form5.show();
        return "";
        }
        catch (Exception ex)
        {
                ShowError(ex, "__main_button11_click");
                return "";
        }
    }

    /// <summary>
    /// Opens form6 with a new Bitmap copy of image1's picture in image4, and sets var__main_zoom to
    /// "1".
    /// </summary>
    private string __main_button44_click()
    {
        try
        {
        __main_form6.show();
        __main_image4.MyBitmap = Other.GetBitmapFromString(new Bitmap(__main_image1.MyBitmap));
        var__main_zoom = "1";
        return "";
        }
        catch (Exception ex)
        {
                ShowError(ex, "__main_button44_click");
                return "";
        }
    }

    /// <summary>
    /// Runs the same handler as button18.
    /// </summary>
    private string __main_menu6_click()
    {
        try
        {
        __main_button18_click();
        return "";
        }
        catch (Exception ex)
        {
                ShowError(ex, "__main_menu6_click");
                return "";
        }
    }

    /// <summary>
    /// Rebuilds arr1 from listbox1 and ticks checkbox1 and menu16 when the exercise selected in
    /// combobox3 is already in the list.
    /// </summary>
    private string __main_figa()
    {
        string var_a = "";
        try
        {
        __main_arr1.Clear();
        if (__main_listbox1.Items.Count > 0 && __main_combobox3.SelectedIndex >= 0)
        {

            var_a = "0";
            // The loop index is mirrored into the string var_a after each step, and items are read
            // through var_a. Items 0 to Count-1 are copied in order.
            for (double for_a = (double.Parse(var_a, cul)); for_a <= (__main_listbox1.Items.Count - 1); for_a +=
                1, var_a = for_a.ToString(cul))
            {
                __main_arr1.Add(((__main_listbox1.Items[(int)(var_a == "" ? 0d : double.Parse(var_a, cul))])).ToString());
            }

            // The checkbox and the menu item are ticked only when the exercise selected in
            // combobox3 is already in the list. An empty list, or nothing selected in combobox3
            // (at home), leaves both as they were.
            if (__main_arr1.IndexOf(__main_combobox3.Items[__main_combobox3.SelectedIndex].ToString()) != -1)
            {
                __main_checkbox1.Checked = true;
                __main_menu16.Checked = true;
            }
            else
            {
                __main_checkbox1.Checked = false;
                __main_menu16.Checked = false;
            }
        }
        return "";
        }
        catch (Exception ex)
        {
                ShowError(ex, "__main_figa");
                return "";
        }
    }

    /// <summary>
    /// Removes the selected item from listbox1. When the first item contains a ".", it then runs
    /// button28 and button27.
    /// </summary>
    private string __main_button24_click()
    {
        int goto__main_button24_click = 0;
        try
        {
        // A flag of 1 is set only by the catch block below before it calls this method again.
        if (err__main_button24_click == 1)
        {
            err__main_button24_click = 0;
            __main_listbox1.selectionEvent = true;
        }
        else
        {
            goto__main_button24_click = 1;
            // With an empty list, Items[0] throws after goto__main_button24_click is set, so the
            // error is recorded rather than shown.
            if (__main_listbox1.Items[0].ToString().IndexOf(".", 0) != -1)
            {
                // Selection handling is switched off around the removal and switched back on right
                // after. A SelectedIndex of -1 makes RemoveAt throw; the error branch above then
                // switches it back on.
                __main_listbox1.selectionEvent = false;
                __main_listbox1.Items.RemoveAt(__main_listbox1.SelectedIndex);
                __main_listbox1.selectionEvent = true;
                __main_button28_click();
                __main_button27_click();
            }
            else
            {
                __main_listbox1.selectionEvent = false;
                __main_listbox1.Items.RemoveAt(__main_listbox1.SelectedIndex);
                __main_listbox1.selectionEvent = true;
            }
        }
        return "";
        }
        catch (Exception ex)
        {
                if (goto__main_button24_click > 0)
                {
                    lastError = ex;
                err__main_button24_click = goto__main_button24_click;
                localVars = new string [0];
                // This call runs with the error flag at 1, so it only resets the flag, switches
                // the list's selection handling back on and returns "". The exception is kept in
                // lastError and is not shown to the user.
                return __main_button24_click();
                }
                else
                {
                	ShowError(ex, "__main_button24_click");
                	return "";
                }
        }
    }

    /// <summary>
    /// Shows form1, then closes form9.
    /// </summary>
    private string __main_button32_click()
    {
        try
        {
        __main_form1.show();
        __main_form9.close();
        return "";
        }
        catch (Exception ex)
        {
                ShowError(ex, "__main_button32_click");
                return "";
        }
    }

    /// <summary>
    /// Loads the list saved under the current var__main_tema2 into listbox1 and shows the item
    /// count in label2. For example, if tema2 is "3", it reads save3.txt in b4pdir as UTF-8.
    /// </summary>
    private string __main_loadsave()
    {
        string var_a = "";
        string var_b = "";
        string var_c = "";
        string var_d = "";
        int goto__main_loadsave = 0;
        try
        {
        // On the call made from the catch block, the locals captured at the failure are restored
        // from localVars.
        if (err__main_loadsave > 0)
        {
            var_d = localVars[3];
            var_c = localVars[2];
            var_b = localVars[1];
            var_a = localVars[0];
        }
        // After a failure such as a missing save file, this branch only clears the flag. No error
        // is shown, and the list stays as it was left after being cleared.
        if (err__main_loadsave == 1)
        {
            err__main_loadsave = 0;
        }
        else
        {
            var_b = var__main_tema2;
            goto__main_loadsave = 1;
            // The old list is cleared before reading, so a failed read leaves it empty.
            __main_listbox1.Items.Clear();
            htStreams.Add("_main_a", new CStreamReader(Path.Combine(b4pdir, "save"+var_b+".txt"), System.Text.Encoding.UTF8));
            
            var_d = ((StreamReader)htStreams["_main_a"]).ReadToEnd();
            
            // The stream is closed and its key removed right after reading, so the same "_main_a"
            // key can be added again.
            if (htStreams.Contains("_main_a")){
                ((IStream)htStreams["_main_a"]).Close();
                htStreams.Remove("_main_a");
                GC.Collect();
            }
            // Text is split at every "|". The loop stops at Length-2, which drops the last piece.
            // For "A|B|" plus a line break, the pieces are "A", "B" and the line break, and only A
            // and B are added. This is the layout menu41 writes.
            var__main_pro = var_d.Split("|".ToCharArray());
            var_a = "0";
            for (double for_a = (double.Parse(var_a, cul)); for_a <=
                (((Array) (var__main_pro)).GetLength(0) - 2); for_a += 1, var_a = for_a.ToString(cul))
            {
                // A null piece is added as "".
                __main_listbox1.Items.Add(((var_c = ((string[]) (var__main_pro))[(int)(var_a == "" ? 0d : double.Parse(var_a, cul))]) == null ? 
                    "" : var_c));
            }

            __main_label2.Text = (__main_listbox1.Items.Count).ToString(cul);
        }
        return "";
        }
        catch (Exception ex)
        {
                if (goto__main_loadsave > 0)
                {
                    lastError = ex;
                err__main_loadsave = goto__main_loadsave;
                localVars = new string [4];
                localVars[0] = var_a;
                localVars[1] = var_b;
                localVars[2] = var_c;
                localVars[3] = var_d;
                return __main_loadsave();
                }
                else
                {
                	ShowError(ex, "__main_loadsave");
                	return "";
                }
        }
    }

    /// <summary>
    /// Runs the same handler as button15.
    /// </summary>
    private string __main_menu5_click()
    {
        try
        {
        __main_button15_click();
        return "";
        }
        catch (Exception ex)
        {
                ShowError(ex, "__main_menu5_click");
                return "";
        }
    }

    /// <summary>
    /// Ticks checkbox2 and clears checkbox3 and checkbox4, so after this click only the first of
    /// the three is set.
    /// </summary>
    private string __main_image8_click()
    {
        try
        {
        __main_checkbox2.Checked = true;
        __main_checkbox3.Checked = false;
        __main_checkbox4.Checked = false;
        return "";
        }
        catch (Exception ex)
        {
                ShowError(ex, "__main_image8_click");
                return "";
        }
    }

    /// <summary>
    /// Runs the same handler as button33.
    /// </summary>
    private string __main_menu8_click()
    {
        try
        {
        __main_button33_click();
        return "";
        }
        catch (Exception ex)
        {
                ShowError(ex, "__main_menu8_click");
                return "";
        }
    }

    /// <summary>
    /// Writes every item of listbox1, each followed by "|", as one line to a .sav file picked in
    /// the save dialog. Any error is shown through the re-entry path.
    /// </summary>
    private string __main_menu41_click()
    {
        string var_a = "";
        string var_b = "";
        int goto__main_menu41_click = 0;
        try
        {
        if (err__main_menu41_click > 0)
        {
            var_b = localVars[1];
            var_a = localVars[0];
        }
        if (err__main_menu41_click == 1)
        {
            err__main_menu41_click = 0;
            ShowError(lastError, "__main_menu41_click");
        }
        else
        {
            goto__main_menu41_click = 1;
            var_b = "0";
            for (double for_b = (double.Parse(var_b, cul)); for_b <=
                (__main_listbox1.Items.Count - 1); for_b += 1, var_b = for_b.ToString(cul))
            {
                // Items ["A","B"] build "A|B|". An empty list builds "", and WriteLine then writes
                // an empty line.
                var_a = var_a + ((__main_listbox1.Items[(int)(var_b == "" ? 0d : double.Parse(var_b, cul))])).ToString() +
                     "|";
            }

            __main_savedialog.Filter = "SAV Files|*.sav";
            // On Cancel nothing is written, although the text has already been built.
            if (__main_savedialog.ShowDialog() != DialogResult.Cancel)
            {
                // Path.Combine returns its second argument when that argument is rooted, so for a
                // full dialog path the file is the chosen path with ".sav" appended. The writer's
                // false argument overwrites an existing file.
                htStreams.Add("_main_a", new CStreamWriter(Path.Combine(b4pdir, __main_savedialog.FileName+".sav"), false, System.Text.Encoding.UTF8));
                ((StreamWriter)htStreams["_main_a"]).WriteLine(var_a);
                if (htStreams.Contains("_main_a")){
                    ((IStream)htStreams["_main_a"]).Close();
                    htStreams.Remove("_main_a");
                    GC.Collect();
                }
            }
        }
        return "";
        }
        catch (Exception ex)
        {
                if (goto__main_menu41_click > 0)
                {
                    lastError = ex;
                err__main_menu41_click = goto__main_menu41_click;
                localVars = new string [2];
                localVars[0] = var_a;
                localVars[1] = var_b;
                return __main_menu41_click();
                }
                else
                {
                	ShowError(ex, "__main_menu41_click");
                	return "";
                }
        }
    }

    /// <summary>
    /// Sets form2's caption when it is shown.
    /// </summary>
    private string __main_form2_show()
    {
        try
        {
        __main_form2.Text = "Тренер";
        return "";
        }
        catch (Exception ex)
        {
                ShowError(ex, "__main_form2_show");
                return "";
        }
    }

    /// <summary>
    /// Asks whether to save changes, and on Yes writes tbl to data.xml. No leaves the file
    /// untouched.
    /// </summary>
    private string __main_button17_click()
    {
        int goto__main_button17_click = 0;
        try
        {
        if (err__main_button17_click == 1)
        {
            err__main_button17_click = 0;
            // Reached only on the re-entry after an exception from SaveXML or the message box, and
            // shows the stored error.
            ShowError(lastError, "__main_button17_click");
        }
        else
        {
            goto__main_button17_click = 1;
            // data.xml is kept beside b4p.exe.
            if (MessageBox.Show("Вы хотите сохранить изменения?", "Сохранить", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) ==
                DialogResult.Yes)
            {
                __main_tbl.SaveXML(Path.Combine(b4pdir, "data.xml"));
            }
        }
        return "";
        }
        catch (Exception ex)
        {
                if (goto__main_button17_click > 0)
                {
                    lastError = ex;
                err__main_button17_click = goto__main_button17_click;
                localVars = new string [0];
                return __main_button17_click();
                }
                else
                {
                	ShowError(ex, "__main_button17_click");
                	return "";
                }
        }
    }

    /// <summary>
    /// Runs the same handler as button16.
    /// </summary>
    private string __main_menu7_click()
    {
        try
        {
        __main_button16_click();
        return "";
        }
        catch (Exception ex)
        {
                ShowError(ex, "__main_menu7_click");
                return "";
        }
    }

    /// <summary>
    /// Saves tbl as XML to the file chosen in the save dialog. Cancel does nothing.
    /// </summary>
    private string __main_button15_click()
    {
        int goto__main_button15_click = 0;
        try
        {
        if (err__main_button15_click == 1)
        {
            err__main_button15_click = 0;
            ShowError(lastError, "__main_button15_click");
        }
        else
        {
            goto__main_button15_click = 1;
            __main_savedialog.Filter = "XML Files|*.xml";
            // ".xml" is always added to the chosen name.
            if (__main_savedialog.ShowDialog() != DialogResult.Cancel)
            {
                __main_tbl.SaveXML(__main_savedialog.FileName+".xml");
            }
        }
        return "";
        }
        catch (Exception ex)
        {
                if (goto__main_button15_click > 0)
                {
                    lastError = ex;
                err__main_button15_click = goto__main_button15_click;
                localVars = new string [0];
                return __main_button15_click();
                }
                else
                {
                	ShowError(ex, "__main_button15_click");
                	return "";
                }
        }
    }

    /// <summary>
    /// Selects the Грудь group. combobox1 index 1 goes with var__main_mj "2", the code button11
    /// maps to the Грудь folder. __main_read runs only after both values are set.
    /// </summary>
    private string __main_ibutton2_click()
    {
        try
        {
        __main_combobox1.SelectedIndex = 1;
        var__main_mj = "2";
        var__main_kis = "Грудь";
        __main_read();
        __main_label1.Text = "Грудь";
        return "";
        }
        catch (Exception ex)
        {
                ShowError(ex, "__main_ibutton2_click");
                return "";
        }
    }

    /// <summary>
    /// Appends a new row to tbl.
    /// </summary>
    private string __main_button19_click()
    {
        try
        {
        __main_tbl.AddRow();
        return "";
        }
        catch (Exception ex)
        {
                ShowError(ex, "__main_button19_click");
                return "";
        }
    }

    /// <summary>
    /// Shows form3, then closes form4.
    /// </summary>
    private string __main_button4_click()
    {
        try
        {
        __main_form3.show();
        __main_form4.close();
        return "";
        }
        catch (Exception ex)
        {
                ShowError(ex, "__main_button4_click");
                return "";
        }
    }
}

}
