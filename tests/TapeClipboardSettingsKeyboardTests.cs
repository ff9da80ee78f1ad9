/*
 * Covers the parts around the keypad: the tape that logs each operation, clipboard copy and paste,
 * the settings dialog for separators and currency, and keyboard control. Choose opens the settings
 * dialog, clicks the named radio buttons, passes back the guide text through out and returns the
 * dialog. Key sends keystrokes, and View.ProcessPaste reads the clipboard as a paste would.
 */
using System;
using System.Windows.Forms;
using RPNScientificControl;
using Xunit;

public class TapeClipboardSettingsKeyboardTests
{
	static readonly string NL = Environment.NewLine;

	[Fact]
	public void TapeShowsEachOperationAndItsButtonsCopyClearAndZoom()
	{
		using (var c = new Calc())
		{
			var tape = (TextBox)c.Find("textBoxTape");
			c.Type("2").Press("buttonEnter").Type("3").Press("buttonPlus", "buttonSQRT");
			// Each operation logs its first operand, the operator with the second operand, the
			// result after =, and a blank line. A one-number function such as √ logs its own
			// operand.
			string text = "     2" + NL + " +  3" + NL + " =  5" + NL + NL + " √  5" + NL + " =  2.2361" + NL + NL;
			Assert.Equal(text, tape.Text);
			// The caret ends at the end of the text.
			Assert.Equal(tape.TextLength, tape.SelectionStart);
			c.Press("buttonCopyTape");
			Assert.Equal(text, Clipboard.GetText());
			float size = tape.Font.Size;
			c.Press("buttonZoomIn");
			Assert.Equal(size + 1, tape.Font.Size);
			c.Press("buttonZoomOut", "buttonZoomOut");
			// Zoom changes the font by one point per press: +1, then −2, leaves size − 1.
			Assert.Equal(size - 1, tape.Font.Size);
			// Copying the now empty tape leaves the clipboard holding the earlier text.
			c.Press("buttonClearTape", "buttonCopyTape");
			Assert.Equal("", tape.Text);
			Assert.Equal(text, Clipboard.GetText());
			c.Press("buttonX2");
			// After clearing, the next operation starts the tape again from the X it used.
			Assert.StartsWith(" x² 2.2361", tape.Text);
		}
	}

	[Fact]
	public void CopyAndPasteGoThroughTheClipboard()
	{
		using (var c = new Calc())
		{
			c.Type("1234.5").Press("buttonEnter", "buttonCopy");
			// Copy puts X on the clipboard as formatted, group separator included.
			Assert.Equal("1,234.5", Clipboard.GetText());
			c.Key(Keys.D7);
			c.View.ProcessPaste();
			// Both X and Y read 1,234.5, so the pasted value takes the place of the typed 7.
			Assert.Equal(new[] { "1,234.5", "1,234.5" }, new[] { c["labelX"], c["labelY"] });
			Clipboard.SetText("12a");
			// Text that does not parse is rejected with a message, and the stack is left as it
			// was.
			Assert.Equal("12a is not a valid number", Calc.Message(() => c.View.ProcessPaste()));
			Assert.Equal(new[] { "1,234.5", "1,234.5", "0" }, new[] { c["labelX"], c["labelY"], c["labelZ"] });
		}
		// A pasted entry keeps the chosen separators when they differ from the culture's.
		using (var c = new Calc(culture: "de-DE"))
		{
			string guide;
			c.Choose(out guide, "radioButtonCommaandPeriod");
			Clipboard.SetText("3.25");
			c.View.ProcessPaste();
			// Under de-DE, choosing comma-and-period reads the period in 3.25 as the decimal
			// point.
			Assert.Equal("3.25", c["labelX"]);
		}
	}

	[Fact]
	public void SettingsDialogSetsTheSeparatorsAndTheCurrencySymbol()
	{
		using (var c = new Calc())
		{
			c.Type("1234.5").Press("buttonEnter", "buttonFIX").Type("2");
			string guide;
			c.Choose(out guide, "radioButtonPeriodandComma", "radioButtonCur_Euro");
			Assert.Contains("Reverse Polish Notation", guide);
			Assert.Equal("1.234,50", c["labelDisplay"]);
			c.Press("buttonCUR").Type("2");
			Assert.Equal("€1.234,50", c["labelDisplay"]);
			// The dialog opens on the current choices, and Local brings back the culture's.
			Settings dialog = c.Choose(out guide);
			Assert.Equal(",", dialog.NumberSeparator);
			Assert.Equal("€", dialog.Cur);
			c.Choose(out guide, "radioButtonLocal", "radioButtonCur_Local");
			// Under en-US, Local restores the group comma and decimal period, and Cur_Local
			// restores the dollar.
			Assert.Equal("$1,234.50", c["labelDisplay"]);
		}
	}

