/*
 * Lets the user choose the number group and decimal separators and the currency symbol. The
 * constructor takes the current choices and the local ones, stores them in public fields, and
 * checks the matching radio buttons. InitializeComponent has already wired the CheckedChanged
 * handlers, so checking a button there runs its handler, which rewrites the fields to that
 * button's values. Later clicks change only these public fields, and Return just closes the form,
 * so the choice lives in these fields when the form closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace RPNScientificControl
{
//------------------------------------------------------  class Settings     
public partial class Settings : System.Windows.Forms.Form
{
//-------------------------------------------------------------------------
public string LocalNumberSeparator;    // Local Number Separator
/// <summary>
/// The three Local fields are set once by the constructor. They are the values the Local radio
/// buttons copy into the working fields below.
/// </summary>
public string LocalGroupSeparator;    // Local Group Separator
public string LCur;   // Local Currency Symbol   

/// <summary>
/// These are the working values that the handlers overwrite. They start empty, but the constructor
/// replaces them with the caller's current values before any radio button is set.
/// </summary>
public string NumberSeparator = ""; 
public string GroupSeparator = ""; 
public string Cur = "";

//------------------------------------------------------------ constructor 
public Settings(string ns, string gs, string cur, 
                string lns, string lgs, string lcur)
{
  // InitializeComponent must run first: it creates the controls and wires the CheckedChanged
  // handlers that the radio button setup below relies on.
  InitializeComponent();
  // Replaces the designer's placeholder text in the About box.
  LoadAboutText();
  buttonReturn.Select();  // Takes focus away from checkbox.            

  NumberSeparator = ns;  
  GroupSeparator = gs;  
  Cur = cur;

  LocalNumberSeparator = lns;
  LocalGroupSeparator = lgs;
  LCur = lcur;

  //                              Initialize radio buttons
  if( LocalNumberSeparator == NumberSeparator & GroupSeparator == LocalGroupSeparator ) 
  { //                            Local option checked
    // Local wins whenever both separators match the local ones, even if they also match a fixed
    // option; e.g. local "," and "." with the same current values selects Local, not Period and
    // Comma. The designer has already checked Local, so this assignment raises no event and the
    // fields keep their values.
    radioButtonLocal.Checked = true;  
  }
  else if( GroupSeparator == "." )
  { //                                Period and Comma
    // Checking another button unchecks Local and runs GroupSeperator_CheckChanged, which sets the
    // fields to "." and ",".
    radioButtonPeriodandComma.Checked = true;  
  }
  else if( GroupSeparator == "," )
  { //                                Comma and Period
    radioButtonCommaandPeriod.Checked = true;  
  }
  else
  { //                                Space and Comma
    // Any other group separator lands here, and the handler then replaces it with the thin space
    // and sets the decimal separator to ",", so an unrecognised pair is not kept.
    radioButtonSpaceandComma.Checked = true;  
  }

  // The currency buttons sit in panel2, a separate radio group, so checking one here does not
  // uncheck the separator button chosen above. Any symbol other than the local one, "$", "£" or
  // "€" checks Yen, and its handler then sets Cur to "¥".
  if( LCur == Cur )
  { //                              Local currenct symbol
    radioButtonCur_Local.Checked = true;
  }  
  else if( Cur == "$" ) radioButtonCur_Dollar.Checked = true;
  else if( Cur == "£" ) radioButtonCur_Pound.Checked = true;
  else if( Cur == "€" ) radioButtonCur_Euro.Checked = true;
  else                  radioButtonCur_Yen.Checked = true;   

} //---------------------------------------- end constructor Settings

//------------------------------------------- GroupSeperator_CheckChanged
private void GroupSeperator_CheckChanged(object sender, EventArgs e)
{ //                                  Sets local NumberSeparator and  
  //                                    GroupSeparator, but not globals

  RadioButton button = (RadioButton)sender;
  // When the checked button changes, the button being cleared also raises CheckedChanged;
  // returning here stops its values from overwriting the new choice.
  if(button.Checked == false) return; //           Trap unwanted default;

  // The option is found by matching the button's Text, so renaming a label without changing these
  // strings leaves the fields unchanged. "Comma and Period (24,345.65)" does not contain "Period
  // and Comma", so the two tests never both match.
  string str = button.Text;  
  if(str.Contains("Local")) 
  { 
    GroupSeparator = LocalGroupSeparator;
    NumberSeparator = LocalNumberSeparator;
  }
  else if(str.Contains("Period and Comma"))                 
  { 
    GroupSeparator = ".";
    NumberSeparator = ",";
  }
  else if(str.Contains("Space and Comma"))                 
  { 
    // U+2009 is the Unicode thin space, used instead of an ordinary space as the group separator.
    GroupSeparator = "\u2009";
    NumberSeparator = ",";
  }
  else if(str.Contains("Comma and Period"))                 
  { 
    GroupSeparator = ",";
    NumberSeparator = ".";
  }                          
} //--------------------------------- end GroupSeperator_CheckChanged 
    
//------------------------------------------------ ButtonReturn_Click
private void ButtonReturn_Click(object sender, EventArgs e)
{
    // Closing writes nothing back; the chosen values are left in the public fields.
    Close();    
}

//--------------------------------------RadioButtonCur_CheckChanged
private void RadioButtonCur_CheckChanged(object sender, EventArgs e)
{
    RadioButton button = (RadioButton)sender;
    // This is the same guard as in the separator handler: the button being unchecked is ignored.
    if(button.Checked == false) return; //           Trap unwanted default;

    string str = button.Text;  
    // Local copies LCur; the other buttons are matched on the symbol shown in their text. If no
    // branch matches, Cur keeps its previous value.
    if(str.Contains("Local")) Cur = LCur;
    else if(str.Contains("$"))   Cur = "$";
    else if(str.Contains("€"))   Cur = "€";
    else if(str.Contains("£"))   Cur = "£";
    else if(str.Contains("¥"))   Cur = "¥";
}  // end RadioButtonCur_CheckChanged

//------------------------------------------------------  LoadAboutText
private void LoadAboutText()
{   
  // The help text is built as one string, with paragraphs separated by two NewLine sequences and
  // the key-mapping lines by one each.
  string str = "";

  str += "This C# control is a scientific " +
    "Reverse Polish Notation (RPN) calculator based on the venerable " +
    "Hewlett Packard 10C scientific calculator. " +
    "It performs most of the 10C’s math functions, " + 
    "but does not include the ability to be programmed. " +
    "RPN Scientific has a 25 level stack and supports ten store " +
    "and recall memory locations."          
  + System.Environment.NewLine 
  + System.Environment.NewLine
  + "Users are assumed to be familiar with the basics of RPN calculators."
  + " The results field is displayed in the upper left." 
  + " The numbers being entered are on the lower left of the display window."
  + " They are divided into two parts, the mantissa is shown on the left " +
    "and the optional exponent is shown further to the right." 
  + " The bottom four stack entries are shown on the far right." 
  + " Selecting enter pushes the entry to the bottom of the stack and " + 
  "displays it in the result field." 
  + " The result can be copied to the clipboard " + 
    "using the Copy button on the lower left."

  + System.Environment.NewLine  
  + System.Environment.NewLine 
  + "Trigonometric functions can use either radian or degree arguments." +
  " The selected format is indicated on the upper right, along with the " +
  "display format and the accuracy. The angle format can be toggled by " +
  "clicking the DEG button to go from radians to degrees. If the format " +
  "is already degrees, the button label is RAD and clicking it will " +
  "change the format to radians."
   + System.Environment.NewLine  //---------------
  + System.Environment.NewLine 
  + "RPN Scientific supports fixed, scientific, engineering, general, " +
    "and currency number formats. " +
  "To switch among number formats, select the corresponding button and "+
  "then select a number button to indicate the accuracy. " +
  "The number button selects the number of decimal places for fixed, " +
  "scientific, and currency formats. It selects the number of significant "  +
  "digits for the engineering and general formats. " +
  "Six is a good number for the general format, while two suffices " + 
  "for the number of decimal places in most cases. " +
  "The number of decimal places is limited to no more than nine."

   + System.Environment.NewLine  //---------------
  + System.Environment.NewLine 

  + "Storing and recalling numbers from memory is similar to setting " + 
  "the number of decimal places. First click on STO or RCL and then " + 
  "select the memory register by clicking on one of the numbers, "  + 
  "from 0 to 9. The stored values persist even when the application is " +
  "closed — as do the register values and other settings. Stored values " +
  "and register values can be cleared using the Clear All button."

   + System.Environment.NewLine  //---------------
  + System.Environment.NewLine

  + "Several common errors are trapped, such as trying to divide by zero " +
  "or take the logarithm of a negative number. However, some operations "+ 
  "can give a result of Infinity or NaN, which stands for not-a-number. " +
  " They will not cause the program to crash (hopefully) and can be " + 
  "cleared by using the register down button (R↓) or they can just " + 
  "be ignored."

   + System.Environment.NewLine  //---------------
  + System.Environment.NewLine
  + "The control shows the results of numerical operations in a " + 
  "separate “tape” window. This is useful for making sure " +
  "the entries were correct. The tape can be copied or cleared using " +
  "buttons just below the tape. The tape font size can be adjusted " +
  "using the buttons just above the tape."
  
   + System.Environment.NewLine  //---------------
  + System.Environment.NewLine
  + "RPN Scientific supports keyboard inputs, in addition to touch " +
    "and mouse inputs. Buttons map to the following keys:"
  + System.Environment.NewLine  
  + System.Environment.NewLine
  
  +"numbers, decimal point, +, -, %, and ENTER" 
  + System.Environment.NewLine   
  + "→ same symbol as on keyboard"
  + System.Environment.NewLine
  + "x → *"
  + System.Environment.NewLine
  + "÷ → /"
  + System.Environment.NewLine  
  + "π → p"
  + System.Environment.NewLine
  + "R↓ → rd"
  + System.Environment.NewLine
  + "<< → < or Backspace"
  + System.Environment.NewLine
  + "CLX → cl or delete"

  + System.Environment.NewLine  
  + "Most other function uses lower case letters corresponding to " +
  "the first two letters of the function. For example:"
  + System.Environment.NewLine

  + "FIX  →  fi"  
  + System.Environment.NewLine
  + "y ͯ  → yx" 
  + System.Environment.NewLine
  + "SIN  →  si"  
  + System.Environment.NewLine
  + "square root  →  sq or sr."
  + System.Environment.NewLine

  + "Inverse trigonometric functions arc sin, arc cos, and arc tan "
  + "→ as, ac, and at."
  + System.Environment.NewLine
  
  + "Also, 10 ͯ  →  tx"  
  + System.Environment.NewLine

  + "Copy → Control + c"
  + System.Environment.NewLine
  + "Paste → Control + p"
  + System.Environment.NewLine

  + "Page Up → store"  
  + System.Environment.NewLine
  + "Page Down → recall"  
  + System.Environment.NewLine

  + "Home → change sign"  
  + System.Environment.NewLine
  + "End → invert."

  + System.Environment.NewLine  
  + "If the keyboard does not respond, click the " +
    "ENTER button to set the focus."
  
   + System.Environment.NewLine  //---------------
  + System.Environment.NewLine  
  + "Send comments to feedback@calculator.example";
  
  // The finished string is assigned in a single step, which replaces the designer's text.
  textBoxAbout.Text = str;

} // end LoadAboutText

} // end class Settings     
} // end namespace
