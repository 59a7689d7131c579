/*
 * Event handlers and helpers for a multi-form WinForms program whose numbers are held as strings
 * and parsed with the culture `cul`, with an empty string read as 0. Each handler wraps its body
 * in try/catch, sends failures to ShowError and returns "". The handlers share state through
 * fields: var__main_mj picks the category folder for __main_load, var__main_tema names the save
 * file, var__main_per and var__main_otl pick a picture, and var__main_zoom picks which form
 * button10 returns to. Files are opened through htStreams under the single key "_main_a", which is
 * removed again after each read or write. __main_app_start must run before the others, because it
 * creates the hooks and the helper object and fills both category comboboxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telnorel.EnhancedControls;
using Telnorel;
namespace Telnorel {
   public partial class b4p  {
      
      /// <summary>
      /// Advances combobox3 by one and wraps past the last item: with 4 items and index 3 selected,
      /// p becomes 4, which is greater than 3, so index 0 is chosen; with nothing selected (-1), p
      /// becomes 0.
      /// </summary>
      private string __main_button43_click()
      { 
         string var__main_p = "";
         
         try{
            var__main_p=__main_combobox3.SelectedIndex.ToString(cul);
            var__main_p=(((var__main_p=="")?0.0:Double.Parse(var__main_p,cul))+1.0).ToString(cul);
            // The bound is Count-1, so any computed index past the last item falls back to "0"
            // rather than going out of range.
            if(((var__main_p=="")?0.0:Double.Parse(var__main_p,cul))>(__main_combobox3.Items.Count-1.0)){
               var__main_p="0";
            }
            __main_combobox3.SelectedIndex=((var__main_p=="")?0:Int32.Parse(var__main_p,cul));
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_button43_click");
            return "";
         }
      }

      /// <summary>
      /// Forces ck1 on and ck2 off; together with ck2_click this keeps exactly one of the pair
      /// checked.
      /// </summary>
      private string __main_image5_click()
      { 
         
         try{
            __main_ck1.Checked=true;
            if(__main_ck1.Checked){
               __main_ck2.Checked=false;
            }
            if(!__main_ck1.Checked){
               __main_ck2.Checked=true;
            }
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_image5_click");
            return "";
         }
      }
      /// <summary>
      /// Runs the same action as button9.
      /// </summary>
      private string __main_menu34_click()
      { 
         
         try{
            __main_button9_click();
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_menu34_click");
            return "";
         }
      }
      /// <summary>
      /// Theme "3" makes __main_save write save3.txt (menu18 writes "1", menu37 writes "2").
      /// </summary>
      private string __main_menu40_click()
      { 
         
         try{
            var__main_tema="3";
            __main_save();
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_menu40_click");
            return "";
         }
      }
      /// <summary>
      /// Uses the retry pattern: once goto is 1, a LoadXML failure sets err to 1 and the method
      /// calls itself; that call sees err == 1, clears it and returns "" without calling ShowError,
      /// so a bad XML file leaves the table as it was and shows no message.
      /// </summary>
      private string __main_button16_click()
      { 
         int goto__main_button16_click = 0;
         
         try{
            // Because of the second test, only err == 1 takes this branch; any other value reruns
            // the body.
            if(0<err__main_button16_click && err__main_button16_click==1){
               err__main_button16_click=0;
            }
            else {
               goto__main_button16_click=1;
               __main_opendialog.Filter="XML Files|*.xml";
               if(__main_opendialog.ShowDialog()!=DialogResult.Cancel){
                  __main_tbl.LoadXML(__main_opendialog.FileName);
               }
            }
            return "";
                   } catch (Exception exc){
            if(goto__main_button16_click>0){
               lastError=exc;
               err__main_button16_click=goto__main_button16_click;
               localVars=new string[0];
               return __main_button16_click();
            }
            ShowError(exc, "__main_button16_click");
            return "";
         }
      }
      private string __main_form9_show()
      { 
         
         try{
            __main_form9.Text="Тренер";
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_form9_show");
            return "";
         }
      }
      /// <summary>
      /// Selects the first category, sets mj to "1" so that __main_load reads from the folder whose
      /// name is written into kis and label1, then calls __main_read; mj has to be set before the
      /// read.
      /// </summary>
      private string __main_ibutton1_click()
      { 
         
         try{
            __main_combobox1.SelectedIndex=0;
            var__main_mj="1";
            var__main_kis="Плечи";
            __main_read();
            __main_label1.Text="Плечи";
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_ibutton1_click");
            return "";
         }
      }
      private string __main_menu20_click()
      { 
         
         try{
            __main_form8.show();
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_menu20_click");
            return "";
         }
      }
      /// <summary>
      /// Index 0 exists only after __main_app_start has added items to combobox6; on an empty
      /// combobox the assignment throws and the error goes to ShowError.
      /// </summary>
      private string __main_form8_show()
      { 
         
         try{
            __main_form8.Text="Тренер";
            __main_combobox6.SelectedIndex=0;
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_form8_show");
            return "";
         }
      }
      /// <summary>
      /// Writes textbox3 into the grid cell at the current cursor; the column is named by the
      /// MappingName of the current column in the first table style, so the column order is taken
      /// from TableStyles[0].
      /// </summary>
      private string __main_button41_click()
      { 
         
         try{
            __main_tbl.SetCell(__main_tbl.TableStyles[0].GridColumnStyles[__main_tbl.CurrentCell.ColumnNumber].MappingName, __main_tbl.CurrentCell.RowNumber, __main_textbox3.Text);
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_button41_click");
            return "";
         }
      }
      /// <summary>
      /// Uses the same silent retry as button16: a missing or unreadable data.xml is dropped
      /// without a message.
      /// </summary>
      private string __main_button18_click()
      { 
         int goto__main_button18_click = 0;
         
         try{
            if(0<err__main_button18_click && err__main_button18_click==1){
               err__main_button18_click=0;
            }
            else {
               goto__main_button18_click=1;
               // data.xml is kept beside b4p.exe, whatever folder the program was started in.
               __main_tbl.LoadXML(System.IO.Path.Combine(b4pdir, "data.xml"));
            }
            return "";
                   } catch (Exception exc){
            if(goto__main_button18_click>0){
               lastError=exc;
               err__main_button18_click=goto__main_button18_click;
               localVars=new string[0];
               return __main_button18_click();
            }
            ShowError(exc, "__main_button18_click");
            return "";
         }
      }
      /// <summary>
      /// image9, checkbox2_click and checkbox4_click act as one three-way choice: each checks its
      /// own box among checkbox2, 3 and 4 and clears the other two.
      /// </summary>
      private string __main_image9_click()
      { 
         
         try{
            __main_checkbox3.Checked=true;
            __main_checkbox2.Checked=false;
            __main_checkbox4.Checked=false;
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_image9_click");
            return "";
         }
      }
      /// <summary>
      /// Setting zoom to "0" makes button10 return to form4 when form6 is closed; image4 is then
      /// given a new Bitmap built from image1's picture.
      /// </summary>
      private string __main_image1_click()
      { 
         
         try{
            __main_form6.show();
            var__main_zoom="0";
            __main_image4.MyBitmap=Other.GetBitmapFromString(new Bitmap(__main_image1.MyBitmap));
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_image1_click");
            return "";
         }
      }
      /// <summary>
      /// Clearing the rows and then calling AcceptChanges empties the table with no pending changes
      /// left, so a later save or load starts from nothing.
      /// </summary>
      private string __main_button13_click()
      { 
         
         try{
            __main_form6.close();
            __main_form1.Text=__main_form6.Text;
            __main_form1.show();
            __main_tbl.dataTable.Clear();
            __main_tbl.dataTable.AcceptChanges();
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_button13_click");
            return "";
         }
      }
      /// <summary>
      /// The index argument is replaced by combobox1's own SelectedIndex, and indexes 0–4 call
      /// ibutton1–ibutton5 in the order the items were added in __main_app_start; any other value,
      /// such as -1 with nothing selected, matches no case and leaves through the break at 255.
      /// </summary>
      private string __main_combobox1_selectionchanged(string var__main_index, string var__main_value)
      { 
         bool var__main_V = false;
         
         try{
            var__main_V=false;
            var__main_index=__main_combobox1.SelectedIndex.ToString(cul);
            while(true){
               if(var__main_index=="0"){
                  __main_ibutton1_click();
                  var__main_V=true;
                  break;
               }
               if(var__main_index=="1"){
                  __main_ibutton2_click();
                  var__main_V=true;
                  break;
               }
               if(var__main_index=="2"){
                  __main_ibutton3_click();
                  var__main_V=true;
                  break;
               }
               if(var__main_index=="3"){
                  __main_ibutton4_click();
                  var__main_V=true;
                  break;
               }
               if(var__main_index=="4"){
                  __main_ibutton5_click();
                  var__main_V=true;
                  break;
               }
               
               if(var__main_V || var__main_index!=""){
                  break;
               }
               var__main_index="0";
            }
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_combobox1_selectionchanged");
            return "";
         }
      }
      private string __main_button5_click()
      { 
         
         try{
            __main_form5.show();
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_button5_click");
            return "";
         }
      }
      /// <summary>
      /// Sets ck1 to the opposite of ck2 after the click: ticking ck2 clears ck1, and clearing ck2
      /// ticks ck1.
      /// </summary>
      private string __main_ck2_click()
      { 
         
         try{
            if(__main_ck2.Checked){
               __main_ck1.Checked=false;
            }
            if(!__main_ck2.Checked){
               __main_ck1.Checked=true;
            }
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_ck2_click");
            return "";
         }
      }
      private string __main_button1_click()
      { 
         
         try{
            __main_form1.Text="";
            __main_form2.show();
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_button1_click");
            return "";
         }
      }
      private string __main_checkbox2_click()
      { 
         
         try{
            __main_checkbox2.Checked=true;
            __main_checkbox3.Checked=false;
            __main_checkbox4.Checked=false;
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_checkbox2_click");
            return "";
         }
      }
      private string __main_form10_show()
      { 
         
         try{
            __main_form10.Text="Тренер";
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_form10_show");
            return "";
         }
      }
      /// <summary>
      /// The colname and row arguments only fill the two labels; the text box is loaded from the
      /// grid's CurrentCell, cleared first, so an empty cell leaves it blank and button41 can write
      /// the edited text back.
      /// </summary>
      private string __main_tbl_selectionchanged(string var__main_colname, string var__main_row)
      { 
         
         try{
            __main_textbox3.Focus();
            __main_label7.Text=var__main_colname;
            __main_label8.Text=var__main_row;
            __main_textbox3.Text="";
            __main_textbox3.Focus();
            if((string)__main_tbl.GetCell(__main_tbl.TableStyles[0].GridColumnStyles[__main_tbl.CurrentCell.ColumnNumber].MappingName, __main_tbl.CurrentCell.RowNumber, true)!=""){
               __main_textbox3.Text=(string)__main_tbl.GetCell(__main_tbl.TableStyles[0].GridColumnStyles[__main_tbl.CurrentCell.ColumnNumber].MappingName, __main_tbl.CurrentCell.RowNumber, true);
            }
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_tbl_selectionchanged");
            return "";
         }
      }
      /// <summary>
      /// Goes back to form5 when LCompareEqual matches zoom to "1", and to form4 otherwise, which
      /// includes the "0" set by image1_click.
      /// </summary>
      private string __main_button10_click()
      { 
         
         try{
            __main_form6.close();
            if(LCompareEqual(var__main_zoom, "1")){
               __main_form5.show();
            }
            else {
               __main_form4.show();
            }
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_button10_click");
            return "";
         }
      }
      /// <summary>
      /// Strips everything up to and including the first '.' from every list item, but only when
      /// the first item has a '.'; for example "3.Squats" gives IndexOf 1, so p is 2 and
      /// Remove(0,2) leaves "Squats", while an item with no '.' gives p 0 and stays the same.
      /// </summary>
      private string __main_button28_click()
      { 
         string var__main_p = "";
         string var__main_b = "";
         string var__main_i = "";
         string var__main_temp = "";
         
         try{
            if(__main_listbox1.Items.Count>0.0){
               if(__main_listbox1.Items[0].ToString().IndexOf(".", 0)!=-1){
                  var__main_b="0";
                  double _for_end = (__main_listbox1.Items.Count-1.0);
                  for(double _for_index=Double.Parse(var__main_b,cul); _for_index<=_for_end; ){
                     var__main_i=(((var__main_i=="")?0.0:Double.Parse(var__main_i,cul))+1.0).ToString(cul);
                     var__main_temp=__main_listbox1.Items[(Int32)((var__main_b=="")?0.0:Double.Parse(var__main_b,cul))].ToString();
                     var__main_p=(((var__main_temp).IndexOf(".", 0))+1.0).ToString(cul);
                     // selectionEvent is turned off only around RemoveAt and is on again before
                     // Insert puts the trimmed text back at the same position b.
                     __main_listbox1.selectionEvent=false;
                     __main_listbox1.Items.RemoveAt((Int32)((var__main_b=="")?0.0:Double.Parse(var__main_b,cul)));
                     __main_listbox1.selectionEvent=true;
                     __main_listbox1.Items.Insert((Int32)((var__main_b=="")?0.0:Double.Parse(var__main_b,cul)), var__main_temp.Remove(0, (Int32)((var__main_p=="")?0.0:Double.Parse(var__main_p,cul))));
                     var__main_b=(++_for_index).ToString(cul);
                  }
               }
            }
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_button28_click");
            return "";
         }
      }
      private string __main_menu18_click()
      { 
         
         try{
            var__main_tema="1";
            __main_save();
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_menu18_click");
            return "";
         }
      }
      /// <summary>
      /// menu32, menu31, menu38, button33 and button7 each close one form and show another, which
      /// moves the user between screens.
      /// </summary>
      private string __main_menu32_click()
      { 
         
         try{
            __main_form1.show();
            __main_form3.close();
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_menu32_click");
            return "";
         }
      }
      private string __main_menu31_click()
      { 
         
         try{
            __main_form1.show();
            __main_form8.close();
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_menu31_click");
            return "";
         }
      }
      /// <summary>
      /// Runs button26 and then ticks menu16 and checkbox1 together; button22's ck2 branch clears
      /// both again.
      /// </summary>
      private string __main_checkbox1_click()
      { 
         
         try{
            __main_button26_click();
            __main_menu16.Checked=true;
            __main_checkbox1.Checked=true;
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_checkbox1_click");
            return "";
         }
      }
      private string __main_menu38_click()
      { 
         
         try{
            __main_form5.close();
            __main_form1.show();
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_menu38_click");
            return "";
         }
      }
      /// <summary>
      /// Takes the lParam held by __main_dzem (the first hook made in __main_app_start), puts it
      /// through __main_bit's OR and XOR with 65535 and divides by 32 (2*16); the division is done
      /// in double, so a value of 100 would be stored as "3.125" in yy.
      /// </summary>
      private string __main_dzdown_magicevent()
      { 
         string var__main_high = "";
         string var__main_low = "";
         
         try{
            var__main_low=__main_bit.OR((uint)((Double)__main_dzem.lParam), 65535u).ToString(cul);
            var__main_high=(__main_bit.XOR((uint)((var__main_low=="")?0.0:Double.Parse(var__main_low,cul)),65535u)/(2.0*16.0)).ToString(cul);
            var__main_yy=var__main_high;
            // down stays "1" until the next dzup event sets it back to "0".
            var__main_down="1";
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_dzdown_magicevent");
            return "";
         }
      }
      /// <summary>
      /// Sets up the startup state in an order the rest of the handlers rely on: form1, the three
      /// hooks on main's textbox2, the __main_bit helper, the category lists, and then four
      /// pictures from il1.
      /// </summary>
      private string __main_app_start()
      { 
         
         try{
            Cursor.Current=Cursors.WaitCursor;
            __main_form1.show();
            // Removes any earlier object registered under this name from htShemotAzamim, so a
            // second run of app_start does not leave the old hook in the reverse name table; each
            // hook is stored in htControls and htShemotAzamim and routed to MetapelEruim.
            if(htControls["__main_dzem"]!=null){
               CEnhancedObject.htShemotAzamim.Remove(htControls["__main_dzem"]);
            }
            __main_dzem=new dzEventsMagic.dzEventsMagic((Control)CEnhancedObject.GetControlStringOrRef("main","textbox2"), false);
            htControls["__main_dzem"]=__main_dzem;
            CEnhancedObject.htShemotAzamim[__main_dzem]="__main_dzem";
            __main_dzem.MagicEvent+=new EventHandler(CEnhancedObject.MetapelEruim);
            if(htControls["__main_dzup"]!=null){
               CEnhancedObject.htShemotAzamim.Remove(htControls["__main_dzup"]);
            }
            __main_dzup=new dzEventsMagic.dzEventsMagic((Control)CEnhancedObject.GetControlStringOrRef("main","textbox2"), false);
            htControls["__main_dzup"]=__main_dzup;
            CEnhancedObject.htShemotAzamim[__main_dzup]="__main_dzup";
            __main_dzup.MagicEvent+=new EventHandler(CEnhancedObject.MetapelEruim);
            if(htControls["__main_dzdown"]!=null){
               CEnhancedObject.htShemotAzamim.Remove(htControls["__main_dzdown"]);
            }
            __main_dzdown=new dzEventsMagic.dzEventsMagic((Control)CEnhancedObject.GetControlStringOrRef("main","textbox2"), false);
            htControls["__main_dzdown"]=__main_dzdown;
            CEnhancedObject.htShemotAzamim[__main_dzdown]="__main_dzdown";
            __main_dzdown.MagicEvent+=new EventHandler(CEnhancedObject.MetapelEruim);
            if(htControls["__main_bit"]!=null){
               CEnhancedObject.htShemotAzamim.Remove(htControls["__main_bit"]);
            }
            __main_bit=new Bitwise.Bitwise();
            htControls["__main_bit"]=__main_bit;
            CEnhancedObject.htShemotAzamim[__main_bit]="__main_bit";
            // Each of the three hooks is given its own message code, so dzem, dzup and dzdown
            // raise their MagicEvent for different messages on the same textbox.
            __main_dzem.Hook(0x200u);
            __main_dzup.Hook(0x202u);
            __main_dzdown.Hook(0x201u);
            // Both comboboxes list the same five names in the same order; positions 0–4 match
            // ibutton1–5 and mj values "1"–"5" in __main_load, so reordering them breaks that
            // mapping.
            __main_combobox1.Items.Add("Плечи");
            __main_combobox1.Items.Add("Грудь");
            __main_combobox1.Items.Add("Руки");
            __main_combobox1.Items.Add("Пресс");
            __main_combobox1.Items.Add("Ноги");
            __main_combobox6.Items.Add("Плечи");
            __main_combobox6.Items.Add("Грудь");
            __main_combobox6.Items.Add("Руки");
            __main_combobox6.Items.Add("Пресс");
            __main_combobox6.Items.Add("Ноги");
            // Uses il1 entries 0, 3, 2 and 1 for image7, image5, image6 and image3 in that order.
            __main_image7.MyBitmap=Other.GetBitmapFromString(__main_il1[0]);
            __main_image5.MyBitmap=Other.GetBitmapFromString(__main_il1[3]);
            __main_image6.MyBitmap=Other.GetBitmapFromString(__main_il1[2]);
            __main_image3.MyBitmap=Other.GetBitmapFromString(__main_il1[1]);
            Cursor.Current=Cursors.Default;
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_app_start");
            return "";
         }
      }
      private string __main_menu37_click()
      { 
         
         try{
            var__main_tema="2";
            __main_save();
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_menu37_click");
            return "";
         }
      }
      private string __main_button12_click()
      { 
         
         try{
            __main_form7.show();
            __main_form1.Text="";
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_button12_click");
            return "";
         }
      }
      /// <summary>
      /// Steps the picture number back by one and wraps below 1 to 10, so per moves through 1..10;
      /// for example "1" becomes 0, which is below 1, so it becomes "10", and an empty per gives -1
      /// and also "10".
      /// </summary>
      private string __main_button36_click()
      { 
         
         try{
            var__main_per=(((var__main_per=="")?0.0:Double.Parse(var__main_per,cul))-1.0).ToString(cul);
            if(((var__main_per=="")?0.0:Double.Parse(var__main_per,cul))<1.0){
               var__main_per="10";
            }
                                                                                                                                    // The file is b4pdir\<fixed folder>\<otl>\<per>.jpg,
                                                                                                                                    // so the folder named by otl must hold pictures
                                                                                                                                    // 1.jpg to 10.jpg.
                                                                                                                                    __main_image11.MyBitmap=Other.GetBitmapFromString(b4pdir+"\\Бодибилдеры\\"+var__main_otl+"\\"+var__main_per+".jpg");
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_button36_click");
            return "";
         }
      }
      private string __main_dzup_magicevent()
      { 
         
         try{
            var__main_down="0";
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_dzup_magicevent");
            return "";
         }
      }
      /// <summary>
      /// Deletes through DefaultView, so the current grid row number is taken as a position in the
      /// view and not in the raw table order; AcceptChanges then removes the row for good. Failures
      /// are dropped without a message by the retry pattern.
      /// </summary>
      private string __main_button20_click()
      { 
         int goto__main_button20_click = 0;
         
         try{
            if(0<err__main_button20_click && err__main_button20_click==1){
               err__main_button20_click=0;
            }
            else {
               goto__main_button20_click=1;
               __main_tbl.dataTable.DefaultView[__main_tbl.CurrentCell.RowNumber].Delete();
               __main_tbl.dataTable.AcceptChanges();
            }
            return "";
                   } catch (Exception exc){
            if(goto__main_button20_click>0){
               lastError=exc;
               err__main_button20_click=goto__main_button20_click;
               localVars=new string[0];
               return __main_button20_click();
            }
            ShowError(exc, "__main_button20_click");
            return "";
         }
      }
      /// <summary>
      /// Checks the choice between ck1 and ck2 before opening form3: ck1 enables every control and
      /// sets gl to "0"; ck2 sets gl to "1", disables most controls, leaves only ibutton4 enabled
      /// among the ibuttons and shows a fixed png; if neither is ticked, a message is shown and
      /// form3 stays closed.
      /// </summary>
      private string __main_button22_click()
      { 
         
         try{
            if(__main_ck1.Checked){
               __main_ibutton1.Enabled=true;
               __main_ibutton2.Enabled=true;
               __main_ibutton3.Enabled=true;
               __main_ibutton4.Enabled=true;
               __main_ibutton5.Enabled=true;
               __main_button10.Enabled=true;
               __main_button11.Enabled=true;
               __main_button8.Enabled=true;
               __main_combobox3.Enabled=true;
               __main_checkbox1.Enabled=true;
               __main_menu16.Enabled=true;
               __main_form3.show();
               __main_button42.Enabled=true;
               __main_button43.Enabled=true;
               var__main_gl="0";
               // var__main_v here is the class field; __main_load declares a local of the same
               // name.
               var__main_v="1";
            }
            else {
               if(__main_ck2.Checked){
                  var__main_gl="1";
                  var__main_v="1";
                  __main_button42.Enabled=false;
                  __main_button43.Enabled=false;
                  __main_checkbox1.Checked=false;
                                                                                                                                                 __main_image1.MyBitmap=Other.GetBitmapFromString(b4pdir+"\\Дом\\Пресс\\1.png");
                  __main_menu16.Checked=false;
                  __main_combobox3.Enabled=false;
                  __main_button8.Enabled=false;
                  __main_ibutton1.Enabled=false;
                  __main_ibutton2.Enabled=false;
                  __main_ibutton3.Enabled=false;
                  __main_ibutton4.Enabled=true;
                  __main_ibutton5.Enabled=false;
                  __main_form3.show();
               }
               else {
                  MessageBox.Show("Выберите место занятий!", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
               }
            }
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_button22_click");
            return "";
         }
      }
      /// <summary>
      /// Resets the picture counter to "1" and shows 1.jpg from the otl folder, which is where
      /// button36 starts its 1..10 cycle.
      /// </summary>
      private string __main_read2()
      { 
         
         try{
            var__main_per="1";
                                                      __main_image11.MyBitmap=Other.GetBitmapFromString(b4pdir+"\\Бодибилдеры\\"+var__main_otl+"\\1.jpg");
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_read2");
            return "";
         }
      }
      /// <summary>
      /// Joins every listbox1 item with a trailing "|" (items "A" and "B" give "A|B|") and
      /// overwrites save&lt;tema&gt;.txt in b4pdir as UTF-8 with a newline after it; an empty list
      /// writes an empty line.
      /// </summary>
      private string __main_save()
      { 
         string var__main_ch = "";
         string var__main_ch1 = "";
         string var__main_u = "";
         int goto__main_save = 0;
         
         try{
            // On the retry call, the three locals saved in localVars by the catch block are
            // restored first.
            if(0<err__main_save){
               var__main_u=localVars[2];
               var__main_ch1=localVars[1];
               var__main_ch=localVars[0];
            }
            if(0<err__main_save && err__main_save==1){
               err__main_save=0;
               ShowError(lastError, "__main_save");
            }
            else {
               var__main_ch=var__main_tema;
               var__main_doo="1";
               goto__main_save=1;
                                                                                                                                                                                                       var__main_u="0";
               double _for_end = (__main_listbox1.Items.Count-1.0);
               for(double _for_index=Double.Parse(var__main_u,cul); _for_index<=_for_end; ){
                  var__main_ch1+=__main_listbox1.Items[(Int32)((var__main_u=="")?0.0:Double.Parse(var__main_u,cul))].ToString()+"|";
                  var__main_u=(++_for_index).ToString(cul);
               }
               // The "_main_a" key must be free at this point, because the stream is added under
               // it and removed again only after the write succeeds.
               htStreams.Add("_main_a", new CStreamWriter(System.IO.Path.Combine(b4pdir, "save"+var__main_ch+".txt"), false, System.Text.Encoding.UTF8));
               ((System.IO.StreamWriter)htStreams["_main_a"]).WriteLine(var__main_ch1);
               if(htStreams.Contains("_main_a")){
                  ((IStream)htStreams["_main_a"]).Close();
                  htStreams.Remove("_main_a");
                  GC.Collect();
               }
            }
            return "";
                   } catch (Exception exc){
            // Once goto is 1, a failure is kept in lastError and the method calls itself with err
            // set to 1. That call restores the locals, sees err == 1, clears it, shows the error
            // and returns without rerunning the body.
            if(goto__main_save>0){
               lastError=exc;
               err__main_save=goto__main_save;
               localVars=new string[3] {var__main_ch, var__main_ch1, var__main_u};
               return __main_save();
            }
            ShowError(exc, "__main_save");
            return "";
         }
      }
      private string __main_button33_click()
      { 
         
         try{
            __main_form10.close();
            __main_form9.show();
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_button33_click");
            return "";
         }
      }
      private string __main_button7_click()
      { 
         
         try{
            __main_form2.show();
            __main_form3.close();
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_button7_click");
            return "";
         }
      }
      /// <summary>
      /// Loads the picture and text for the category in mj and the item in combobox3: with mj "3"
      /// and SelectedIndex 1, p is "2", so &lt;third name&gt;\2.jpg goes to image1 and &lt;third
      /// name&gt;\2.txt goes to textbox1.
      /// </summary>
      private string __main_load()
      { 
         string var__main_p = "";
         string var__main_pser = "";
         string var__main_v = "";
         
         try{
                                                // File numbers start at 1, one more than
                                                // SelectedIndex; with nothing selected (-1), p
                                                // becomes "0".
                                                var__main_p=(__main_combobox3.SelectedIndex+1.0).ToString(cul);
            // An mj outside "1"–"5" leaves pser empty, so the paths point at p.jpg and p.txt
            // directly in b4pdir.
            if(LCompareEqual(var__main_mj, "1")){
               var__main_pser="Плечи";
            }
            if(LCompareEqual(var__main_mj, "2")){
               var__main_pser="Грудь";
            }
            if(LCompareEqual(var__main_mj, "3")){
               var__main_pser="Руки";
            }
            if(LCompareEqual(var__main_mj, "4")){
               var__main_pser="Пресс";
            }
            if(LCompareEqual(var__main_mj, "5")){
               var__main_pser="Ноги";
            }
            var__main_u="0";
            __main_image1.MyBitmap=Other.GetBitmapFromString(b4pdir+"\\"+var__main_pser+"\\"+var__main_p+".jpg");
            htStreams.Add("_main_a", new CStreamReader(System.IO.Path.Combine(b4pdir, var__main_pser+"\\"+var__main_p+".txt"), System.Text.Encoding.UTF8));
            var__main_v=((System.IO.StreamReader)htStreams["_main_a"]).ReadToEnd();
            if(htStreams.Contains("_main_a")){
               ((IStream)htStreams["_main_a"]).Close();
               htStreams.Remove("_main_a");
               GC.Collect();
            }
            __main_textbox1.Text=var__main_v;
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_load");
            return "";
         }
      }
      private string __main_checkbox4_click()
      { 
         
         try{
            __main_checkbox4.Checked=true;
            __main_checkbox3.Checked=false;
            __main_checkbox2.Checked=false;
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_checkbox4_click");
            return "";
         }
      }
      /// <summary>
      /// Runs button11 first, then shows a copy of image2's picture in image4 on form6, with the
      /// wait cursor shown in the meantime.
      /// </summary>
      private string __main_image4_click()
      { 
         
         try{
            Cursor.Current=Cursors.WaitCursor;
            __main_button11_click();
            __main_image4.MyBitmap=Other.GetBitmapFromString(new Bitmap(__main_image2.MyBitmap));
            __main_form6.show();
            Cursor.Current=Cursors.Default;
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_image4_click");
            return "";
         }
      }
      /// <summary>
      /// Closes mainForm when there is one, and otherwise ends through CloseProgram.
      /// </summary>
      private string __main_button3_click()
      { 
         
         try{
            if(mainForm!=null){
               mainForm.Close();
            }
            else {
               CloseProgram();
            }
            return "";
                   } catch (Exception exc){
            ShowError(exc, "__main_button3_click");
            return "";
         }
      }
      /// <summary>
      /// Reloads listbox1 from a file in the format __main_save writes, items separated by "|";
      /// failures go through the silent retry, which restores the locals and returns without a
      /// message.
      /// </summary>
      private string __main_menu24_click()
      { 
         string var__main_p = "";
         string var__main_item = "";
         string var__main_ch = "";
         int goto__main_menu24_click = 0;
         
         try{
            if(0<err__main_menu24_click){
               var__main_ch=localVars[2];
               var__main_item=localVars[1];
               var__main_p=localVars[0];
            }
            if(0<err__main_menu24_click && err__main_menu24_click==1){
               err__main_menu24_click=0;
            }
            else {
               goto__main_menu24_click=1;
               __main_opendialog.Filter="SAV Files|*.sav";
               if(__main_opendialog.ShowDialog()!=DialogResult.Cancel){
                  __main_listbox1.Items.Clear();
                  // The dialog returns a full path, and Path.Combine returns an absolute second
                  // argument unchanged, so b4pdir does not affect which file is opened.
                  htStreams.Add("_main_a", new CStreamReader(System.IO.Path.Combine(b4pdir, __main_opendialog.FileName), System.Text.Encoding.UTF8));
                  var__main_ch=((System.IO.StreamReader)htStreams["_main_a"]).ReadToEnd();
                  if(htStreams.Contains("_main_a")){
                     ((IStream)htStreams["_main_a"]).Close();
                     htStreams.Remove("_main_a");
                     GC.Collect();
                  }
                  var__main_pro=var__main_ch.Split("|".ToCharArray());
                                                      var__main_p="0";
                  // The loop stops at length-2 so the piece after the final "|" is skipped:
                  // "A|B|\r\n" splits into "A", "B" and "\r\n", and only A and B are added.
                  double _for_end = (((Int32)(((Array)(var__main_pro)).GetLength(0))-2.0));
                  for(double _for_index=Double.Parse(var__main_p,cul); _for_index<=_for_end; ){
                     var__main_item=((string[])var__main_pro)[(Int32)((var__main_p=="")?0.0:Double.Parse(var__main_p,cul))];
                     __main_listbox1.Items.Add((var__main_item==null)?"":var__main_item);
                     var__main_p=(++_for_index).ToString(cul);
                  }
               }
               // The count is updated even when the dialog is cancelled, showing the items that
               // were already in the list.
               __main_label2.Text=__main_listbox1.Items.Count.ToString(cul);
            }
            return "";
                   } catch (Exception exc){
            if(goto__main_menu24_click>0){
               lastError=exc;
               err__main_menu24_click=goto__main_menu24_click;
               localVars=new string[3];
               localVars[0]=var__main_p;
               localVars[1]=var__main_item;
               localVars[2]=var__main_ch;
               return __main_menu24_click();
            }
            ShowError(exc, "__main_menu24_click");
            return "";
         }
      }
   }
}
