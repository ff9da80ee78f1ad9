/*
 * Turns key presses into calculator actions on an RPNView, either right away for single keys or
 * through two-key letter codes. MyOnKeyDown is called once per key press, and Keystring carries
 * the first letter of a code from one call to the next. When Keystring is empty, the key is
 * checked against the direct commands and the letters that can start a code. Otherwise the key
 * completes the code, and Keystring is then cleared. Most actions go through RV.Process with a
 * mode number and a button name; a few call RV.PRM and then RV.UpdateResults.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace RPNScientificControl
{
    class Keyboard
	{
		/// <summary>
		/// The view passed to the constructor; every action is sent to it, its PRM or its controls.
		/// </summary>
		private readonly RPNView RV;
		/// <summary>
		/// Empty means no code is pending; otherwise it holds the single letter typed as the first
		/// key of a two-key code.
		/// </summary>
		private string Keystring = "";

		public Keyboard(RPNView rv)
		{
			RV = rv;
		}

		/// <summary>
		/// Sets e.Handled only for keys it uses, so any key left unhandled goes on to the form's
		/// default handling.
		/// </summary>
		public	void MyOnKeyDown(KeyEventArgs e) 
		{
			if (Keystring.Length == 0)
			{
				// This is an exact comparison, so Ctrl+Shift or Alt+Shift comes down this
				// unshifted path, not the shifted one below.
				if (Control.ModifierKeys != Keys.Shift)
				{
					// Punctuation keys are matched by KeyValue first. The slash key divides, and
					// the main-row period enters a decimal point, the same as the numpad Decimal
					// key below.
					switch(e.KeyValue)
					{
						case (int)Keys.OemMinus:
							RV.Process(2, "buttonMinus");
							e.Handled = true;
							return;

						case (int)Keys.OemQuestion: // division hit
							RV.Process(2, "buttonDivide");
							e.Handled = true;
							return;

						case (int)Keys.OemPeriod:
							RV.Process(0, "buttonDecimal");
							e.Handled = true;
							return;
					}

					// Keys are matched by their enum names, so the top-row digit (D5) and the
					// numpad digit (NumPad5) both send the digit "5".
					switch(e.KeyCode.ToString())
					{
						case "D0":
						case "NumPad0":
							RV.Process(4, "0");
							e.Handled = true;
							return;

						case "D1":
						case "NumPad1":
							RV.Process(4, "1");
							e.Handled = true;
							return;

						case "D2":
						case "NumPad2":
							RV.Process(4, "2");
							e.Handled = true;
							return;

						case "D3":
						case "NumPad3":
							RV.Process(4, "3");
							e.Handled = true;
							return;

						case "D4":
						case "NumPad4":
							RV.Process(4, "4");
							e.Handled = true;
							return;

						case "D5":
						case "NumPad5":
							RV.Process(4, "5");
							e.Handled = true;
							return;

						case "D6":
						case "NumPad6":
							RV.Process(4, "6");
							e.Handled = true;
							return;

						case "D7":
						case "NumPad7":
							RV.Process(4, "7");
							e.Handled = true;
							return;

						case "D8":
						case "NumPad8":
							RV.Process(4, "8");
							e.Handled = true;
							return;

						case "D9":
						case "NumPad9":
							RV.Process(4, "9");
							e.Handled = true;
							return;

						case "Decimal":
							RV.Process(0, "buttonDecimal");
							e.Handled = true;
							return;

						case "P":
							RV.Process(0, "buttonPi");
							e.Handled = true;
							return;

						case "Add":
							RV.Process(2, "buttonPlus");
							e.Handled = true;
							return;

						case "Subtract":
							RV.Process(2, "buttonMinus");
							e.Handled = true;
							return;

						case "Multiply":
							RV.Process(2, "buttonTimes");
							e.Handled = true;
							return;

						case "Divide":
							RV.Process(2, "buttonDivide");
							e.Handled = true;
							return;

						// Backspace skips Process, so the display has to be refreshed by hand
						// after ProcessBack.
						case "Back":
							RV.PRM.ProcessBack();
							RV.UpdateResults();
							e.Handled = true;
							break;

						case "Delete":
							RV.Process(0, "buttonCLX");
							e.Handled = true;
							break;

						case "PageUp":
						case "Prior":
							RV.Process(0, "buttonSTO");
							e.Handled = true;
							break;

						case "Next":
							RV.Process(0, "buttonRCL");
							e.Handled = true;
							break;

						case "Home":
							RV.Process(0, "buttonCHS");
							e.Handled = true;
							break;

						case "End":
							RV.Process(1, "buttonInverse");
							e.Handled = true;
							break;
							
						// A V without Control is still marked handled, so it is swallowed and does
						// nothing.
						case "V":
							if (e.Control == true)
							{
								RV.ProcessPaste();
							}
							e.Handled = true;
							break;

						// Each of these letters only records the first half of a code; nothing
						// runs until the next key arrives.
						case "A":
							Keystring = "A";
							e.Handled = true;
							break;

						// Ctrl+C copies the displayed text and starts no code. A plain C starts a
						// code such as CH, CO or CA.
						case "C":
							if (e.Control == true)
							{
								Clipboard.SetText(RV.labelDisplay.Text);
								Keystring = "";
							}
							else
								Keystring = "C";
							e.Handled = true;
							break;

						case "D":
							Keystring = "D";
							e.Handled = true;
							break;

						case "E":
							Keystring = "E";
							e.Handled = true;
							break;

						case "F":
							Keystring = "F";
							e.Handled = true;
							break;

						case "G":
							Keystring = "G";
							e.Handled = true;
							break;

						case "I":
							Keystring = "I";
							e.Handled = true;
							break;

						case "L":
							Keystring = "L";
							e.Handled = true;
							break;

						case "R":
							Keystring = "R";
							e.Handled = true;
							break;

						case "S":
							Keystring = "S";
							e.Handled = true;
							break;

						case "T":
							Keystring = "T";
							e.Handled = true;
							break;

						case "X":
							Keystring = "X";
							e.Handled = true;
							break;

						case "Y":
							Keystring = "Y";
							e.Handled = true;
							break;

						default:
							break;
					}
					// Keys not listed here were not marked handled, so they fall through to normal
					// processing.
					return;
				}

				// shift key was pressed; Mono adds the Shift bit to KeyValue, so the code is read alone
				switch(e.KeyCode)
				{
					case Keys.Oemplus:
						RV.Process(2, "buttonPlus");
						e.Handled = true;
						break;

					case Keys.Oemcomma:
						RV.PRM.ProcessBack();
						RV.UpdateResults();
						e.Handled = true;
						break;

					default:
						break;
				}

				// Shift+8 multiplies and Shift+5 takes a percent. The switch above only matches
				// Oemplus and Oemcomma, so no key is acted on twice.
				switch(e.KeyCode.ToString())
				{
					case "D8":
						RV.Process(2, "buttonTimes");
						e.Handled = true;
						return;

					case "D5":
						RV.Process(2, "buttonPercent");
						e.Handled = true;
						return;

					default:
						break;
				}

				return;
			}

			// Second key of a code, for example A then S: arcOn is set and SIN is processed.
			string KeyName = e.KeyCode.ToString();

			// A second key that fits no code is not treated as the start of a new code. In most
			// groups it is also left unhandled, so it reaches default processing.
			switch(Keystring)
			{
				case "A":
					if (KeyName == "C") 
					{
						RV.PRM.arcOn = true;
						RV.Process(1, "buttonCOS");
						e.Handled = true;
					}
					else if (KeyName == "S")
					{
						RV.PRM.arcOn = true;
						RV.Process(1, "buttonSIN");
						e.Handled = true;
					}
					else if (KeyName == "T")
					{
						RV.PRM.arcOn = true;
						RV.Process(1, "buttonTAN");
						e.Handled = true;
					}
					else
						Keystring = "";
					break;

				// Unlike the other groups, this one marks every second key as handled, even one
				// that matches nothing.
				case "C":
					switch(KeyName)
					{
						case "U": 
							RV.Process(0, "buttonCUR");
							break;

						case "H":
							RV.Process(0, "buttonCHS");
							break;

						case "O":
							RV.Process(1, "buttonCOS");
							break;

						case "L":
							RV.Process(0, "buttonCLX");
							break;

						case "P":
							Clipboard.SetText(RV.labelDisplay.Text);
							break;

						case "A":
							RV.ClearAll();
							break;

						default:
							Keystring = "";
							break;					
					}
					e.Handled = true;
					break;

				case "D":
					// DE acts only while the button text is "DEG", and RA further down acts only
					// while it is "RAD". Both send buttonRadDegree, so each code does something in
					// just one of the two states.
					if ((KeyName == "E") && (RV.buttonRadDegree.Text == "DEG"))
					{
						RV.Process(0, "buttonRadDegree");
						e.Handled = true;
					}
					else
						Keystring = "";
					break;

				case "E":
					switch(KeyName)
					{
						case "E":
							RV.Process(0, "buttonEEX");
							e.Handled = true;
							break;

						case "X":
							RV.Process(1, "buttonex");
							e.Handled = true;
							break;

						default:
							Keystring = "";
							break;					
					}
					break;

				case "F":
					if (KeyName == "I")
					{
						RV.Process(0, "buttonFIX");
						e.Handled = true;
					}
					else
						Keystring = "";
					break;

				case "G":
					if (KeyName == "E")
					{
						RV.Process(0, "buttonGEN");
						e.Handled = true;
					}
					else
						Keystring = "";
					break;

				case "I":
					if (KeyName == "N")
					{
						RV.Process(1, "buttonInverse");
						e.Handled = true;
					}
					else
						Keystring = "";
					break;

				case "L":
					switch(KeyName)
					{
						case "N":
							RV.Process(1, "buttonLN");
							e.Handled = true;
							break;

						case "O":
							RV.Process(1, "buttonLOG");
							e.Handled = true;
							break;

						case "X":
							RV.PRM.EnterLastX();
							RV.UpdateResults();
							e.Handled = true;
							break;

						default:
							Keystring = "";
							break;					
					}
					break;

				// This group has no default case, so an unknown second key is simply left
				// unhandled, and the reset at the end still clears Keystring.
				case "R":
					switch(KeyName)
					{
						case "C":
							RV.Process(0, "buttonRCL");
							e.Handled = true;
							break;

						case "A":
							if (RV.buttonRadDegree.Text == "RAD")
							{
								RV.Process(0, "buttonRadDegree");
								e.Handled = true;
							}
							break;

						case "D":
							RV.Process(0, "buttonRegDown");
							e.Handled = true;
							break;
					}
					break;

				case "S":
					switch(KeyName)
					{
						case "C":
							RV.Process(0, "buttonSCI");
							e.Handled = true;
							break;

						case "I":
							RV.Process(1, "buttonSIN");
							e.Handled = true;
							break;

						// SR and SQ are two codes for the same square-root action.
						case "R":
						case "Q":
							RV.Process(1, "buttonSQRT");
							e.Handled = true;
							break;

						case "T":
							RV.Process(0, "buttonSTO");
							e.Handled = true;
							break;

						default:
							Keystring = "";
							break;					
					}
					break;

				case "T":
					switch(KeyName)
					{
						case "A":
							RV.Process(1, "buttonTAN");
							e.Handled = true;
							break;

						case "X":
							RV.Process(1, "button10X");
							e.Handled = true;
							break;

						default:
							Keystring = "";
							break;					
					}
					break;

				case "Y":
					if (KeyName == "X")
					{
						RV.Process(2, "buttonYX");
						e.Handled = true;
					}
					else
						Keystring = "";
					break;

				case "X":
					switch(KeyName)
					{
						case "Y":
							RV.Process(0, "buttonXYInterchange");
							e.Handled = true;
							break;

						// X followed by 2 from either the top row or the numpad squares the value.
						case "D2":
						case "NumPad2":
							RV.Process(1, "buttonX2");
							e.Handled = true;
							break;

						default:
							Keystring = "";
							break;					
					}
					break;
			}

			// Every branch of the second stage ends here, so a code is exactly two keys long.
			// After E then E runs EEX, a third E starts a fresh code.
			Keystring = "";
		}
	}
}
