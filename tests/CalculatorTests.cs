/*
 * Drives the calculator form through the Calc helper, which types digit strings, presses buttons
 * by control name and reads a control's text back by name, so each test checks what a user would
 * see after a key sequence. Most tests build a fresh Calc in a using block, so each one starts
 * from its own state. Error cases wrap a press in Calc.Message to capture the text of the message
 * box it raises. Together the tests pin down number entry, stack movement, arithmetic and domain
 * errors, angle modes and display formats.
 */
using System.Windows.Forms;
using RPNScientificControl;
using Xunit;

public class CalculatorTests
{
	[Fact]
	public void StartOpensTheCalculatorWindow()
	{
		// The title is captured inside the callback and checked only after Modal returns, once the
		// window has been closed.
		string title = null;
		// This runs before the entry point so the program starts against a new data folder.
		Calc.NewDataFolder();
		// The program's entry point runs through reflection on Form1's assembly. Each form it
		// opens is passed to the callback, which returns false to let other forms pass and true
		// once it has handled the one it waits for.
		Calc.Modal(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null), f =>
		{
			if (!(f is Form1)) return false;
			title = f.Text;
			// The view is found by name with a search through nested child controls.
			Assert.IsType<RPNView>(f.Controls.Find("rpnView1", true)[0]);
			f.Close();
			return true;
		});
		Assert.Equal("RPN Scientific XX", title);
	}

	[Fact]
	public void NumberEntryEditsTheMantissaAndTheSignedExponent()
	{
		using (var c = new Calc())
		{
			// The second point in "12.3.4" is ignored, giving 12.34. Back then drops the 4, and
			// CHS makes the entry -12.3.
			c.Type("12.3.4").Press("buttonBack", "buttonCHS");
			Assert.Equal("-12.3", c["labelEntry"]);
			// EEX starts the exponent, and only the last two typed digits stay, so 5, 1, 2 becomes
			// 12. CHS here negates the exponent, not the mantissa.
			c.Press("buttonEEX").Type("512").Press("buttonCHS");
			Assert.Equal("E-12", c["labelExponent"]);
			// The first Enter moves -12.3E-12 onto the stack, where it shows normalized as
			// -1.23E-11. The second Enter copies it up into Y.
			c.Press("buttonEnter", "buttonEnter");
			Assert.Equal("", c["labelEntry"]);
			Assert.Equal("-1.23E-11", c["labelDisplay"]);
			Assert.Equal("-1.23E-11", c["labelY"]);
			// EEX with no mantissa typed stands for 1, so 1E3 is entered as 1000 and shown with a
			// group separator.
			c.Press("buttonEEX").Type("3").Press("buttonEnter");
			Assert.Equal("1,000", c["labelX"]);
		}
	}

	[Theory]
	[InlineData("buttonPlus", "9")]
	[InlineData("buttonMinus", "3")]
	[InlineData("buttonTimes", "18")]
	[InlineData("buttonDivide", "2")]
	[InlineData("buttonYX", "216")]
	[InlineData("buttonPercent", "0.18")]
	public void TwoNumberOperationsWorkOnYAndX(string button, string result)
	{
		using (var c = new Calc())
		{
			// 6 goes into Y and 3 into X. For example, Y^X gives 6³ = 216 and percent gives 6 × 3
			// / 100 = 0.18.
			c.Type("6").Press("buttonEnter").Type("3").Press(button);
			Assert.Equal(result, c["labelDisplay"]);
			// The two operands collapse into one result, so Y empties and shows 0.
			Assert.Equal("0", c["labelY"]);
		}
	}

	[Fact]
	public void DivisionByZeroShowsItsMessageAndKeepsBothNumbers()
	{
		using (var c = new Calc())
		{
			c.Type("6").Press("buttonEnter").Type("0");
			// The first press fails while 0 is still an unfinished entry, and the entry stays on
			// screen untouched.
			Assert.Equal("Trying to divide by zero", Calc.Message(() => c.Press("buttonDivide")));
			Assert.Equal("0", c["labelEntry"]);
			// After Enter, the same error must leave both stack operands in place rather than
			// consume them.
			c.Press("buttonEnter");
			Assert.Equal("Trying to divide by zero", Calc.Message(() => c.Press("buttonDivide")));
			Assert.Equal("0", c["labelX"]);
			Assert.Equal("6", c["labelY"]);
		}
	}

	[Theory]
	[InlineData("buttonSQRT", "16", "4")]
	[InlineData("buttonX2", "3", "9")]
	[InlineData("button10X", "2", "100")]
	[InlineData("buttonLOG", "1000", "3")]
	[InlineData("buttonLN", "1", "0")]
	[InlineData("buttonInverse", "4", "0.25")]
	[InlineData("buttonex", "0", "1")]
	[InlineData("buttonSIN", "0", "0")]
	[InlineData("buttonCOS", "0", "1")]
	[InlineData("buttonTAN", "0", "0")]
	[InlineData("buttonARC buttonSIN", "1", "1.5708")]
	[InlineData("buttonARC buttonCOS", "1", "0")]
	[InlineData("buttonARC buttonTAN", "1", "0.7854")]
	public void OneNumberFunctionsReplaceX(string buttons, string x, string result)
	{
		using (var c = new Calc())
		{
			// Splitting the button string lets a case press ARC before the function. ARC SIN of 1
			// gives π/2 ≈ 1.5708, which shows the calculator starts in radians.
			c.Type("5").Press("buttonEnter").Type(x).Press(buttons.Split(' '));
			Assert.Equal(result, c["labelDisplay"]);
			// The 5 entered first stays in Y, proving a one-number function touches only X.
			Assert.Equal("5", c["labelY"]);
		}
	}

	[Theory]
	[InlineData("buttonSQRT", "-4", "Argument can't be less than zero")]
	[InlineData("buttonLOG", "0", "Argument must be greater than zero")]
	[InlineData("buttonLN", "-2", "Argument must be greater than zero")]
	[InlineData("buttonInverse", "0", "Trying to divide by zero")]
	[InlineData("buttonARC buttonSIN", "2", "Argument must be between -1 and +1")]
	[InlineData("buttonARC buttonCOS", "-2", "Argument must be between -1 and +1")]
	public void DomainErrorsShowTheirMessageAndKeepTheArgument(string buttons, string x, string message)
	{
		using (var c = new Calc())
		{
			// The argument is typed first, then taken from the stack.
			c.Type(x.TrimStart('-'));
			// The sign is applied with CHS after the digits, the same way a user enters a negative
			// number.
			if (x[0] == '-') c.Press("buttonCHS");
			Assert.Equal(message, Calc.Message(() => c.Press(buttons.Split(' '))));
			// While the argument is still an entry, the failed function leaves it there exactly as
			// typed.
			Assert.Equal(x, c["labelEntry"]);
			c.Press("buttonEnter");
			Assert.Equal(message, Calc.Message(() => c.Press(buttons.Split(' '))));
			Assert.Equal(x, c["labelX"]);
			Assert.Equal("", c["labelEntry"]);
		}
	}

	[Fact]
	public void AngleModeSwitchesTrigAndTheStatusLine()
	{
		using (var c = new Calc())
		{
			// The button shows the mode one press would switch to, and the status line shows the
			// mode in force. Here the first press leaves radians for degrees.
			c.Press("buttonRadDegree");
			Assert.Equal("RAD", c["buttonRadDegree"]);
			Assert.StartsWith("DEG", c["labelStatus"]);
			c.Type("30").Press("buttonSIN");
			Assert.Equal("0.5", c["labelDisplay"]);
			// The arcsine comes back in degrees as well, so 0.5 gives 30.
			c.Type("0.5").Press("buttonARC", "buttonSIN");
			Assert.Equal("30", c["labelDisplay"]);
			c.Press("buttonRadDegree").Type("30").Press("buttonSIN");
			Assert.Equal("DEG", c["buttonRadDegree"]);
			Assert.StartsWith("RAD", c["labelStatus"]);
			// Back in radians, sin(30 rad) ≈ -0.98803.
			Assert.Equal("-0.98803", c["labelDisplay"]);
		}
	}

	[Fact]
	public void InfinityAndNaNShowAsTheyAreInGeneralAndEngineeringFormats()
	{
		using (var c = new Calc())
		{
			// 10^400 exceeds the double range and becomes Infinity rather than an error.
			c.Type("400").Press("button10X");
			Assert.Equal("Infinity", c["labelX"]);
			// (-8)^0.5 through Y^X is NaN. Switching to ENG afterwards must still print both
			// non-finite values as words.
			c.Type("8").Press("buttonCHS", "buttonEnter").Type(".5").Press("buttonYX", "buttonENG").Type("3");
			Assert.Equal(new[] { "NaN", "Infinity" }, new[] { c["labelX"], c["labelY"] });
		}
	}

	[Theory]
	[InlineData("buttonFIX", "2", "1,234.50", "FIX:2")]
	[InlineData("buttonSCI", "3", "1.235E+03", "SCI:3")]
	[InlineData("buttonENG", "3", "1.235E+03", "ENG:3")]
	[InlineData("buttonGEN", "6", "1,234.5", "GEN:6")]
	[InlineData("buttonCUR", "2", "$1,234.50", "CUR:2")]
	// A culture with a decimal comma reads and shows its own separators.
	[InlineData("buttonFIX", "2", "1.234,50", "FIX:2", "de-DE")]
	[InlineData("buttonGEN", "6", "1.234,5", "GEN:6", "de-DE")]
	[InlineData("buttonCUR", "2", "€1.234,50", "CUR:2", "de-DE")]
	public void DisplayFormatsApplyToTheWholeStack(string button, string digits, string shown, string status, string culture = "en-US")
	{
		// Calc is given the case's culture, which decides the separators and the currency symbol.
		using (var c = new Calc(true, culture))
		{
			// Two Enters put 1234.5 into both X and Y, so the format can be checked on more than
			// one register. The digit count is typed after the format button.
			c.Type("1234.5").Press("buttonEnter", "buttonEnter", button).Type(digits);
			Assert.Equal(shown, c["labelX"]);
			Assert.Equal(shown, c["labelY"]);
			Assert.EndsWith(status, c["labelStatus"]);
		}
	}

	[Theory]
	[InlineData("3", "12345", "12.35E+03")]
	[InlineData("3", "123456", "123.5E+03")]
	[InlineData("3", "0.00012345", "123.5E-06")]
	[InlineData("3", "0.000012345", "12.35E-06")]
	[InlineData("0", "12345", "10E+03")]
	[InlineData("0", "123456", "100E+03")]
	[InlineData("1", "123456", "120E+03")]
	public void EngineeringFormatKeepsTheExponentAMultipleOfThree(string digits, string x, string shown)
	{
		using (var c = new Calc())
		{
			// Significant figures are the digit count plus one. So 3 gives four figures, as in
			// 12345 → 12.35E+03, and 0 gives one, as in 123456 → 1E+05, written as 100E+03 to keep
			// the exponent a multiple of three.
			c.Press("buttonENG").Type(digits).Type(x).Press("buttonEnter");
			Assert.Equal(shown, c["labelX"]);
		}
	}

	[Fact]
	public void StackKeysRollSwapClearAndRecallLastX()
	{
		using (var c = new Calc())
		{
			// After four entries, the first number has risen to T.
			c.Type("1").Press("buttonEnter").Type("2").Press("buttonEnter").Type("3").Press("buttonEnter").Type("4").Press("buttonEnter");
			Assert.Equal("1", c["labelT"]);
			// Rolling down brings each register one step lower, so X, Y and Z read 3, 2, 1.
			c.Press("buttonRegDown");
			Assert.Equal(new[] { "3", "2", "1" }, new[] { c["labelX"], c["labelY"], c["labelZ"] });
			c.Press("buttonXYInterchange");
			Assert.Equal(new[] { "2", "3" }, new[] { c["labelX"], c["labelY"] });
			// CLX with a typed entry clears only that entry.
			c.Type("7").Press("buttonCLX");
			Assert.Equal("", c["labelEntry"]);
			// Plus adds 2 + 3 = 5 and keeps 2 as last X, which buttonLastX pushes back.
			c.Press("buttonPlus", "buttonLastX");
			Assert.Equal(new[] { "2", "5" }, new[] { c["labelX"], c["labelY"] });
			// Clear All must wipe the registers and last X too, since both recalls give 0.
			c.Press("buttonSTO", "button1", "buttonClearAll", "buttonLastX", "buttonRCL", "button1");
			Assert.Equal(new[] { "0", "0", "0" }, new[] { c["labelX"], c["labelY"], c["labelZ"] });
		}
	}

	[Fact]
	public void StoreAndRecallUseTheTenRegisters()
	{
		using (var c = new Calc())
		{
			c.Type("42").Press("buttonEnter", "buttonSTO", "button3");
			c.Type("9").Press("buttonSTO", "button9", "buttonCLX", "buttonRCL", "button3");
			// STO copies X without taking it off the stack, which is why 42 and 9 both remain
			// beneath the recalled value.
			Assert.Equal(new[] { "42", "9", "42" }, new[] { c["labelX"], c["labelY"], c["labelZ"] });
			c.Press("buttonRCL", "button9");
			Assert.Equal("9", c["labelX"]);
			// STO on an empty stack stores the 0 that X shows.
			c.Press("buttonClearAll").Type("5").Press("buttonSTO", "button1", "buttonRegDown", "buttonSTO", "button1", "buttonRCL", "button1");
			Assert.Equal(new[] { "0", "0" }, new[] { c["labelX"], c["labelY"] });
		}
	}
}
