/*
 * Implements the state and logic of an RPN calculator: a List<double> stack whose last element is
 * X, a text entry line built up key by key, ten memory registers, and display strings for the four
 * lowest stack levels. Button handlers feed in through ProcessNumber for digits,
 * ProcessZeroFunction for keys that take no operand, and Process1Function and Process2Function for
 * one- and two-operand operations. Pending flags such as storeOn, recallOn, formatChange, exp and
 * arcOn make the next key act differently. Operand-taking handlers first turn the typed text into
 * a stack value with PushEntry, then SetStack rebuilds result0 to result3 through MyStringFormat
 * and AddCulture, which apply the display mode and the NumberSeparator, GroupSeparator and
 * Currency strings. Operations append lines to tapeText, and StoreData and ReadData save and
 * restore the state in one fixed binary order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.IO;

namespace RPNScientificControl
{
    public class Process
	{
		/// <summary>
		/// The last element is X, the element before it is Y; Pop and PushEntry work at the end of
		/// the list.
		/// </summary>
		public List<double> numberStack = new List<double>();
		/// <summary>
		/// Only PushEntry enforces this, keeping at most stackMax - 1 = 24 values by dropping the
		/// oldest at index 0.
		/// </summary>
		int stackMax = 25;
		// accumulating number from buttons "0" - "9" as a string
		public string entry = "";
		/// <summary>
		/// While exp is on, holds "E+dd" or "E-dd"; PushEntry appends it to entry before parsing.
		/// </summary>
		public string exponent = "";
		public bool rad = true;
		public string sumText = "";
		public int Precision = 6;
		public string textBlockText = "0.00";
		/// <summary>
		/// Display text for the stack levels from X (result0) downward, rebuilt by SetStack from
		/// numberStack.
		/// </summary>
		public string result0 = "0";
		public string result1 = "0";
		public string result2 = "0";
		public string result3 = "0";
		/// <summary>
		/// Ten registers, indexed by the digit key pressed after STO or RCL.
		/// </summary>
		public double[] memory = new double[10];
		/// <summary>
		/// 1.0 in radian mode, pi/180 in degree mode; trig inputs are multiplied by it and
		/// inverse-trig results divided by it.
		/// </summary>
		public double degradFac = 1.0;
		
		public string statusText = "RAD GEN:5";
		public string tapeText = "";
		public bool SettingsUpdate = true;
		/// <summary>
		/// Snapshots taken by PushEntry so that an operation that fails can put the typed text back
		/// into entry and exponent.
		/// </summary>
		private string prevEntry = "";
		private string prevExponent = "";
		public string naught = "";
		public NumberFormat2 fmtvalue = NumberFormat2.general;
		/// <summary>
		/// Composite format built by ProcessNumber from fmtvalue and Precision, and passed to
		/// MyStringFormat for every displayed or taped value.
		/// </summary>
		public string FormatString = "{0:G5}";
		public double[] _numberStack;
		/// <summary>
		/// X operand of the most recent one- or two-operand operation; EnterLastX pushes it again.
		/// </summary>
		public double LastX;
		/// <summary>
		/// Operator label for the tape, set by the operation switches and read by ToTape1 or
		/// ToTape2.
		/// </summary>
		string action = "";

		/// <summary>
		/// Tape labels written in front of the operand; the trailing spaces separate the label from
		/// the number.
		/// </summary>
		private string multiply = "x" + "  ";
		private string divide = "÷" + "  ";
		private string subtract = "─" + "  ";
		private string add = "+" + "  ";
		private string percent = "%" + "  ";
		private string power = "y^" + " ";
		private string square = "x²" + " ";
		private string e2x = "e^" + " ";
		private string ten2x = "10^" + " ";
		private string log = "log" + " ";
		private string ln = "ln" + " ";
		private string root = "√" + "  ";
		private string invx = "1/x" + " ";
		private string asin = "sin¯¹" + " ";
		private string acos = "cos¯¹" + " ";
		private string atan = "tan¯¹" + " ";
		private string sin = "sin" + " ";
		private string cos = "cos" + " ";
		private string tan = "tan" + " ";

		public enum NumberFormat2
		{
			fix,
			sci,
			general,
			currency,
			engineering,
		}
		private double result;
		/// <summary>
		/// Each of these flags makes the next digit key act differently; ProcessNumber tests
		/// formatChange, exp, storeOn and recallOn in that order, so the first set flag wins.
		/// </summary>
		private bool exp = false;
		private bool formatChange = false;
		private bool storeOn = false;
		private bool recallOn = false;
		private bool error = false;
		/// <summary>
		/// Consumed by the next SIN, COS or TAN, which then takes the inverse; ClearFlags leaves it
		/// set.
		/// </summary>
		public bool arcOn = false;
		public CultureInfo Culture;
		/// <summary>
		/// Substituted into formatted numbers by AddCulture; NumberSeparator is also the text the
		/// decimal key appends to entry.
		/// </summary>
		public string NumberSeparator, GroupSeparator, Currency;
		/// <summary>
		/// Paste maps NumberSeparator to LocalNumberSeparator to check clipboard text before
		/// accepting it.
		/// </summary>
		public string LocalNumberSeparator, LocalGroupSeparator, LocalCurrency;
		/// <summary>
		/// Set true whenever tapeText is changed here, including after ReadData.
		/// </summary>
		public bool TapeUpdate;

		/// <summary>
		/// A digit key either sets the display precision, edits the exponent, picks a memory
		/// register, or appends to the entry, depending on the pending flag.
		/// </summary>
		public void ProcessNumber(string digit)
		{
			int num = int.Parse(digit);
			if (formatChange == true)
			{
				// The digit becomes the precision: FIX then 3 gives "{0:0.000}", SCI or ENG then 3
				// gives "{0:0.000E+00}".
				Precision = num;
				FormatString = "{0:0.";
				for (int j = 0; j < Precision; j++)
				{
					FormatString += "0";
				}
				if (fmtvalue == NumberFormat2.sci || fmtvalue == NumberFormat2.engineering)
				{
					FormatString += "E+00";
				}
				else if (fmtvalue == NumberFormat2.general)
				{
					// General and currency drop the "0." prefix built above: GEN then 3 gives
					// "{0:G3}", CUR then 2 gives "{0:C2}".
					FormatString = "{0:G";
					FormatString += string.Format("{0}", Precision );
				}
				else if (fmtvalue == NumberFormat2.currency)
				{
					FormatString = "{0:C";
					FormatString += string.Format("{0}", Precision );
				}
				FormatString += "}";
				formatChange = false;
				SetStatusText();
				SetStack();
			}
			else if ( exp == true)
			{
                // The exponent keeps two digits and shifts left: "E+00" then 5 gives "E+05", then
                // 3 gives "E+53".
                string oldExponent = exponent;
				exponent = oldExponent.Substring(0, 2);
				exponent += oldExponent.Substring(3, 1);
				exponent += digit;
				SettingsUpdate = false;
			}
			else if ( storeOn == true)
			{
				storeOn = false;
				PushEntry();
				SetStack();
				// Stores the value on top of the stack without removing it. The entry is pushed
				// first so that a number still being typed is what gets stored; an empty stack
				// stores the 0 that X shows.
				memory[num] = numberStack.Count > 0 ? numberStack[numberStack.Count-1] : 0.0;
			}
			else if (recallOn == true)
			{
				recallOn = false;
				// A typed number is pushed first so it stays below the recalled value.
				if (entry.Length>0)
				{
					PushEntry();
				}
				numberStack.Add( memory[ num]);
				SetStack();
			}
			else
			{
				entry += digit;
				SettingsUpdate = false;
			}
		}

        /// <summary>
        /// Pushes the typed number, or, with nothing typed, duplicates X; an empty stack with no
        /// entry is left unchanged.
        /// </summary>
        public void ProcessEnter()
        {
			if (entry.Length > 0)
			{
				PushEntry();
			}
			else if (numberStack.Count > 0 )
			{
				numberStack.Add( numberStack[numberStack.Count-1]);
			}
			SetStack();
			ClearFlags();
        }
        /// <summary>
        /// Handles keys that need no operand, from mode keys that only set a pending flag to stack
        /// operations such as roll down and swap.
        /// </summary>
        public void ProcessZeroFunction(string function)
        {
            switch (function)
            {
				case "buttonRCL":
					ClearFlags();
					recallOn = true;
					SettingsUpdate = false;	
					break;
				case "buttonSTO":
					ClearFlags();
					storeOn = true;
					SettingsUpdate = false;
					break;
				// ARC does not call ClearFlags, so a pending STO, RCL or format choice stays
				// active with it.
				case "buttonARC":
					arcOn = true;
					SettingsUpdate = false;
					break;
				case "buttonFIX":
					ClearFlags();
					fmtvalue = NumberFormat2.fix;
					formatChange = true;
					SettingsUpdate = false;
					break;
				case "buttonSCI":
					ClearFlags();
					fmtvalue = NumberFormat2.sci;
					formatChange = true;
					SettingsUpdate = false;
					break;
				case "buttonGEN":
					ClearFlags();
					fmtvalue = NumberFormat2.general;
					formatChange = true;
					SettingsUpdate = false;
					break;
				case "buttonCUR":
					ClearFlags();
					fmtvalue = NumberFormat2.currency;
					formatChange = true;
					SettingsUpdate = false;
					break;
				case "buttonENG":
					ClearFlags();
					fmtvalue = NumberFormat2.engineering;
					formatChange = true;
					SettingsUpdate = false;
					break;
                case "buttonPi":
                    if (entry.Length > 0)
					{
						PushEntry();
                    }
                    // Any typed number is pushed first, so pi lands above it as the new X.
                    result = Math.PI;
                    numberStack.Add(result);
					SetStack();
                    ClearFlags();
                    break;
                case "buttonEEX":
                    // A second EEX leaves exponent mode but keeps the exponent text, which
                    // PushEntry still appends.
                    if (exp == true)
                    {
                        exp = false;
						break;
                    }
                    if (entry.Length == 0)
                    {
                        // With nothing typed, EEX starts the mantissa at 1, so EEX 3 enters 1E+03.
                        entry = "1.";
                    }
                    exp = true;
                    exponent = "E+00";
					SettingsUpdate = false;
                    break;
                case "buttonCHS":
					if (exp == true)
					{
						// Index 1 is the sign of "E+dd", so CHS flips "E+05" to "E-05" and back.
						if (exponent.Substring(1, 1) == "-")
						{
							exponent = "E+" + exponent.Substring(2);
						}
						else
						{
							exponent = "E-" + exponent.Substring(2);
						}
						SettingsUpdate = false;
					}
                    else if (entry.Length > 0)
					{
						if (entry.Substring(0,1) == "-")
						{
							entry = entry.Substring(1);
						}
						else
						{
							entry = "-" + entry;
						}
						SettingsUpdate = false;
                    }
					else if (numberStack.Count > 0)
					{
						// X is negated in place; only result0 is refreshed because the other
						// levels do not change.
						numberStack[numberStack.Count - 1] = -numberStack[numberStack.Count - 1];
						
						result0 = MyStringFormat(FormatString, numberStack[numberStack.Count - 1]);
					}
                    break;
                case "buttonCLX":
                    // Clears only the typed text and pending flags; the stack is untouched.
                    entry = "";
					exponent = "";
					ClearFlags();
					SettingsUpdate = false;
                    break;
                case "buttonRadDegree":
                    // Switching to degrees sets degradFac to pi/180, so 30 SIN computes sin(30 *
                    // pi/180) = 0.5.
                    if (rad == true)
                    {
                        rad = false;
                        degradFac = Math.PI / 180.0;
                    }
                    else
                    {
                        rad = true;
                        degradFac = 1.0 ;
                    }
					SetStatusText();
					ClearFlags();
                    break;
                case "buttonRegDown":
					// Drops X and shifts the display strings down one level instead of calling
					// SetStack.
					Pop();
					result0 = result1;
					result1 = result2;
					result2 = result3;
					if (numberStack.Count > 3)
					{
						// After the Pop, index Count - 4 is the fourth level from the top, which
						// becomes the new lowest displayed level.
						result3 = MyStringFormat(FormatString, numberStack[numberStack.Count - 4]);
					}
					else
					{
						// With fewer than four values left, the lowest level shows the naught text
						// instead of a formatted number.
						result3 = string.Format(FormatString, naught );
					}
					ClearFlags();
                    break;
				case "buttonXYInterchange":
					// With fewer than two values there is nothing to swap, so the key does
					// nothing.
					int top = numberStack.Count-1;
					if ( top <= 0)
					{
						break;
					}
                    double save = numberStack[top];
					numberStack[top] = numberStack[top - 1];
					numberStack[top - 1] = save;
					result0 = MyStringFormat(FormatString, numberStack[top]);
					result1 = MyStringFormat(FormatString, numberStack[top-1]);
					ClearFlags();
					break;
				case "buttonDecimal":
					// A second separator is ignored; a separator typed first gets a leading zero,
					// so with "," the entry becomes "0,".
					if (entry.Contains(NumberSeparator)== true)
					{
						break;
					}
					entry += NumberSeparator;
					if (entry == NumberSeparator)
					{
						entry = "0" + NumberSeparator;
					}
					ClearFlags();
					SettingsUpdate = false;
					break;
			}
        }
        /// <summary>
        /// Applies a one-operand function to X and replaces X with the result, or, on a bad
        /// argument, shows an error and restores the previous state.
        /// </summary>
        public void Process1Function(string function)
        {
			bool entryPushed = false;
            if (entry.Length>0)
            {
				PushEntry();
				entryPushed = true;
            }
			else
			{
				// Clearing the snapshots stops the error path from restoring text left from an
				// earlier entry.
				prevExponent = prevEntry = "";
			}
            // Pop returns 0 on an empty stack, so a function with no operand works on 0.
            double xx = Pop();
			LastX = xx;
            
            error = false;
            switch (function)
            {
                case "buttonSQRT":
                    if (xx < 0.0)
                    {
                        error = true;
						// If X came from the stack it is put back; if it came from the typed
						// entry, the text is restored in the error block below instead.
						if (!entryPushed)
                        {
							numberStack.Add(xx);
                        }
                        MathError("Argument can't be less than zero");
                    }
                    else
                    {
                        result = Math.Sqrt(xx);
						action = root;
                    }
                    
                    break;
                case "buttonX2":
                    result = xx * xx;
					action = square;
                    break;
                case "button10X":
                    result = Math.Pow(10.0, xx);
					action = ten2x;
                    break;
                case "buttonLOG":
                    if (xx <= 0.0)
                    {
                        error = true;
                        if (!entryPushed)
                        {
							numberStack.Add(xx);
                        }
                        MathError("Argument must be greater than zero");
                    }
					else
					{
						result = Math.Log10(xx);
						action = log;
					}
                    break;
                case "buttonLN":
                    if (xx <= 0.0)
                    {
                        error = true;
						if (!entryPushed)
						{
							numberStack.Add(xx);
						}
                        MathError("Argument must be greater than zero");
                    }
					else
					{
						result = Math.Log(xx);
						action = ln;
					}
                    break;
                case "buttonInverse":
                    if (xx == 0.0)
                    {
                        error = true;
						if (!entryPushed)
						{
							numberStack.Add(xx);
						}
                        MathError("Trying to divide by zero");
                    }
					else
					{
						result = 1.0 / xx;
						action = invx;
					}
                    break;
                case "buttonex":
                    result = Math.Exp(xx);
					action = e2x;
                    break;
                case "buttonSIN":
                    if (arcOn == false)
                    {
                        // In degree mode 30 SIN gives 0.5; with ARC set, 0.5 SIN gives asin(0.5) /
                        // (pi/180) = 30.
                        result = Math.Sin(xx * degradFac);
						action = sin;
					}
                    else
                    {
						arcOn = false;
                        if (xx < -1.0 || xx > 1.0)
                        {
                            error = true;
							if (!entryPushed)
							{
								numberStack.Add(xx);
							}
                            MathError("Argument must be between -1 and +1");
                        }
						else
						{
							result = Math.Asin(xx) / degradFac;
							action = asin;
						}
                    }
                    break;
                case "buttonCOS":
                    if (arcOn == false)
                    {
                        result = Math.Cos(xx * degradFac);
						action = cos;
					}
                    else
                    {
						arcOn = false;
                        if (xx < -1.0 || xx > 1.0)
                        {
                            error = true;
							if (!entryPushed)
							{
								numberStack.Add(xx);
							}
                            MathError("Argument must be between -1 and +1");
                        }
						else
						{
							result = Math.Acos(xx) / degradFac;
							action = acos;
						}
                    }
                    break;
                case "buttonTAN":
                    if (arcOn == false)
                    {
                        result = Math.Tan(xx * degradFac);
						action = tan;
					}
                    else
                    {
						arcOn = false;
                        result = Math.Atan(xx) / degradFac;
						action = atan;
					}
                    break;
                default:
                    error = true;
                    break;
            }
			if (error == true)
			{
				if ( prevEntry.Length > 0)
				{
					entry = prevEntry;
				}
				if (prevExponent.Length > 0)
				{
					exponent = prevExponent;
				}
				return;
				
			}
			if ( entry.Length == 0)
			{
				numberStack.Add(result);
			}
			SetStack();
			if (entry.Length == 0)
			{
				ToTape1( xx, result, action);
			}
			
        }
        /// <summary>
        /// Pops X then Y, pushes the result of Y op X, and writes three tape lines.
        /// </summary>
        public void Process2Function(String function)
        {
			bool entryPushed = false;
            if (entry.Length > 0)
            {
				entryPushed = true;
				PushEntry();
            }
			else
			{
				prevExponent = prevEntry = "";
			}
            double xx = Pop();
			LastX = xx;
            // Division by zero is caught before Y is popped, so Y stays on the stack and X goes
            // back either as a value or as restored entry text.
            if ((function == "buttonDivide") && (xx == 0.0))
            {
				if (!entryPushed)
				{
					numberStack.Add(xx);
				}
				else
				{
					if (prevEntry.Length > 0)
					{
						entry = prevEntry;
					}
					if (prevExponent.Length > 0)
					{
						exponent = prevExponent;
					}
				}
                MathError("Trying to divide by zero");
                return;
            }
             // A missing Y is read as 0, so with only 5 on the stack, minus gives 0 - 5 = -5.
             double yy = Pop();
			
			switch (function)
            {
                case "buttonPlus":
                    result = yy + xx;
					action = add;
                    break;
                case "buttonMinus":
                    result = (yy - xx);
					action = subtract;
                    break;
                case "buttonTimes":
                    result = yy * xx;
					action = multiply;
                    break;
                case "buttonDivide":
                    result = yy / xx;
					action = divide;
                    break;
                case "buttonYX":
                    result = Math.Pow(yy, xx);
					action = power;
                    break;
                case "buttonPercent":
                    // Y percent of X: 200 then 15 gives 200 * 15 / 100 = 30.
                    result = yy * xx / 100;
					action = percent;
                    break;
                default:
                    result = 0;
                    break;
            }
			
			numberStack.Add(result);
			SetStack();
			ToTape2(xx, yy, result, action);
		}
        /// <summary>
        /// Removes the last typed character; emptying the entry also drops the exponent, and
        /// exponent mode is always left.
        /// </summary>
        public void ProcessBack()
        {
 
           int length = entry.Length;
            if (length > 0)
            {
                entry = entry.Substring(0,length-1);
            }
            if (entry.Length == 0)
            {
                exponent = "";
            }
            exp = false;
			SettingsUpdate = false;
		}
  
		private void MathError(string message)
		{
			MessageBox.Show(message);
		}

		/// <summary>
		/// Returns 0.0 instead of failing when the stack is empty.
		/// </summary>
		private double Pop()

		{
			int top = numberStack.Count - 1;
			if (top < 0)
			{
				return 0.0;
			}
			double x = numberStack[top];
			numberStack.RemoveAt(top);
			return x;
		}
		private void PushEntry()
        {
            // Snapshots are taken before the empty check, so an empty entry leaves them empty too.
            prevEntry = entry;
            prevExponent = exponent;
			if ( entry.Length == 0) return;
			// Entry is parsed with Culture below, and the separator is normalised to '.' first,
			// whichever key pushes it.
			if (entry.Contains(NumberSeparator) == true)
			{
				entry = entry.Replace(NumberSeparator, ".");
			}
            if (exponent.Length > 0)
            {
                entry += exponent;
                exp = false;
                exponent = "";
            }
            try
            {
                // A string that fails to parse adds nothing to the stack, and entry is still
                // cleared below.
                numberStack.Add(double.Parse(entry, Culture));
                
                // Oldest values at index 0 are dropped until the stack holds at most stackMax - 1
                // = 24 values.
                while (numberStack.Count > stackMax - 1)
                {
                    numberStack.RemoveAt(0);
                }
            }
            catch
            {
            }

            entry = "";
        }
        /// <summary>
        /// With Y = 12, X = 3 and plus, the tape gets "     12", " +    3", " =  15" and a blank
        /// line.
        /// </summary>
        private void ToTape2(double x, double y, double result, string action)
		{
			tapeText = tapeText + "     " + MyStringFormat(FormatString, y) + Environment.NewLine;
			tapeText = tapeText + " " + action + MyStringFormat(FormatString, x) + Environment.NewLine;
			tapeText = tapeText + " =  " + MyStringFormat(FormatString, result)  + Environment.NewLine;
			tapeText += Environment.NewLine;
			TapeUpdate = true;
		}
		private void ToTape1(double x, double result, string action)
		{
			tapeText = tapeText + " " + action + MyStringFormat(FormatString, x) + Environment.NewLine;
			tapeText = tapeText + " =  " + MyStringFormat(FormatString, result) +  Environment.NewLine;
			tapeText += Environment.NewLine;
			TapeUpdate = true;
		}
		/// <summary>
		/// Builds the angle mode, display mode and precision, such as "DEG     FIX:3".
		/// </summary>
		public void SetStatusText()
		{
			if (rad == true)
			{
				statusText = "RAD     ";
			}
			else
			{
				statusText = "DEG     ";
			}
			if (fmtvalue == NumberFormat2.fix)
			{
				statusText += "FIX:";
			}
			else if (fmtvalue == NumberFormat2.sci)
			{
				statusText += "SCI:";
			}
			else if (fmtvalue == NumberFormat2.engineering)
			{
				statusText += "ENG:";
			}
			else if (fmtvalue == NumberFormat2.currency)
			{
				statusText += "CUR:";
			}
			else
			{
				statusText += "GEN:";
			}
			statusText += string.Format("{0}", Precision);
		}
		/// <summary>
		/// Levels missing from a short stack are shown as a formatted 0.
		/// </summary>
		public void SetStack()
		{
			int top = numberStack.Count - 1;
			if (top > 2 )
			{
				result3 = MyStringFormat(FormatString, numberStack[top - 3]);
			}
			else
			{
				result3 = MyStringFormat(FormatString, 0);
			}
			if (top > 1)
			{
				result2 = MyStringFormat(FormatString, numberStack[top - 2]);
			}
			else
			{
				result2 = MyStringFormat(FormatString, 0);
			}
			if (top > 0)
			{
				result1 = MyStringFormat(FormatString, numberStack[top - 1]);
			}
			else
			{
				result1 = MyStringFormat(FormatString, 0);
			}
			if (top >= 0)
			{
				result0 = MyStringFormat(FormatString, numberStack[top]);
			}
			else
			{
				result0 = MyStringFormat(FormatString, 0);
			}
		}
        /// <summary>
        /// Pushes LastX without pushing typed text, which stays in entry.
        /// </summary>
        public void EnterLastX()
        {
            numberStack.Add(LastX);
            SetStack();
        }
		/// <summary>
		/// Formats a value with Culture; in engineering mode it moves the decimal point so the
		/// exponent becomes a multiple of 3.
		/// </summary>
		public string MyStringFormat(string format, double number)
		{
			string formatted = String.Format(Culture, format, number);
			// NaN and Infinity have no digits to group and no exponent to shift.
			if (double.IsNaN(number) || double.IsInfinity(number)) return formatted;
			if (fmtvalue != NumberFormat2.engineering)
			{
				return AddCulture(formatted, number);
			}
			// The text after 'E' is the signed exponent, so "1.235E+04" gives 4.
			int ep = Convert.ToInt32(formatted.Substring( formatted.IndexOf('E')+1));
			// shift is how many places the point must move right: exponent 4 gives shift 1, so
			// 12345 is shown as 12.35E+03.
			int shift = Math.Abs(ep % 3);
			if ( shift == 0)
			{
				return AddCulture(formatted, number);
			}
			// For negative exponents the remainder counts the other way: -4 needs shift 2
			// (123.5E-06) and -5 needs shift 1 (12.xE-06).
			if (ep < 0 && shift == 1)
			{
				shift = 2;
			}
			else if (ep < 0 && shift == 2)
            {
                shift = 1;
            }

            // point is the index of the '.' in "{0:0.000E+00}". Overwriting it and the next one or
            // two characters turns "0.000" into "00.00" or "000.0", so the formatter itself shifts
            // the exponent by one or two.
            int point = format.IndexOf(".");
			var shiftedFormat = new StringBuilder(format);
			if (shift == 1)
			{
				if (Precision > 0)
				{
					shiftedFormat[point] = '0';
					shiftedFormat[point + 1] = '.';
				}
				else
				{
					// With no decimal places there is no '.' to overwrite, so a zero is appended
					// to the first digit and the exponent is read from the value divided by 10:
					// 12345 gives "10E+03".
					string shifted = formatted[0] + "";
					if (number < 0)
					{
						shifted += formatted[1] + "";
					}
					shifted += "0";
					number /= 10.0;
					formatted = string.Format(Culture, format, number);
					shifted += formatted.Substring(formatted.IndexOf("E"));
					return AddCulture(shifted, number);
				}
			}
			else
			{
				if (Precision > 1)
				{
					shiftedFormat[point] = '0';
					shiftedFormat[point + 1] = '0';
					shiftedFormat[point + 2] = '.';
				}
				else if (Precision == 0)
				{
					string shifted = formatted[0] + "";
					if (number < 0)
					{
						shifted += formatted[1] + "";
					}
					shifted += "00";
					number /= 100.0;
					formatted = string.Format(Culture, format, number);
					shifted += formatted.Substring(formatted.IndexOf("E"));
					return AddCulture(shifted, number);
				}
				else if (Precision == 1)
				{
					// With one decimal place the first two digits are kept and a zero appended:
					// 123456 formats as "1.2E+05" and is shown as "120E+03".
					string shifted = formatted[0] + "";
					if (number < 0)
					{
						shifted += formatted[1] + "";
					}
					point = formatted.IndexOf('.');
					shifted += formatted[point+1] + "";
					shifted +=  "0";
					number /= 100.0;
					formatted = string.Format(Culture, format, number);
					shifted += formatted.Substring(formatted.IndexOf("E"));
					return AddCulture(shifted, number);
				}
			}
	
			format = shiftedFormat.ToString();
			formatted = string.Format(Culture, format, number);
			return AddCulture(formatted, number);
		}

		/// <summary>
		/// Replaces the formatter's '.' and ',' with NumberSeparator and GroupSeparator, and adds
		/// digit grouping for general mode.
		/// </summary>
		public string AddCulture( string formatted, double number)
		{
			// Values with an exponent get no grouping, only the decimal separator swapped.
			if (formatted.IndexOf("E") > 0)return formatted.Replace(".", NumberSeparator);

			if (fmtvalue.Equals(NumberFormat2.currency))
			{
				// '.' and ',' go through the placeholders D and G first, so swapping them, for
				// example to ',' and '.', does not turn one into the other.
				return formatted.Replace(".", "D").Replace(",", "G").Replace("D", NumberSeparator).Replace("G", GroupSeparator).Replace("$", Currency);
			}
			else if (fmtvalue.Equals(NumberFormat2.general))
			{
				// lastDigit ends up as the number of integer digits minus one, not counting a
				// leading '-'. groups is how many group separators to insert: "1234567.5" has
				// lastDigit 6 and groups 2, giving "1,234,567.5".
				int lastDigit = formatted.IndexOf(".");
				if (lastDigit < 0) lastDigit = formatted.Length;
				lastDigit--;
				if (formatted[0] == '-')
				{
					lastDigit--;
				}
				int groups = lastDigit / 3;
				if (groups == 0)
				{
					return formatted.Replace( ".", NumberSeparator);
				}
				int next = 0;
				string grouped = "";
				if (formatted[0] == '-')
				{
					grouped = "-";
					next = 1;
				}
				for (int i = 0; i < groups; i++)
				{
					grouped += formatted[next++]+"";
					// The first group takes 1 + lastDigit % 3 digits, and each later group takes 3.
					if ((lastDigit % 3 > 0) || (i > 0)) grouped += formatted[next ++]+ "";
					if ((lastDigit % 3 > 1) || ( i > 0)) grouped += formatted[next++] + "";
					grouped += ",";
                }

				grouped += formatted.Substring(next);
				return grouped.Replace(".", "D").Replace(",", "G").Replace("D", NumberSeparator).Replace("G", GroupSeparator);
			}
			else
			{
				// Fix and engineering values with an exponent divisible by 3 end up here. The
				// number is formatted again with "N" and Culture, so the string from the format is
				// dropped.
				NumberFormatInfo nfi = Culture.NumberFormat;
				string numformat = "N"+ Precision.ToString();
				return number.ToString(numformat, nfi).Replace(".", "D").Replace(",", "G").Replace("D", NumberSeparator).Replace("G", GroupSeparator);
			}
		}

		/// <summary>
		/// Writes mode, format, tape, memory, stack, LastX and separators in the order ReadData
		/// reads them back.
		/// </summary>
		public void StoreData(string FileName)
        {
			// The old file is deleted first because FileMode.CreateNew fails if the file exists.
			if (File.Exists(FileName))
			{
				File.Delete(FileName);
			}
			try

			{
				using (BinaryWriter Writer = new BinaryWriter(new FileStream(FileName, FileMode.CreateNew)))
				{

					Writer.Write(rad);
					// Saved as the enum name, which ReadData matches against the same names.
					Writer.Write(fmtvalue.ToString());
					Writer.Write(Precision);
					Writer.Write(FormatString);

					Writer.Write(tapeText);

					Writer.Write(textBlockText);
                    for (int i = 0; i < memory.Length; i++)
                    {
						Writer.Write(memory[i]);
                    }
					// The count comes first so ReadData knows how many doubles follow.
					Writer.Write(numberStack.Count);

                    for (int i = 0; i < numberStack.Count; i++)
                    {
						Writer.Write(numberStack[i]);
                    }
					Writer.Write(LastX);
					Writer.Write(NumberSeparator);
                    Writer.Write(GroupSeparator);
                    Writer.Write(Currency);
                    Writer.Close();
				}


			}
            catch (IOException e)
			{
				MessageBox.Show(string.Format("{0}", e.Message));
			}
		}
		/// <summary>
		/// Restores the state written by StoreData and returns whether the file existed.
		/// </summary>
		public bool ReadData( string FileName)
        {
			if (File.Exists(FileName))
			{
				try
				{
					using (BinaryReader Reader = new BinaryReader(new FileStream(FileName, FileMode.Open)))
					{
						rad = Reader.ReadBoolean();
						// degradFac is not saved, so it is rebuilt from the angle mode.
						degradFac = rad ? 1.0 : Math.PI / 180.0;
                    
                        string sfmt = Reader.ReadString();
						// A name that matches no mode leaves fmtvalue unchanged.
						if (sfmt == "fix")
						{
							fmtvalue = NumberFormat2.fix;
						}
						else if (sfmt == "sci")
						{
							fmtvalue = NumberFormat2.sci;
						}
						else if (sfmt == "general")
						{
							fmtvalue = NumberFormat2.general;
						}
						else if (sfmt == "currency")
						{
							fmtvalue = NumberFormat2.currency;
						}
						else if (sfmt == "engineering")
						{
							fmtvalue = NumberFormat2.engineering;
						}
						Precision = Reader.ReadInt32();
						FormatString = Reader.ReadString();
						tapeText = Reader.ReadString();

						textBlockText = Reader.ReadString();
						for ( int kk = 0; kk < memory.Length; kk++)
                        {
							memory[kk ] = Reader.ReadDouble();
                        }
						int count = Reader.ReadInt32();
						for (int i = 0; i < count; i++)
						{
							// Values are added after whatever numberStack already holds.
							numberStack.Add(Reader.ReadDouble());
						}
						LastX = Reader.ReadDouble();
						NumberSeparator = Reader.ReadString();
						GroupSeparator = Reader.ReadString();
						Currency = Reader.ReadString();
						Reader.Close();
					}
					TapeUpdate = true;
					SetStack();
					SetStatusText();
					
					
                }
				catch (IOException e)
				{
					MessageBox.Show(string.Format("{0}", e.Message));
				}
				// True is returned whenever the file exists, even after an IOException has been
				// shown.
				return true;
			}
			return false;
        }
		/// <summary>
		/// Ends every pending digit-key mode; arcOn is not cleared here.
		/// </summary>
		public void ClearFlags()
		{
			formatChange = false;
			exp = false;
			storeOn = false;
			recallOn = false;
		}
		/// <summary>
		/// Accepts clipboard text as a number written with NumberSeparator and GroupSeparator and
		/// pushes it; returns false when there is no text or it does not parse.
		/// </summary>
		public bool Paste()
		{
			IDataObject data= Clipboard.GetDataObject();
			if (data.GetDataPresent(DataFormats.Text))
			{
				string text=	Clipboard.GetText();
				// With GroupSeparator ".", NumberSeparator "," and LocalNumberSeparator ".",
				// "1.234,5" is checked as "1234.5" with the current culture.
				string localText = text.Replace(GroupSeparator, "").Replace( NumberSeparator, LocalNumberSeparator);
				double value;
				if (double.TryParse(localText, out value))
				{
					// The entry keeps NumberSeparator, which PushEntry changes to '.' before
					// parsing with Culture.
					entry = text.Replace(GroupSeparator, "");
					PushEntry();
					SetStack();
					ClearFlags();
					return true;
				}
                else
                {
					MessageBox.Show(text + " is not a valid number");
					return false;
                }
			}
			return false;
		}
    }
}