	[Fact]
	public void ATypedNumberReadsTheChosenSeparatorWhateverKeyPushesIt()
	{
		using (var c = new Calc())
		{
			string guide;
			c.Choose(out guide, "radioButtonPeriodandComma");
			// The period key in "1.5" is taken as the chosen decimal comma, so 2 + 1.5 = 3,5.
			c.Type("2").Press("buttonEnter").Type("1.5").Press("buttonPlus");
			Assert.Equal("3,5", c["labelDisplay"]);
			// One press switches to degrees, so the arcsine of 0.5 shows 30.
			c.Press("buttonRadDegree").Type("0.5").Press("buttonARC", "buttonSIN");
			Assert.Equal("30", c["labelDisplay"]);
			// A math error gives the typed number back as it was typed.
			c.Type("0.5").Press("buttonCHS");
			Assert.Equal("Argument can't be less than zero", Calc.Message(() => c.Press("buttonSQRT")));
			Assert.Equal("-0,5", c["labelEntry"]);
		}
	}

	[Fact]
	public void SwapAndRollDownShowTheChosenFormat()
	{
		using (var c = new Calc())
		{
			string guide;
			c.Choose(out guide, "radioButtonPeriodandComma");
			c.Press("buttonFIX").Type("2").Type("1234.5").Press("buttonEnter").Type("7").Press("buttonEnter", "buttonXYInterchange");
			// Swapping redraws both registers in FIX 2 with the chosen separators.
			Assert.Equal(new[] { "1.234,50", "7,00" }, new[] { c["labelX"], c["labelY"] });
			c.Type("1").Press("buttonEnter").Type("2").Press("buttonEnter").Type("3").Press("buttonEnter", "buttonRegDown");
			Assert.Equal(new[] { "2,00", "1,00", "1.234,50", "7,00" }, new[] { c["labelX"], c["labelY"], c["labelZ"], c["labelT"] });
		}
	}

	[Fact]
	public void KeyboardDrivesTheCalculatorAsTheGuideSays()
	{
		using (var c = new Calc())
		{
			// Return acts as Enter, and the plus key as addition.
			c.Key(Keys.D2, Keys.Return, Keys.D3, Keys.Add);
			Assert.Equal("5", c["labelDisplay"]);
			c.Key(Keys.D9, Keys.S, Keys.Q);
			Assert.Equal("3", c["labelDisplay"]);
			c.Key(Keys.F, Keys.I, Keys.D2);
			Assert.EndsWith("FIX:2", c["labelStatus"]);
			c.Key(Keys.D1, Keys.A, Keys.S);
			// The arcsine of 1 in radians, π/2, shows as 1.57 under FIX 2.
			Assert.Equal("1.57", c["labelDisplay"]);
			c.Key(Keys.X, Keys.Y);
			Assert.Equal(new[] { "3.00", "1.57" }, new[] { c["labelX"], c["labelY"] });
			c.Key(Keys.D4, Keys.Delete);
			Assert.Equal("", c["labelEntry"]);
			// Ctrl+C copies X, and Ctrl+V pastes, pushing 8 above 3.
			c.Key(Keys.C | Keys.Control);
			Assert.Equal("3.00", Clipboard.GetText());
			Clipboard.SetText("8");
			c.Key(Keys.V | Keys.Control);
			Assert.Equal(new[] { "8.00", "3.00" }, new[] { c["labelX"], c["labelY"] });
		}
	}

	[Fact]
	public void KeyboardMnemonicsEndAfterTheirSecondKey()
	{
		using (var c = new Calc())
		{
			// A letter followed by a key that completes no mnemonic does nothing, and the key
			// after it starts afresh.
			c.Key(Keys.C, Keys.D5, Keys.D6, Keys.Return);
			Assert.Equal("6", c["labelDisplay"]);
			// RA only switches to radians, DE only to degrees.
			c.Key(Keys.R, Keys.A);
			// The calculator is still in radians, so RA changes nothing.
			Assert.Equal("DEG", c["buttonRadDegree"]);
			c.Key(Keys.D, Keys.E, Keys.D, Keys.E);
			// The first DE switches to degrees, and the second leaves it there.
			Assert.Equal("RAD", c["buttonRadDegree"]);
			// Page Up stores, X then 2 squares, Page Down recalls.
			c.Key(Keys.PageUp, Keys.D4, Keys.X, Keys.D2, Keys.PageDown, Keys.D4);
			// 6 is stored in register 4 and squared to 36, and the recall then pushes 6 back above
			// it.
			Assert.Equal(new[] { "6", "36" }, new[] { c["labelX"], c["labelY"] });
		}
	}
}
