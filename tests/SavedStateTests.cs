/*
 * Checks that a Calc created with false picks up what the previous instance left behind: stack,
 * last X, registers, angle mode, format, tape, separator and currency choices, and window
 * position. It also checks that an unreadable state file is reported and followed by an empty
 * start.
 */
using System.Drawing;
using System.IO;
using Xunit;

public class SavedStateTests
{
	[Fact]
	public void CalculatorStateComesBackOnTheNextStart()
	{
		string tape, guide;
		using (var c = new Calc())
		{
			c.Press("buttonRadDegree", "buttonFIX").Type("3");
			c.Type("2").Press("buttonEnter").Type("3").Press("buttonPlus");
			c.Type("7").Press("buttonSTO", "button9");
			c.Choose(out guide, "radioButtonPeriodandComma", "radioButtonCur_Euro");
			tape = c["textBoxTape"];
		}
		using (var c = new Calc(false))
		{
			// The comma decimal and three fixed digits show the saved settings applied to the
			// restored stack.
			Assert.Equal(new[] { "7,000", "5,000", "0,000" }, new[] { c["labelX"], c["labelY"], c["labelZ"] });
			Assert.Equal("DEG     FIX:3", c["labelStatus"]);
			Assert.Equal("RAD", c["buttonRadDegree"]);
			Assert.Equal(tape, c["textBoxTape"]);
			// Last X still holds 3 from the addition made before the restart.
			c.Press("buttonClearTape", "buttonCLX", "buttonRCL", "button9", "buttonLastX");
			Assert.Equal(new[] { "3,000", "7,000", "7,000" }, new[] { c["labelX"], c["labelY"], c["labelZ"] });
			// In degrees sin 30 = 0.5, shown with the saved euro sign.
			c.Type("30").Press("buttonSIN", "buttonCUR").Type("2");
			Assert.Equal("€0,50", c["labelX"]);
			// The local choices still come from the culture.
			c.Choose(out guide, "radioButtonLocal");
			// Local brings back the culture's separators but leaves the chosen currency symbol.
			Assert.Equal("€0.50", c["labelX"]);
		}
	}

	[Fact]
	public void DamagedStateFileShowsItsMessageAndStartsEmpty()
	{
		using (new Calc())
		{
		}
		// The first instance created the state file somewhere under the parent folder of
		// XDG_DATA_HOME, and it is found by the end of its name.
		string file = Directory.GetFiles(Path.GetDirectoryName(System.Environment.GetEnvironmentVariable("XDG_DATA_HOME")), "*RPNScientificControlData.db", SearchOption.AllDirectories)[0];
		File.WriteAllBytes(file, new byte[] { 1 });
		Calc c = null;
		// The constructor runs inside Message so its error box is caught. The assignment in the
		// lambda hands the instance out, so it can be disposed below.
		Assert.NotNull(Calc.Message(() => c = new Calc(false)));
		using (c)
		{
			Assert.Equal("0", c["labelX"]);
		}
	}

	[Fact]
	public void WindowOpensWhereItWasLeft()
	{
		using (var c = new Calc())
		{
			// A fresh start places the window at 100, 100.
			Assert.Equal(new Point(100, 100), c.Form.Location);
			c.Form.Location = new Point(250, 180);
		}
		using (var c = new Calc(false))
		{
			Assert.Equal(new Point(250, 180), c.Form.Location);
		}
	}
}
