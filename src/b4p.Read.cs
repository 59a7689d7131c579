/*
 * Event handlers for a Windows Forms planner that builds a list of exercises in listbox1 from
 * sections of Setting.ini. A section named X sits between the markers "@X:" and "*X:" and holds a
 * comma-separated list. __main_read loads the section named by var__main_kis into combobox3.
 * __main_button29_click searches the five fixed sections for the item selected in listbox1, opens
 * the matching section through its ibutton handler and selects the item in combobox3. Several
 * handlers share the fields var__main_mj, var__main_kis and var__main_gl, so the order in which
 * these handlers run matters. Handlers with a goto counter catch an exception by saving their
 * locals to localVars, setting an err field and calling themselves again; that second call
 * restores the locals, sees err equal to 1 and returns "" without running the body.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Telnorel;
using Telnorel.EnhancedControls;
namespace Telnorel {
public partial class b4p {
	/// <summary>
	/// Finds which section holds the item selected in listbox1, opens that section and selects the
	/// same item in combobox3; does nothing when nothing is selected.
	/// </summary>
	private string __main_button29_click() {
		string var_i = "";
		string var_my1 = "";
		string var_pos = "";
		string var_s = "";
		string var_o = "";
		string var_nm = "";
		string var_var = "";
		string var_j = "";
		string var_k = "";
		string var_l = "";
		// Loop counters are kept as strings and parsed again with cul on each pass; the end_
		// values are fixed before each loop starts.
		double end_s, for_s, end_k, for_k, end_i, for_i;
		try {
System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
if (__main_listbox1.SelectedIndex>-1d) {
var_my1 ="0";
var__main_terr ="1";
var_j ="0";
// When the first listbox item contains a "." the selected index is saved, __main_button28_click
// runs, and the index is restored afterwards; var__main_terr stays "1" so __main_button27_click
// runs at the end as its pair.
if (__main_listbox1.Items.Count>0d && (__main_listbox1.Items[0].ToString().IndexOf(".",0)!=-1)){
		    var_my1=__main_listbox1.SelectedIndex.ToString(cul);
__main_button28_click();
__main_listbox1.SelectedIndex=(int)(var_my1=="" ? 0 : double.Parse (var_my1, cul));
} else {
var__main_terr ="0";
}
if (LCompareEqual (var__main_mj, "0")) {
var__main_mj ="1";
} 
__main_ar.Clear();
	    __main_ck1.Checked=true;
	    // The reader is stored under the key "_main_a" and removed once the file is read, so the
	    // next reader in this document can use the same key.
	    htStreams.Add("_main_a",new CStreamReader(Path.Combine(b4pdir,"Setting.ini"),System.Text.Encoding.UTF8));
var_o=((StreamReader)htStreams["_main_a"]).ReadToEnd();
if (htStreams.Contains("_main_a")){
	((IStream)htStreams["_main_a"]).Close();
	htStreams.Remove("_main_a");
	GC.Collect();
}
	    // var__main_mj acts as the section number (1 to 5) while the loop runs, in the same
	    // numbering that the ibutton handlers use.
	    var__main_mj ="1";
var_s ="0";
end_s =5d;
for_s =double.Parse (var_s, cul);
// The loop runs six times, from 0 to 5, so var__main_mj reaches 6; no name matches 6, so var_var
// keeps the value from the pass before, that section is scanned again, and var_j may end up as 6.
while(for_s<=end_s) {
if (LCompareEqual (var__main_mj, "1")) {
	    var_var =("Плечи");
}
if (LCompareEqual (var__main_mj, "2")) {
	    var_var =("Грудь");
}
if (LCompareEqual (var__main_mj, "3")) {
	    var_var =("Руки");
}
if (LCompareEqual (var__main_mj, "4")) {
	    var_var =("Пресс");
}
if (LCompareEqual (var__main_mj, "5")) {
	    var_var =("Ноги");
}
	    var_nm =var_var;
// The start offset skips the whole "@name:" marker, which is the name plus two characters: for
// "Руки" (4 characters) found at index 10, the list starts at 16.
var_nm =(var_var.Length + 2).ToString(cul);
		    var_l =((var_o.IndexOf("@" + var_var + ":",0)) + (var_nm=="" ? 0 : double.Parse (var_nm, cul))).ToString(cul);
	    // The length is the index of "*name:" minus the start; if "*Руки:" is at 30, the 14
	    // characters from 16 are split on commas. Both markers must be in the file for this to
	    // work.
	    var__main_upr =Other.SubString(var_o,(var_l=="" ? 0 : int.Parse (var_l, cul)),(int)((var_o.IndexOf("*" + var_var + ":",0)) - (var_l=="" ? 0 : double.Parse (var_l, cul)))).Split(",".ToCharArray());
var_k ="0";
end_k =((Array)var__main_upr).GetLength(0) - 1d;
for_k =double.Parse (var_k, cul);
while(for_k<=end_k) {
    __main_ar.Add(((string[])var__main_upr)[(var_k == "" ? 0 : int.Parse ((var_k), cul))]);
for_k =double.Parse (var_k, cul) + 1;
var_k =Convert.ToString (for_k);
}
		    // The section is recorded only when the selected text matches a whole list entry
		    // exactly; a later match overwrites an earlier one.
		    if ((__main_ar.IndexOf(__main_listbox1.Items[__main_listbox1.SelectedIndex].ToString()))!=-1) {
						    var_j =var__main_mj;
					    }
// ar is cleared on every pass so each section is tested on its own.
var__main_mj =((var__main_mj=="" ? 0 : double.Parse (var__main_mj, cul)) + 1).ToString(cul);
	    __main_ar.Clear();
for_s =double.Parse (var_s, cul) + 1;
var_s =Convert.ToString (for_s);
}
if (!LCompareEqual (var_j, "0")) {
// Maps the repeated sixth pass back to section 5.
if (LCompareEqual (var_j, "6")) {
	    var_j ="5";
}
if (LCompareEqual (var_j, "1")) {
	    var_var =("Плечи");
}
if (LCompareEqual (var_j, "2")) {
	    var_var =("Грудь");
}
if (LCompareEqual (var_j, "3")) {
	    var_var =("Руки");
}
if (LCompareEqual (var_j, "4")) {
	    var_var =("Пресс");
}
if (LCompareEqual (var_j, "5")) {
	    var_var =("Ноги");
}
	    // The chosen section is parsed again in the same way so that the position of the item can
	    // be found.
	    var_nm =var_var;
var_nm =(var_var.Length + 2).ToString(cul);
		    var_l =((var_o.IndexOf("@" + var_var + ":",0)) + (var_nm=="" ? 0 : double.Parse (var_nm, cul))).ToString(cul);
	    var__main_upr =Other.SubString(var_o,(var_l=="" ? 0 : int.Parse (var_l, cul)),(int)((var_o.IndexOf("*" + var_var + ":",0)) - (var_l=="" ? 0 : double.Parse (var_l, cul)))).Split(",".ToCharArray());
var_k ="0";
end_k =((Array)var__main_upr).GetLength(0) - 1d;
for_k =double.Parse (var_k, cul);
while(for_k<=end_k) {
    __main_ar.Add(((string[])var__main_upr)[(var_k == "" ? 0 : int.Parse ((var_k), cul))]);
for_k =double.Parse (var_k, cul) + 1;
var_k =Convert.ToString (for_k);
}
var_i ="0";
end_i =__main_ar.Count - 1d;
for_i =double.Parse (var_i, cul);
// var_pos keeps the last index whose entry equals the selected text; if no entry matches, var_pos
// stays "" and index 0 is used later.
while(for_i<=end_i) {
if ((__main_ar[(var_i == "" ? 0 : int.Parse ((var_i), cul))].ToString())==(__main_listbox1.Items[__main_listbox1.SelectedIndex].ToString())){
var_pos =var_i;
}
for_i =double.Parse (var_i, cul) + 1;
var_i =Convert.ToString (for_i);
}
// The section handler sets var__main_mj and var__main_kis and, through __main_read, refills
// combobox3.
if (LCompareEqual (var_j, "1")) {
__main_ibutton1_click();
} 
if (LCompareEqual (var_j, "2")) {
__main_ibutton2_click();
} 
if (LCompareEqual (var_j, "3")) {
__main_ibutton3_click();
} 
if (LCompareEqual (var_j, "4")) {
__main_ibutton4_click();
} 
if (LCompareEqual (var_j, "5")) {
__main_ibutton5_click();
} 
// Must come after the section button, because __main_read refills combobox3 and selects index 0.
// Setting the index earlier would be overwritten. Пресс at home (var__main_gl not "0") does not
// refill combobox3, so it is left as it was.
if (!LCompareEqual (var_j, "4") || LCompareEqual (var__main_gl, "0")) {
__main_combobox3.SelectedIndex=(int)(var_pos=="" ? 0 : double.Parse (var_pos, cul));
}
}
// Called only when __main_button28_click ran earlier in this handler.
if (LCompareEqual (var__main_terr, "1")) {
__main_button27_click();
} 
}
System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_button29_click");
			return "";
		}
}
/// <summary>
/// Posts message 277 to __main_dzem when the value taken from its lParam moves while var__main_down
/// is "1", and keeps the last value in var__main_yy for the next call.
/// </summary>
private string __main_dzem_magicevent() {
string var_var = "";
string var_y = "";
int goto__main_dzem_magicevent= 0;
bool resume = false;
		try {
if (err__main_dzem_magicevent>0) {
var_y = localVars[1];
var_var = localVars[0];
if (err__main_dzem_magicevent==1){
  err__main_dzem_magicevent=0;
  resume = true;
}
}
if (!resume) {
goto__main_dzem_magicevent= 1;
if (LCompareEqual (var__main_down, "1")) {
// ORing with 65535 and then XORing with 65535 clears the low 16 bits and leaves the upper bits
// where they are. For example, lParam 0x00640010 becomes 0x00640000 (6553600), which divided by 32
// gives 204800.
var_y = __main_bit.OR((uint) __main_dzem.lParam, 65535).ToString(cul);
var_var =(__main_bit.XOR((uint)(var_y=="" ? 0 : double.Parse (var_y, cul)), 65535) / (2 * 16d)).ToString(cul);
  // wParam 0 is sent when the value rose and 1 when it fell; when the value is unchanged nothing
  // is posted and var__main_yy is not updated.
  if ((var_var=="" ? 0 : double.Parse (var_var, cul))>(var__main_yy=="" ? 0 : double.Parse (var__main_yy, cul))) {
    __main_dzem.PostMessage(277, 0, 0);
    __main_form1.Refresh();
    var__main_yy =var_var;
  }
  if ((var_var=="" ? 0 : double.Parse (var_var, cul))<(var__main_yy=="" ? 0 : double.Parse (var__main_yy, cul))) {
    __main_dzem.PostMessage(277, 1, 0);
    __main_form1.Refresh();
    var__main_yy =var_var;
  }
}
}
		    return "";
		} catch (Exception e) { 
// Saves the locals in the order that the resume block at the top reads them back.
if (goto__main_dzem_magicevent>0){
  lastError=e;
  err__main_dzem_magicevent=goto__main_dzem_magicevent;
  localVars=new string[2];
  localVars[0] = var_var;
  localVars[1] = var_y;
  return __main_dzem_magicevent();
} else {
ShowError( e, "__main_dzem_magicevent");
			return "";
}
		}
}
/// <summary>
/// Fills combobox3 with the list from the Setting.ini section named by var__main_kis, selects the
/// first entry and shows form4.
/// </summary>
private string __main_read() {
string var_k = "";
string var_a = "";
string var_f = "";
string var_i = "";
string var_j = "";
double end_i, for_i;
		try {
var_f = var__main_kis;
	    // The list is cleared before reading so that entries from the section shown before do not
	    // remain.
	    __main_combobox3.Items.Clear();
	    htStreams.Add("_main_a",new CStreamReader(Path.Combine(b4pdir,"Setting.ini"),System.Text.Encoding.UTF8));
var_j=((StreamReader)htStreams["_main_a"]).ReadToEnd();
if (htStreams.Contains("_main_a")){
	((IStream)htStreams["_main_a"]).Close();
	htStreams.Remove("_main_a");
	GC.Collect();
}
// Start offset is the index of "@name:" plus the name length plus 2, the same calculation used in
// __main_button29_click.
var_a = (var_f.Length + 2).ToString(cul);
		    var_k =((var_j.IndexOf("@" + var_f + ":",0)) + (var_a=="" ? 0 : double.Parse (var_a, cul))).ToString(cul);
	    var__main_upr =Other.SubString(var_j,(var_k=="" ? 0 : int.Parse (var_k, cul)),(int)((var_j.IndexOf("*" + var_f + ":",0)) - (var_k=="" ? 0 : double.Parse (var_k, cul)))).Split(",".ToCharArray());
var_i ="0";
end_i =((Array)var__main_upr).GetLength(0) - 1d;
for_i =double.Parse (var_i, cul);
while(for_i<=end_i) {
	    __main_combobox3.Items.Add(((string[])var__main_upr)[(var_i == "" ? 0 : int.Parse ((var_i), cul))]);
for_i =double.Parse (var_i, cul) + 1;
var_i =Convert.ToString (for_i);
}
	    // Index 0 is set even when the section produced a single empty string from Split, because
	    // Split always returns at least one element.
	    __main_combobox3.SelectedIndex=0;
	    __main_form4.show();
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_read");
			return "";
		}
}
/// <summary>
/// Copies the selected combobox3 entry into textbox4 and adds it through __main_button23_click.
/// </summary>
private string __main_button26_click() {
		try {
	    __main_textbox4.Text=__main_combobox3.Items[__main_combobox3.SelectedIndex].ToString();
	    __main_button23_click();
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_button26_click");
			return "";
		}
}
/// <summary>
/// Adds the text in textbox4 to listbox1, asks for confirmation when the same text is already
/// listed, and then updates the count in label2.
/// </summary>
private string __main_button23_click() {
string var_i = "";
string var_a = "";
int goto__main_button23_click= 0;
bool resume = false;
double end_i, for_i;
		try {
if (err__main_button23_click>0) {
var_a = localVars[1];
var_i = localVars[0];
if (err__main_button23_click==1){
  err__main_button23_click=0;
  resume = true;
}
}
if (!resume) {
goto__main_button23_click= 1;
	    // The spaces are removed only to test for blank input; the text that gets added keeps its
	    // spaces.
	    var_a =__main_textbox4.Text.Replace(" ","");
if ((__main_textbox4.Text != "") && (!LCompareEqual (var_a, ""))) {
      __main_arr1.Clear();
// When listbox1 is empty, the duplicate check is skipped and the text is added directly.
if (__main_listbox1.Items.Count>0d) {
	    var_i="0";
end_i=__main_listbox1.Items.Count-1d;
for_i=double.Parse(var_i,cul);
while(for_i<=end_i) {
	      // arr1 is rebuilt from every listbox item each time so that the duplicate check compares
	      // against the current list.
	      __main_arr1.Add(__main_listbox1.Items[(var_i == "" ? 0 : int.Parse ((var_i), cul))].ToString());
for_i=double.Parse(var_i,cul)+1;
var_i=Convert.ToString(for_i);
}
		    if ((__main_arr1.IndexOf(__main_textbox4.Text))!=-1) {
		      if (MessageBox.Show("Это упражнение уже записано в График ваших занятий. Вы хотите еще раз добавить его?","Упражнение",MessageBoxButtons.YesNo,MessageBoxIcon.None,MessageBoxDefaultButton.Button1)==DialogResult.Yes) {
		        // Adding is wrapped in __main_button28_click and __main_button27_click when the
		        // first item contains a "."; the same rule is used in the other two branches.
		        if (__main_listbox1.Items.Count>0d && (__main_listbox1.Items[0].ToString().IndexOf(".",0)!=-1)){
__main_button28_click();
__main_listbox1.Items.Add(__main_textbox4.Text);
__main_button27_click();
} else {
				__main_listbox1.Items.Add(__main_textbox4.Text);
}
				__main_label2.Text = __main_listbox1.Items.Count.ToString(cul);
				__main_textbox4.Text = "";
		      } else {
		        	    // Answering No discards the text without adding it.
		        	    __main_textbox4.Text="";
		      }
		    } else {
		      if (__main_listbox1.Items.Count>0d && (__main_listbox1.Items[0].ToString().IndexOf(".",0)!=-1)){
  __main_button28_click();
          __main_listbox1.Items.Add(__main_textbox4.Text);
          __main_button27_click();
} else {
		    __main_listbox1.Items.Add(__main_textbox4.Text);
}
		    __main_label2.Text = __main_listbox1.Items.Count.ToString(cul);
		    __main_textbox4.Text = "";
		    }
} else {
		      if (__main_listbox1.Items.Count>0d && (__main_listbox1.Items[0].ToString().IndexOf(".",0)!=-1)){
  __main_button28_click();
          __main_listbox1.Items.Add(__main_textbox4.Text);
          __main_button27_click();
} else {
		    __main_listbox1.Items.Add(__main_textbox4.Text);
}
		    __main_label2.Text = __main_listbox1.Items.Count.ToString(cul);
		    __main_textbox4.Text = "";
		    }
}
}
		    return "";
		} catch (Exception e) { 
if (goto__main_button23_click>0){
  lastError=e;
  err__main_button23_click=goto__main_button23_click;
  localVars=new string[2];
  localVars[0] = var_i;
  localVars[1] = var_a;
  return __main_button23_click();
} else {
ShowError( e, "__main_button23_click");
			return "";
}
		}
}
/// <summary>
/// Ignores both arguments and runs __main_figa before __main_load.
/// </summary>
private string __main_combobox3_selectionchanged(string var_index, string var_value) {
		try {
        __main_figa();
        __main_load();
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_combobox3_selectionchanged");
			return "";
		}
}
/// <summary>
/// Moves combobox3 to the next entry, wrapping around: with 3 entries, index 2 becomes 3, which is
/// greater than 2, so index 0 is chosen. Then form5 is shown.
/// </summary>
private string __main_button8_click() {
		string var_s = "";
		try {
	  var_s =__main_combobox3.SelectedIndex.ToString(cul);
	  var_s =(var_s=="" ? 0 : double.Parse (var_s, cul) + 1).ToString(cul);
          if ((var_s=="" ? 0 : double.Parse (var_s, cul))>__main_combobox3.Items.Count-1d) {
            var_s = "0";
          }
	  __main_combobox3.SelectedIndex=(int)(var_s=="" ? 0 : double.Parse (var_s, cul));
	  __main_form5.show();
	    return "";
		} catch (Exception e) { 
ShowError( e, "__main_button8_click");
			return "";
		}
}
/// <summary>
/// Sets the title of form7 and then runs __main_button18_click.
/// </summary>
private string __main_form7_show() {
		try {
	    __main_form7.Text = "Тренер";
		__main_button18_click();
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_form7_show");
			return "";
		}
}
/// <summary>
/// Copies the entry at the given index into textbox4; an empty index string counts as 0.
/// </summary>
private string __main_combobox5_selectionchanged(string var_index, string var_value) {
		try {
	    __main_textbox4.Text=__main_combobox5.Items[(int)(var_index=="" ? 0 : double.Parse (var_index, cul))].ToString();
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_combobox5_selectionchanged");
			return "";
		}
}
/// <summary>
/// Adds a string column to __main_tbl named after textbox3, with a width chosen from the length of
/// the name and scaled by fixX.
/// </summary>
private string __main_button39_click() {
string var_i = "";
string var_My1 = "";
string var_ad = "";
int goto__main_button39_click= 0;
bool resume = false;
		try {
if (err__main_button39_click>0) {
var_ad = localVars[2];
var_My1 = localVars[1];
var_i = localVars[0];
if (err__main_button39_click==1){
  err__main_button39_click=0;
  resume = true;
}
}
if (!resume) {
goto__main_button39_click= 1;
	    // Spaces are removed only for the empty-name test; the length check below counts the raw
	    // text, spaces included.
	    var_i =__main_textbox3.Text.Replace(" ","");
if (!LCompareEqual (var_i, "")) {
    var_My1 =__main_textbox3.Text.Length.ToString(cul);
// Width steps: up to 9 characters gives 75, 10 to 12 gives 100, 13 to 16 gives 130, more than 16
// gives 150. A 12-character name matches both the first and second test and ends with 100.
if ((var_My1=="" ? 0 : double.Parse (var_My1, cul))<=9) {
    var_ad =("75");
} 
if ((var_My1=="" ? 0 : double.Parse (var_My1, cul))<=12) {
if ((var_My1=="" ? 0 : double.Parse (var_My1, cul))>9) {
    var_ad =("100");
} 
}
if ((var_My1=="" ? 0 : double.Parse (var_My1, cul))<=16) {
if ((var_My1=="" ? 0 : double.Parse (var_My1, cul))>12) {
    var_ad =("130");
} 
}
if ((var_My1=="" ? 0 : double.Parse (var_My1, cul))>16) {
    var_ad =("150");
} 
		    __main_tbl.AddCol(typeof(string), __main_textbox3.Text, (int)(var_ad=="" ? 0 : double.Parse (var_ad, cul) * fixX), false);
		    __main_textbox3.Text = "";
} else {
MessageBox.Show("Введите имя столбца!","",MessageBoxButtons.OK,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
}
}
		    return "";
		} catch (Exception e) { 
if (goto__main_button39_click>0){
  lastError=e;
  err__main_button39_click=goto__main_button39_click;
  localVars=new string[3];
  localVars[0] = var_i;
  localVars[1] = var_My1;
  localVars[2] = var_ad;
  return __main_button39_click();
} else {
ShowError( e, "__main_button39_click");
			return "";
}
		}
}
/// <summary>
/// Keeps ck2 the opposite of ck1 after each click.
/// </summary>
private string __main_ck1_click() {
		try {
if (__main_ck1.Checked) {
	    __main_ck2.Checked=false;
}
if (!__main_ck1.Checked) {
	    __main_ck2.Checked=true;
}
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_ck1_click");
			return "";
		}
}
/// <summary>
/// Makes checkbox3 the only one of the three checkboxes that is checked, even if it was already
/// checked.
/// </summary>
private string __main_checkbox3_click() {
		try {
	    __main_checkbox3.Checked=true;
	    __main_checkbox2.Checked=false;
	    __main_checkbox4.Checked=false;
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_checkbox3_click");
			return "";
		}
}
/// <summary>
/// Menu entry that runs __main_button28_click.
/// </summary>
private string __main_menu13_click() {
		try {
__main_button28_click();
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_menu13_click");
			return "";
		}
}
/// <summary>
/// Moves combobox3 to the previous entry, wrapping around: index 0 becomes -1, which is below 0, so
/// Items.Count - 1 is used. Then form5 is shown.
/// </summary>
private string __main_button37_click() {
		string var_s = "";
		try {
	  var_s =__main_combobox3.SelectedIndex.ToString(cul);
	  var_s =(var_s=="" ? 0 : double.Parse (var_s, cul) - 1).ToString(cul);
          if ((var_s=="" ? 0 : double.Parse (var_s, cul))<0d) {
            var_s = (__main_combobox3.Items.Count - 1d).ToString(cul);
          }
	  __main_combobox3.SelectedIndex=(int)(var_s=="" ? 0 : double.Parse (var_s, cul));
	  __main_form5.show();
	    return "";
		} catch (Exception e) { 
ShowError( e, "__main_button37_click");
			return "";
		}
}
/// <summary>
/// Menu entry that runs __main_button13_click.
/// </summary>
private string __main_menu19_click() {
		try {
__main_button13_click();
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_menu19_click");
			return "";
		}
}
/// <summary>
/// Shows form1 before closing form2.
/// </summary>
private string __main_button21_click() {
		try {
	  __main_form1.show();
	  __main_form2.close();
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_button21_click");
			return "";
		}
}
/// <summary>
/// Copies the bitmap of image2 into image4 and then shows form6.
/// </summary>
private string __main_image2_click() {
		try {
    __main_image4.MyBitmap=Other.GetBitmapFromString(new System.Drawing.Bitmap(__main_image2.MyBitmap));
    __main_form6.show();
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_image2_click");
			return "";
		}
}
private string __main_form6_show() {
		try {
	    __main_form6.Text = "Тренер";
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_form6_show");
			return "";
		}
}
/// <summary>
/// Shows form4 before closing form5.
/// </summary>
private string __main_button6_click() {
		try {
	  __main_form4.show();
	  __main_form5.close();
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_button6_click");
			return "";
		}
}
/// <summary>
/// Closes form10 and returns to form1.
/// </summary>
private string __main_menu39_click() {
		try {
	  __main_form10.close();
	  __main_form1.show();
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_menu39_click");
			return "";
		}
}
/// <summary>
/// Sets var__main_tema2 to "2" before __main_loadsave runs, so the value is ready when it is read.
/// </summary>
private string __main_menu22_click() {
		try {
var__main_tema2="2";__main_loadsave();
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_menu22_click");
			return "";
		}
}
/// <summary>
/// Combobox1 index 2 and var__main_mj "3" go with the section "Руки"; var__main_kis must be set
/// before __main_read, which uses it to find the section.
/// </summary>
private string __main_ibutton3_click() {
		try {
	    __main_combobox1.SelectedIndex=2;
	    var__main_mj ="3";
	    var__main_kis =("Руки");
		    __main_read();
	    __main_label1.Text = ("Руки");
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_ibutton3_click");
			return "";
		}
}
/// <summary>
/// Same as the menu entry above, but with var__main_tema2 set to "3".
/// </summary>
private string __main_menu23_click() {
		try {
var__main_tema2="3";__main_loadsave();
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_menu23_click");
			return "";
		}
}
/// <summary>
/// Runs once for each checked box, in the order checkbox2, checkbox3, checkbox4; if more than one
/// box is checked, the last value of var__main_otl and label3 is the one that remains.
/// </summary>
private string __main_button34_click() {
		try {
if (__main_checkbox2.Checked) {
	    var__main_otl =("Джoни Джeксoн");
	    // var__main_otl is set before __main_read2 runs and is later used by __main_button35_click
	    // to build image paths.
	    __main_read2();
	    __main_form10.show();
	    __main_label3.Text = (" " + var__main_otl);
}
if (__main_checkbox3.Checked) {
	    var__main_otl =("Дeнис Сeргoвский");
	    __main_read2();
	    __main_form10.show();
	    __main_label3.Text = (" " + var__main_otl);
}
if (__main_checkbox4.Checked) {
	    var__main_otl =("Алeксeй Лeсукoв");
	    __main_read2();
	    __main_form10.show();
	    __main_label3.Text = (" " + var__main_otl);
}
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_button34_click");
			return "";
		}
}
/// <summary>
/// Combobox1 index 4 and var__main_mj "5" go with the section "Ноги", the section number that
/// __main_button29_click looks for.
/// </summary>
private string __main_ibutton5_click() {
		try {
	    __main_combobox1.SelectedIndex=4;
	    var__main_mj ="5";
	    var__main_kis =("Ноги");
		    __main_read();
	    __main_label1.Text = ("Ноги");
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_ibutton5_click");
			return "";
		}
}
/// <summary>
/// Moves focus back to textbox2 whenever it gains focus.
/// </summary>
private string __main_textbox2_gotfocus() {
		try {
	    __main_textbox2.Focus();
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_textbox2_gotfocus");
			return "";
		}
}
/// <summary>
/// After the user confirms, removes the first item once for each item counted at the start, which
/// empties the list.
/// </summary>
private string __main_button38_click() {
string var_i = "";
double end_i, for_i;
		try {
if (__main_listbox1.Items.Count>0d) {
      if (MessageBox.Show("Вы уверены что хотите очистить весь график занятий?","Очистить График занятий",MessageBoxButtons.YesNo,MessageBoxIcon.Hand,MessageBoxDefaultButton.Button1)==DialogResult.Yes) {
     var_i ="0";
end_i=__main_listbox1.Items.Count-1d;
for_i=double.Parse(var_i,cul);
while(for_i<=end_i) {
// Selection events are switched off during each removal and switched back on right after it.
__main_listbox1.selectionEvent=false;
__main_listbox1.Items.RemoveAt(0);
		    __main_listbox1.selectionEvent=true;
for_i=double.Parse(var_i,cul)+1;
var_i=Convert.ToString(for_i);
}
}
}
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_button38_click");
			return "";
		}
}
/// <summary>
/// Clears textbox4 without adding anything.
/// </summary>
private string __main_button31_click() {
		try {
	    __main_textbox4.Text = "";
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_button31_click");
			return "";
		}
}
/// <summary>
/// Menu entry that closes form8.
/// </summary>
private string __main_menu11_click() {
		try {
__main_form8.close();
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_menu11_click");
			return "";
		}
}
/// <summary>
/// Makes checkbox4 the only one of the three checkboxes that is checked.
/// </summary>
private string __main_image10_click() {
		try {
	    __main_checkbox4.Checked=true;
	    __main_checkbox3.Checked=false;
	    __main_checkbox2.Checked=false;
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_image10_click");
			return "";
		}
}
/// <summary>
/// Menu entry that runs __main_button27_click.
/// </summary>
private string __main_menu14_click() {
		try {
__main_button27_click();
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_menu14_click");
			return "";
		}
}
/// <summary>
/// When var__main_gl is "0", opens the "Пресс" section as the other section handlers do; otherwise
/// it loads a text file into textbox1 and leaves combobox3 and var__main_mj as they were.
/// </summary>
private string __main_ibutton4_click() {
string var_j = "";
		try {
if (LCompareEqual (var__main_gl, "0")) {
	    __main_combobox1.SelectedIndex=3;
	    var__main_mj ="4";
	    var__main_kis =("Пресс");
		    __main_read();
	    __main_label1.Text = ("Пресс");
} else {
	    // The same "_main_a" key is used as in the other readers, and it is removed again after
	    // reading.
	    htStreams.Add("_main_a",new CStreamReader(Path.Combine(b4pdir,"Дом\\Пресс\\Упражнения для пресса.txt"),System.Text.Encoding.UTF8));
var_j=((StreamReader)htStreams["_main_a"]).ReadToEnd();
if (htStreams.Contains("_main_a")){
	((IStream)htStreams["_main_a"]).Close();
	htStreams.Remove("_main_a");
	GC.Collect();
}
	    __main_textbox1.Text = var_j;
	    __main_form4.show();
}
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_ibutton4_click");
			return "";
		}
}
/// <summary>
/// Steps var__main_per through 1 to 10 in a loop (10 becomes 11, which is reset to 1) and loads the
/// matching numbered picture from the folder named by var__main_otl.
/// </summary>
private string __main_button35_click() {
		try {
	  var__main_per =((var__main_per=="" ? 0 : double.Parse (var__main_per, cul)) + 1).ToString(cul);
if ((var__main_per=="" ? 0 : double.Parse (var__main_per, cul))>10) {
	    var__main_per =("1");
}
	  // The path depends on var__main_otl, which is set in __main_button34_click; an empty
	  // var__main_per becomes 1 on the first click.
	  __main_image11.MyBitmap=Other.GetBitmapFromString(b4pdir + "\\Бодибилдеры\\" + var__main_otl + "\\" + var__main_per + ".jpg");
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_button35_click");
			return "";
		}
}
/// <summary>
/// Clears textbox3 without adding a column.
/// </summary>
private string __main_button30_click() {
		try {
	    __main_textbox3.Text = "";
		    return "";
		} catch (Exception e) { 
ShowError( e, "__main_button30_click");
			return "";
		}
}
}
}
