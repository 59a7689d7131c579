/*
 * Starts a forms-based program and holds its shared runtime state. Main creates the object, and
 * the constructor builds the helper objects, finds the program's directory, fills in the globals
 * and runs the start-up sub; if a form has been chosen to show, it then runs the message loop on
 * that form. Every event handler returns a string and wraps its body in try/catch, so a failure
 * goes to ShowError instead of out of the handler. Numbers live in string fields and are parsed
 * and formatted with the invariant culture at each step. htControls and htStreams hold every live
 * control and open stream, and CloseProgram disposes of both.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;

namespace Telnorel
{
    public partial class b4p
    {
	/// <summary>
	/// The form the program treats as its main window; ShowError and CloseProgram close it or leave
	/// it open.
	/// </summary>
	public Telnorel.EnhancedControls.CEnhancedForm mainForm;
	/// <summary>
	/// The form handed to Application.Run once start-up has finished; when it stays null, the
	/// constructor returns without running a message loop.
	/// </summary>
	public Telnorel.EnhancedControls.CEnhancedForm shownForm;
	public Telnorel.EnhancedControls.CEnhancedObject CEnhancedObject;
	public Color transColor = Color.Violet;
	public SolidBrush foreBrush = new SolidBrush(Color.Violet);
	/// <summary>
	/// Subs stored as del0 or del2 delegates, kept in a Hashtable.
	/// </summary>
	public Hashtable htSubs = new Hashtable();
	/// <summary>
	/// Every control and timer, keyed by name. AddRuntimeEvent looks controls up here, ShowError
	/// pauses the timers it finds here, and CloseProgram disposes of each entry and then clears the
	/// table.
	/// </summary>
	public CHtControls htControls = new CHtControls();
	public System.Collections.CaseInsensitiveComparer caseNotCompare;
	public System.Collections.Comparer caseCompare;
	public CCompareNumbers numbersCompare;
	/// <summary>
	/// Set once the program is ending; from then on ShowError returns true without asking anything.
	/// </summary>
	public bool quitFlag;
	public System.Text.ASCIIEncoding ae = new System.Text.ASCIIEncoding();
	public string sender = "";
	/// <summary>
	/// Open streams keyed by name, so that CloseProgram can close any stream a handler left open.
	/// </summary>
	public Hashtable htStreams = new Hashtable();
	private Random rnd = new Random();
	private Other Other;
	private string[] localVars;
	public string dateFormat;
	public string timeFormat;
	public string b4pdir;
	/// <summary>
	/// "true" by default; the constructor sets it to "false" only when it strips a file prefix from
	/// the path and the platform is not Windows CE.
	/// </summary>
	public static string cPPC;
	/// <summary>
	/// The thread that ran the constructor, which is the thread that later runs the message loop.
	/// </summary>
	public Thread tdRunning;
	public Exception lastError;
	// Every number is turned into text and back with a dot, whatever the machine's own culture.
	public System.Globalization.CultureInfo cul = System.Globalization.CultureInfo.InvariantCulture;
	// Horizontal scale of sizes given in the 240-wide layout; 1 on a desktop.
	public double fixX = 1;
	/// <summary>
	/// Set to true in the constructor before initialize runs.
	/// </summary>
	public bool autoScale;
	// The two shapes of sub that htSubs holds: an event with no values, and one with two.
	public delegate string del0();
	public delegate string del2(string a, string b);

	/// <summary>
	/// The command-line arguments, stored by the constructor.
	/// </summary>
	private string[] var__main_args;
	private Telnorel.EnhancedControls.CEnhancedForm __main_form1;
	private Telnorel.EnhancedControls.CEnhancedImage __main_image7;
	private ArrayList __main_il1;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button14;
	private ArrayList __main_al1;
	private ArrayList __main_ar;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button25;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button12;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button3;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button2;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button1;
	private Telnorel.EnhancedControls.CEnhancedForm __main_form9;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button34;
	private Telnorel.EnhancedControls.CEnhancedCheckBox __main_checkbox4;
	private Telnorel.EnhancedControls.CEnhancedCheckBox __main_checkbox3;
	private Telnorel.EnhancedControls.CEnhancedCheckBox __main_checkbox2;
	private Telnorel.EnhancedControls.CEnhancedImage __main_image10;
	private Telnorel.EnhancedControls.CEnhancedImage __main_image9;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button32;
	private Telnorel.EnhancedControls.CEnhancedImage __main_image8;
	private Telnorel.EnhancedControls.CEnhancedForm __main_form8;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button38;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button31;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button29;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_label4;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button28;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button27;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_label2;
	private Telnorel.EnhancedControls.CEnhancedCombo __main_combobox6;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_label10;
	private Telnorel.EnhancedControls.CEnhancedCombo __main_combobox5;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button24;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button23;
	private Telnorel.EnhancedControls.CEnhancedListBox __main_listbox1;
	private Telnorel.EnhancedControls.CEnhancedTextBox __main_textbox4;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu11;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu12;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu9;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu10;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu18;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu37;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu40;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu41;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu15;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu21;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu22;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu23;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu24;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu14;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu13;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu31;
	private Telnorel.EnhancedControls.CEnhancedForm __main_form2;
	private Telnorel.EnhancedControls.CEnhancedImage __main_image6;
	private Telnorel.EnhancedControls.CEnhancedImage __main_image5;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button22;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button21;
	private Telnorel.EnhancedControls.CEnhancedCheckBox __main_ck2;
	private Telnorel.EnhancedControls.CEnhancedCheckBox __main_ck1;
	private Telnorel.EnhancedControls.CEnhancedForm __main_form5;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button44;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button37;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button11;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button8;
	private Telnorel.EnhancedControls.CEnhancedImage __main_image2;
	private Telnorel.EnhancedControls.CEnhancedTextBox __main_textbox2;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button6;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu17;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu16;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu38;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu20;
	private Telnorel.EnhancedControls.CEnhancedForm __main_form6;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button10;
	private Telnorel.EnhancedControls.CEnhancedImage __main_image4;
	private Telnorel.EnhancedControls.CEnhancedForm __main_form7;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button41;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button40;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button39;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button30;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_label8;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_label7;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button20;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button19;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button18;
	private SaveFileDialog __main_savedialog;
	private OpenFileDialog __main_opendialog;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button17;
	private Telnorel.EnhancedControls.CEnhancedTextBox __main_textbox3;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button16;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button15;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button13;
	private Telnorel.EnhancedControls.CEnhancedTable __main_tbl;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu1;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu2;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu5;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu4;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu3;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu7;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu6;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu19;
	private Telnorel.EnhancedControls.CEnhancedForm __main_form3;
	private ArrayList __main_arr1;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button7;
	private Telnorel.EnhancedControls.CEnhancedButton __main_ibutton1;
	private Telnorel.EnhancedControls.CEnhancedButton __main_ibutton2;
	private Telnorel.EnhancedControls.CEnhancedButton __main_ibutton3;
	private Telnorel.EnhancedControls.CEnhancedButton __main_ibutton4;
	private Telnorel.EnhancedControls.CEnhancedButton __main_ibutton5;
	private Telnorel.EnhancedControls.CEnhancedImage __main_image3;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu32;
	private Telnorel.EnhancedControls.CEnhancedForm __main_form10;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_label5;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button36;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_label3;
	private Telnorel.EnhancedControls.CEnhancedImage __main_image11;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button35;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button33;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu8;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu39;
	private Telnorel.EnhancedControls.CEnhancedForm __main_form4;
	private Telnorel.EnhancedControls.CEnhancedCombo __main_combobox1;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button43;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button42;
	private Telnorel.EnhancedControls.CEnhancedCheckBox __main_checkbox1;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button26;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button9;
	private Telnorel.EnhancedControls.CEnhancedCombo __main_combobox3;
	private Telnorel.EnhancedControls.CEnhancedTextBox __main_textbox1;
	private Telnorel.EnhancedControls.CEnhancedImage __main_image1;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button5;
	private Telnorel.EnhancedControls.CEnhancedButton __main_button4;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_label1;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu35;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_menu34;
	private Bitwise.Bitwise __main_bit;
	private dzEventsMagic.dzEventsMagic __main_dzdown;
	private dzEventsMagic.dzEventsMagic __main_dzup;
	private dzEventsMagic.dzEventsMagic __main_dzem;
	/// <summary>
	/// Holds the string[] that __main_combobox6_selectionchanged splits out of Setting.ini;
	/// _globals starts it as an empty array.
	/// </summary>
	private object var__main_upr;
	private object var__main_pro;
	private int err__main_dzem_magicevent;
	private int err__main_button23_click;
	private int err__main_button39_click;
	private int err__main_button16_click;
	private int err__main_button18_click;
	private int err__main_button20_click;
	private int err__main_save;
	private int err__main_menu24_click;
	private int err__main_button24_click;
	private int err__main_loadsave;
	private int err__main_menu41_click;
	private int err__main_button17_click;
	private int err__main_button15_click;

	/// <summary>
	/// Global values kept as text. _globals sets each of them to "0", and handlers read them back
	/// through Double.Parse with the invariant culture.
	/// </summary>
	private string var__main_tema2 = "";
	private string var__main_tema = "";
	private string var__main_kis = "";
	private string var__main_v = "";
	private string var__main_u = "";
	private string var__main_mj = "";
	private string var__main_raz = "";
	private string var__main_gl = "";
	private string var__main_doo = "";
	private string var__main_down = "";
	private string var__main_terr = "";
	private string var__main_otl = "";
	private string var__main_yy = "";
	private string var__main_zoom = "";
	private string var__main_per = "";

	/// <summary>
	/// Building the object runs the whole program, because the constructor does not return until
	/// the message loop ends.
	/// </summary>
	private static void Main(string[] args)
	{
	    new b4p(args);
	}

	/// <summary>
	/// Controls that implement IEnhancedControl attach the named sub to their own event; any other
	/// object is passed, with its name, to CEnhancedObject, which attaches the event for it.
	/// </summary>
	private void AddRuntimeEvent(string name, string eventName, string subName)
	{
	    if (htControls[name] is IEnhancedControl)
		((IEnhancedControl)(htControls[name])).AddRunTimeEvent(eventName, subName);
	    else
		CEnhancedObject.AddRunTimeEvent(htControls[name], name, eventName, subName);
	}

	/// <summary>
	/// Treats "" and "0" as equal in either order, so an unset value matches zero; for example ("",
	/// "0") and ("0", "") are both true, while ("0", "0.0") is false because the strings differ.
	/// </summary>
	public bool CompareEqual(string lSide, string rSide)
	{
	    if ( (lSide == "" && rSide == "0") || (lSide == "0" && rSide == "") )
		return true;
	    return (lSide == rSide);
	}

	/// <summary>
	/// Accepts only an empty left side against "0": ("", "0") is true, but ("0", "") falls through
	/// to plain string equality and is false.
	/// </summary>
	public bool LCompareEqual(string lSide, string rSide)
	{
	    if ( (lSide == "" && rSide == "0") )
		return true;
	    return (lSide == rSide);
	}

	/// <summary>
	/// The mirror of LCompareEqual: ("0", "") is true, while ("", "0") is false.
	/// </summary>
	public bool RCompareEqual(string lSide, string rSide)
	{
	    if ( (lSide == "0" && rSide == "") )
		return true;
	    return (lSide == rSide);
	}

	public bool ShowError(Exception ex, string subName)
	{
	    // Resets the cursor first, so a wait cursor does not stay on over the message box.
	    Cursor.Current = Cursors.Default;
	    if (quitFlag)
		return true;

	    // Remembers which timers this call stops, so that on Continue it turns back on only those,
	    // and timers that were already off stay off.
	    ArrayList timerList = new ArrayList();
	    object obj;

	    foreach (DictionaryEntry de in htControls)
	    {
		obj = de.Value;
		// Timers are stopped before the box is shown, so their ticks cannot raise more errors
		// while the user decides.
		if (obj is System.Windows.Forms.Timer)
		    if (((System.Windows.Forms.Timer)(obj)).Enabled)
		    {
			((System.Windows.Forms.Timer)(obj)).Enabled = false;
			timerList.Add(obj);
		    }
	    }

	    // No sets quitFlag and closes the main form, then returns true; Yes restarts the paused
	    // timers and returns false. The handlers in this file ignore the return value.
	    if (MessageBox.Show("An error occurred on sub " + subName + ".\r\n\r\n" + ex.Message + "\r\nContinue?", "Basic4ppc", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1) == DialogResult.No)
	    {
		quitFlag = true;
		if (mainForm != null) mainForm.Close();
		return true;
	    }
	    else
	    {
		foreach (System.Windows.Forms.Timer timer in timerList)
		    timer.Enabled = true;
		return false;
	    }
	}

	public void CloseProgram()
	{
	    // Set first, so any error raised during the teardown below returns at once from ShowError
	    // instead of prompting the user.
	    quitFlag = true;
	    shownForm = null;

	    if (CEnhancedObject.htShemotAzamim != null)
		CEnhancedObject.htShemotAzamim.Clear();

	    // Closes every open stream before the table is cleared, so no file stays locked.
	    foreach (DictionaryEntry de in htStreams)
		((IStream)(de.Value)).Close();
	    htStreams.Clear();

	    object obj;

	    foreach (DictionaryEntry de in htControls)
	    {
		obj = de.Value;
		if (obj is Telnorel.EnhancedControls.CEnhancedForm)
		{
		    // Every form except mainForm is closed here.
		    if (obj != mainForm)
			((Telnorel.EnhancedControls.CEnhancedForm)(obj)).Close();
		}
		else if (obj is System.Windows.Forms.Timer)
		    ((System.Windows.Forms.Timer)(obj)).Enabled = false;

		// Any object that implements IDisposable is disposed, and an exception from one object is
		// swallowed so the loop goes on with the rest.
		try
		{
		    if (obj != null)
		    {
			if (obj is IDisposable)
			    ((IDisposable)(obj)).Dispose();
		    }
		}
		catch { }
	    }

	    htControls.Clear();

	    // Forces a collection after the controls have been dropped.
	    GC.Collect();
	    Cursor.Current = Cursors.Default;
	}

public b4p(string[] args)
{
  // Any exception during start-up, including one from the start-up sub or from the message loop,
  // ends up in the "Error loading program" box below.
  try {
    CEnhancedObject = new Telnorel.EnhancedControls.CEnhancedObject(this);
    Other = new Telnorel.Other(this);

    dateFormat = "MM/dd/yyyy";
    timeFormat = "HH:mm";

    tdRunning = Thread.CurrentThread;

    // CodeBase is a file URI. GetDirectoryName turns its prefix into "file:\" on Windows and into
    // "file:" before the rooted "/dir" under Mono, and the next lines strip that prefix.
    b4pdir = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
    cPPC = "true";
    
    // For example, "file:\C:\App" loses six characters and becomes "C:\App", and "file:/home/app"
    // loses five and becomes "/home/app".
    if (b4pdir.StartsWith(@"file:\") || b4pdir.StartsWith("file:/"))
    {
        b4pdir = b4pdir.Remove(0, b4pdir.StartsWith(@"file:\") ? 6 : 5);
	if (Environment.OSVersion.Platform != PlatformID.WinCE) cPPC = "false";
    }
    
    // Arguments and autoScale are set before initialize runs, then _globals resets the globals,
    // and only after that does the start-up sub run.
    var__main_args = args;autoScale = true;
    initialize();
    _globals();
    __main_app_start();
    if (shownForm != null) Application.Run(shownForm);
  } catch (Exception e) {
    MessageBox.Show("Error loading program.\n" + e.Message, "Basic4ppc", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
  }
}

/// <summary>
/// Gives each global its starting value: empty string arrays for the two array globals and "0" for
/// every text number. It returns "" like the other subs.
/// </summary>
private string _globals()
{
  var__main_upr = new string[0];
  var__main_pro = new string[0];
  var__main_mj = "0"; var__main_zoom = "0"; var__main_u = "0"; var__main_doo = "0"; var__main_gl = "0"; var__main_v = "0"; var__main_raz = "0"; var__main_otl = "0"; var__main_per = "0"; var__main_kis = "0"; var__main_tema = "0"; var__main_tema2 = "0"; var__main_terr = "0"; var__main_yy = "0"; var__main_down = "0"; 
  return "";
}

/// <summary>
/// Asks before deleting. The column named in the prompt, and the one passed to RemoveCol, is the
/// MappingName of the column style at the current cell's column number in the first table style.
/// </summary>
private string __main_button40_click()
{
try {
    //#Event:  Click
    if (System.Windows.Forms.MessageBox.Show("Вы действительно хотите удалить столбец \"" + __main_tbl.TableStyles[0].GridColumnStyles[__main_tbl.CurrentCell.ColumnNumber].MappingName + "\"?", "Удаление столбца", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
    {
      __main_tbl.RemoveCol(__main_tbl.TableStyles[0].GridColumnStyles[__main_tbl.CurrentCell.ColumnNumber].MappingName);
    }
    return "";
  } catch (Exception e) {
    ShowError(e, "__main_button40_click");
    return "";
  }
}

private string __main_form4_show()
{
try {
    //#Event: Show
    __main_figa();
    __main_form4.Text = "Тренер";
    return "";
  } catch (Exception e) {
    ShowError(e, "__main_form4_show");
    return "";
  }
}

private string __main_form1_show()
{
string var__main_i = "";

double for_i,end_i;
try {
    //#Event: Show
    __main_button1.BringToFront();
    __main_button2.BringToFront();
    __main_button3.BringToFront();
    __main_button25.BringToFront();
    __main_button14.BringToFront();
    __main_button12.BringToFront();
    __main_form1.Text = "Тренер";
    var__main_i = "2";
    
    
    // Runs with for_i from 2 to 8, which is seven forms. var__main_i carries the current number as
    // text, so the first pass builds "form2" and the loop moves on to "form3" at its end. Each
    // form is found in htControls under "_" plus the lower-cased name that FixRuntimeControlName
    // returns.
    for(for_i=(2),end_i=(8);for_i<=end_i;for_i=for_i+1) {
      ((Telnorel.EnhancedControls.CEnhancedForm)(htControls["_" + Other.FixRuntimeControlName("form" + var__main_i, "main").ToLower(cul)])).Text = "Тренер";
      ((Telnorel.EnhancedControls.CEnhancedForm)(htControls["_" + Other.FixRuntimeControlName("form" + var__main_i, "main").ToLower(cul)])).close();
      var__main_i = (for_i + 1).ToString(cul);
    }
    
    return "";
  } catch (Exception e) {
    ShowError(e, "__main_form1_show");
    return "";
  }
}

private string __main_button42_click()
{
string var__main_i = "";
try {
    //#Event:  Click
    var__main_i = __main_combobox3.SelectedIndex.ToString(cul);
    // Steps the selection back by one and wraps around: with 5 items, index 0 becomes -1, which
    // fails the test below and is replaced with 4. With no selection, -1 becomes -2 and also wraps
    // to the last item.
    var__main_i = (( (var__main_i == "") ? 0 : Double.Parse(var__main_i, cul) ) - 1).ToString(cul);
    if (( (var__main_i == "") ? 0 : Double.Parse(var__main_i, cul) ) < 0)
    {
      var__main_i = (__main_combobox3.Items.Count - 1).ToString(cul);
    }
    __main_combobox3.SelectedIndex = (int)((var__main_i == "") ? 0 : Double.Parse(var__main_i, cul));
    return "";
  } catch (Exception e) {
    ShowError(e, "__main_button42_click");
    return "";
  }
}

private string __main_menu35_click()
{
try {
    //#Event:  Click
    __main_form1.show();
    __main_form4.close();
    return "";
  } catch (Exception e) {
    ShowError(e, "__main_menu35_click");
    return "";
  }
}

/// <summary>
/// Closing form7 runs the same chain as menu4, which in turn runs __main_button17_click.
/// </summary>
private string __main_form7_close()
{
try {
    //#Event: Close
    __main_menu4_click();
    return "";
  } catch (Exception e) {
    ShowError(e, "__main_form7_close");
    return "";
  }
}

private string __main_button14_click()
{
try {
    //#Event:  Click
    __main_form1.Text = "";
    __main_form9.show();
    // All three images are loaded from paths built by joining b4pdir with a subfolder path using a
    // backslash.
    __main_image8.MyBitmap = Other.GetBitmapFromString(b4pdir + "\\Бодибилдеры\\Джoни Джeксoн\\1.jpg");
    __main_image9.MyBitmap = Other.GetBitmapFromString(b4pdir + "\\Бодибилдеры\\Дeнис Сeргoвский\\1.jpg");
    __main_image10.MyBitmap = Other.GetBitmapFromString(b4pdir + "\\Бодибилдеры\\Алeксeй Лeсукoв\\1.jpg");
    return "";
  } catch (Exception e) {
    ShowError(e, "__main_button14_click");
    return "";
  }
}

private string __main_menu4_click()
{
try {
    //#Event:  Click
    __main_button17_click();
    return "";
  } catch (Exception e) {
    ShowError(e, "__main_menu4_click");
    return "";
  }
}

private string __main_menu16_click()
{
try {
    //#Event:  Click
    __main_button26_click();
    // The menu item is checked only after __main_button26_click returns without throwing; if that
    // call hits an error, its own handler deals with it and the check still runs.
    __main_menu16.Checked = true;
    return "";
  } catch (Exception e) {
    ShowError(e, "__main_menu16_click");
    return "";
  }
}

private string __main_menu21_click()
{
try {
    //#Event:  Click
    var__main_tema2 = "1";
    __main_loadsave();
    return "";
  } catch (Exception e) {
    ShowError(e, "__main_menu21_click");
    return "";
  }
}

private string __main_image6_click()
{
try {
    //#Event:  Click
    __main_ck2.Checked = true;
    if (__main_ck2.Checked)
    {
      __main_ck1.Checked = false;
    }
    if (!__main_ck2.Checked)
    {
      __main_ck1.Checked = true;
    }
    return "";
  } catch (Exception e) {
    ShowError(e, "__main_image6_click");
    return "";
  }
}

private string __main_button9_click()
{
try {
    //#Event:  Click
    __main_form8.show();
    return "";
  } catch (Exception e) {
    ShowError(e, "__main_button9_click");
    return "";
  }
}

private string __main_button27_click()
{
string var__main_i = "";
string var__main_n = "";
string var__main_ns = "";

double end_i,for_i;
try {
    //#Event: Click
    if (__main_listbox1.Items.Count > 0)
    {
      if (__main_listbox1.Items[0].ToString().IndexOf(".", 0) == -1)
      {
        var__main_n = "0";
        var__main_i = "0";
        end_i = __main_listbox1.Items.Count - 1;
        
        for(for_i=Double.Parse(var__main_i, cul);for_i<=end_i;for_i=for_i+1) {
          var__main_n = (((var__main_n == "") ? 0 : Double.Parse(var__main_n, cul)) + 1).ToString(cul);
          var__main_ns = __main_listbox1.Items[(int)((var__main_i == "") ? 0 : Double.Parse(var__main_i, cul))].ToString();
          // selectionEvent is false only while the item is removed and is set true again before
          // the numbered text is inserted at the same index.
          __main_listbox1.selectionEvent = false;
          __main_listbox1.Items.RemoveAt((int)((var__main_i == "") ? 0 : Double.Parse(var__main_i, cul)));
          __main_listbox1.selectionEvent = true;
          __main_listbox1.Items.Insert((int)((var__main_i == "") ? 0 : Double.Parse(var__main_i, cul)), var__main_n + "." + var__main_ns);
          var__main_i = (for_i + 1).ToString(cul);
        }
      }
    }
    return "";
  } catch (Exception e) {
    ShowError(e, "__main_button27_click");
    return "";
  }
}

private string __main_form3_show()
{
try {
    //#Event: Show
    __main_form3.Text = "Тренер";
    return "";
  } catch (Exception e) {
    ShowError(e, "__main_form3_show");
    return "";
  }
}

private string __main_form5_show()
{
try {
    //#Event: Show
    __main_form5.Text = "Тренер";
    __main_figa();
    __main_textbox2.Text = __main_textbox1.Text;
    // new Bitmap copies image1's picture, so image2 gets its own bitmap object rather than a
    // shared one.
    __main_image2.MyBitmap = Other.GetBitmapFromString(new System.Drawing.Bitmap(__main_image1.MyBitmap));
    return "";
  } catch (Exception e) {
    ShowError(e, "__main_form5_show");
    return "";
  }
}

private string __main_button2_click()
{
try {
    //#Event:  Click
    System.Windows.Forms.MessageBox.Show("Версия 1.7\r\nВся информация взята с интернета.\r\n\r\nАвтор: Evvaro Иван\r\nВсе права, кроме прав на информацию, пренадлежат автору© 2010-2011\r\n\r\nhttp://trainer.example/", "О программе", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
    return "";
  } catch (Exception e) {
    ShowError(e, "__main_button2_click");
    return "";
  }
}

private string __main_button25_click()
{
try {
    //#Event:  Click
    __main_form1.Text = "";
    __main_form8.show();
    return "";
  } catch (Exception e) {
    ShowError(e, "__main_button25_click");
    return "";
  }
}

private string __main_combobox6_selectionchanged(string var__main_index, string var__main_value)
{
string var__main_a = "";
string var__main_d = "";
string var__main_i = "";
string var__main_ss = "";

double end_i,for_i;
string item;
try {
    //#Event: SelectionChanged
    __main_combobox5.Items.Clear();
    
    // Reads all of Setting.ini as UTF-8 through a reader registered in htStreams under "_main_a".
    // It is closed and removed right after reading, so the next selection can register the same
    // key again.
    htStreams.Add("_main_a", new CStreamReader(System.IO.Path.Combine(b4pdir, "Setting.ini"), Encoding.UTF8));
    var__main_ss = ((StreamReader)htStreams["_main_a"]).ReadToEnd();if (htStreams.Contains("_main_a")) { ((IStream)htStreams["_main_a"]).Close(); htStreams.Remove("_main_a"); GC.Collect(); }
    
    // Skips the "@value:" marker, whose length is value.Length + 2, and takes the text up to
    // "*value:". For example, in "@X:a,b*X:" the start is 0 + 3 = 3 and the end is 6, so "a,b" is
    // split into the items a and b.
    var__main_a = (var__main_value.Length + 2).ToString(cul);
    var__main_d = (var__main_ss.IndexOf("@" + var__main_value + ":",0) + ((var__main_a == "") ? 0 : Double.Parse(var__main_a, cul))).ToString(cul);
    var__main_upr = Other.SubString(var__main_ss, (int)((var__main_d == "") ? 0 : Double.Parse(var__main_d, cul)), (int)(var__main_ss.IndexOf("*" + var__main_value + ":",0) - ((var__main_d == "") ? 0 : Double.Parse(var__main_d, cul)))).Split(",".ToCharArray());
    var__main_i = "0";
    end_i = ((System.Array) var__main_upr).GetLength(0) - 1;
    
    for(for_i=Double.Parse(var__main_i, cul);for_i<=end_i;for_i=for_i+1) {
      item = ((string[])var__main_upr)[(int)((var__main_i == "") ? 0 : Double.Parse(var__main_i, cul))];
      __main_combobox5.Items.Add(item == null ? "" : item);
      var__main_i = (for_i + 1).ToString(cul);
    }
    // The first item parsed from the file is selected once combobox5 has been filled.
    __main_combobox5.SelectedIndex = 0;
    return "";
  } catch (Exception e) {
    ShowError(e, "__main_combobox6_selectionchanged");
    return "";
  }
}
}
}
