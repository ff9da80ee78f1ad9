using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace RPNScientificControl
{
	/// <summary>
	/// The calculator's screen and keys. Every key hands its name to the one Process, PRM, and
	/// the screen is then drawn again from PRM's strings.
	/// </summary>
	public partial class RPNView : UserControl
	{
		public Process PRM = new Process();
		private readonly Keyboard keyboard;
		private readonly string FileName;

		public RPNView()
		{
			InitializeComponent();
			// Process formats and parses with Culture's '.', ',' and '$', and maps them to the
			// chosen separators and currency itself; the local choices come from the user's culture.
			PRM.Culture = CultureInfo.GetCultureInfo("en-US");
			NumberFormatInfo nfi = CultureInfo.CurrentCulture.NumberFormat;
			PRM.NumberSeparator = PRM.LocalNumberSeparator = nfi.NumberDecimalSeparator;
			PRM.GroupSeparator = PRM.LocalGroupSeparator = nfi.NumberGroupSeparator;
			PRM.Currency = PRM.LocalCurrency = nfi.CurrencySymbol;
			// Saved beside the file of the window that hosts the control; with no file the
			// defaults above stay.
			FileName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
			FileName += "\\RPNScientificControlData.db";
			PRM.ReadData(FileName);
			UpdateResults();

			keyboard = new Keyboard(this);
			KeyDown += RPNView_KeyDown;
			foreach (Control control in Controls)
			{
				if (control is Button)
				{
					control.KeyDown += RPNView_KeyDown;
				}
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			ParentForm.FormClosed += ParentForm_FormClosed;
		}

		private void ParentForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			PRM.StoreData(FileName);
		}

		/// <summary>
		/// kind 0 has no operand, 1 works on X, 2 on Y and X, and 4 is a digit.
		/// </summary>
		public void Process(int kind, string name)
		{
			switch (kind)
			{
				case 0:
					PRM.ProcessZeroFunction(name);
					break;
				case 1:
					PRM.Process1Function(name);
					break;
				case 2:
					PRM.Process2Function(name);
					break;
				case 4:
					PRM.ProcessNumber(name);
					break;
			}
			UpdateResults();
		}

		public void UpdateResults()
		{
			labelDisplay.Text = PRM.result0;
			labelEntry.Text = PRM.entry;
			labelExponent.Text = PRM.exponent;
			labelX.Text = PRM.result0;
			labelY.Text = PRM.result1;
			labelZ.Text = PRM.result2;
			labelT.Text = PRM.result3;
			labelStatus.Text = PRM.statusText;
			// The button names the mode it switches to.
			buttonRadDegree.Text = PRM.rad ? "DEG" : "RAD";
			if (PRM.TapeUpdate)
			{
				// The newest lines are at the bottom, so the tape scrolls there.
				PRM.TapeUpdate = false;
				textBoxTape.Text = PRM.tapeText;
				textBoxTape.SelectionStart = textBoxTape.TextLength;
				textBoxTape.ScrollToCaret();
			}
		}

		public void ClearAll()
		{
			PRM.numberStack.Clear();
			Array.Clear(PRM.memory, 0, PRM.memory.Length);
			PRM.entry = "";
			PRM.exponent = "";
			PRM.LastX = 0.0;
			PRM.ClearFlags();
			PRM.SetStack();
			UpdateResults();
		}

		/// <summary>
		/// Pushes the number on the clipboard; Process shows its own message when there is none.
		/// </summary>
		public void ProcessPaste()
		{
			PRM.Paste();
			UpdateResults();
		}

		private void RPNView_KeyDown(object sender, KeyEventArgs e)
		{
			keyboard.MyOnKeyDown(e);
		}

		private void ZeroFunction_Click(object sender, EventArgs e)
		{
			Process(0, ((Button)sender).Name);
		}

		private void OneFunction_Click(object sender, EventArgs e)
		{
			Process(1, ((Button)sender).Name);
		}

		private void TwoFunction_Click(object sender, EventArgs e)
		{
			Process(2, ((Button)sender).Name);
		}

		private void Number_Click(object sender, EventArgs e)
		{
			Process(4, ((Button)sender).Text);
		}

		private void ButtonEnter_Click(object sender, EventArgs e)
		{
			PRM.ProcessEnter();
			UpdateResults();
		}

		private void ButtonBack_Click(object sender, EventArgs e)
		{
			PRM.ProcessBack();
			UpdateResults();
		}

		private void ButtonLastX_Click(object sender, EventArgs e)
		{
			PRM.EnterLastX();
			UpdateResults();
		}

		private void ButtonClearAll_Click(object sender, EventArgs e)
		{
			ClearAll();
		}

		private void ButtonCopy_Click(object sender, EventArgs e)
		{
			Clipboard.SetText(labelDisplay.Text);
		}

		private void ButtonSettings_Click(object sender, EventArgs e)
		{
			using (Settings settings = new Settings(PRM.NumberSeparator, PRM.GroupSeparator, PRM.Currency,
				PRM.LocalNumberSeparator, PRM.LocalGroupSeparator, PRM.LocalCurrency))
			{
				settings.ShowDialog(this);
				PRM.NumberSeparator = settings.NumberSeparator;
				PRM.GroupSeparator = settings.GroupSeparator;
				PRM.Currency = settings.Cur;
			}
			PRM.SetStack();
			UpdateResults();
		}

		private void ButtonCopyTape_Click(object sender, EventArgs e)
		{
			// The clipboard takes no empty text.
			if (textBoxTape.TextLength > 0)
			{
				Clipboard.SetText(textBoxTape.Text);
			}
		}

		private void ButtonClearTape_Click(object sender, EventArgs e)
		{
			PRM.tapeText = "";
			textBoxTape.Clear();
		}

		private void ButtonZoomIn_Click(object sender, EventArgs e)
		{
			ZoomTape(1f);
		}

		private void ButtonZoomOut_Click(object sender, EventArgs e)
		{
			ZoomTape(-1f);
		}

		private void ZoomTape(float step)
		{
			float size = textBoxTape.Font.Size + step;
			if (size >= 6f)
			{
				textBoxTape.Font = new Font(textBoxTape.Font.FontFamily, size);
			}
		}
	}
}
