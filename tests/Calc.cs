using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RPNScientificControl;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The program's main window, shown as the user sees it, with its saved files in a temporary
/// folder and the culture set to en-US unless another is named.
/// </summary>
sealed class Calc : IDisposable
{
	public readonly Form1 Form;

	/// <param name="fresh">false keeps the files that the last window saved.</param>
	public Calc(bool fresh = true, string culture = "en-US")
	{
		if (fresh)
		{
			NewDataFolder();
		}
		Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
		Form = new Form1();
		Form.Show();
		Application.DoEvents();
	}

	/// <summary>Points the local application data folder at a new, empty temporary one.</summary>
	public static void NewDataFolder()
	{
		string data = Path.Combine(Path.GetTempPath(), "rpn-tests", Guid.NewGuid().ToString(), "data");
		Directory.CreateDirectory(data);
		Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
	}

	public RPNView View { get { return (RPNView)Find("rpnView1"); } }

	public Control Find(string name)
	{
		return Form.Controls.Find(name, true)[0];
	}

	public string this[string name] { get { return Find(name).Text; } }

	public Calc Press(params string[] names)
	{
		foreach (string name in names)
		{
			((Button)Find(name)).PerformClick();
		}
		return this;
	}

	/// <summary>Clicks the digit and decimal point buttons for the characters of number.</summary>
	public Calc Type(string number)
	{
		foreach (char ch in number)
		{
			Press(ch == '.' ? "buttonDecimal" : "button" + ch);
		}
		return this;
	}

	/// <summary>
	/// Presses keys as the program's message loop hands them to the ENTER button, which has the
	/// focus once clicked: a key that the button does not take itself raises its KeyDown.
	/// </summary>
	public Calc Key(params Keys[] keys)
	{
		Control enter = Find("buttonEnter");
		enter.Focus();
		foreach (Keys key in keys)
		{
			System.Windows.Forms.Message m = System.Windows.Forms.Message.Create(enter.Handle, 0x100, (IntPtr)(int)(key & Keys.KeyCode), IntPtr.Zero);
			if (!enter.PreProcessMessage(ref m))
			{
				typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(enter, new object[] { new KeyEventArgs(key) });
			}
		}
		return this;
	}

	/// <summary>
	/// Opens the settings dialog, checks the named radio buttons and returns; gives the dialog
	/// and the guide text that it showed.
	/// </summary>
	public Settings Choose(out string guide, params string[] radioButtons)
	{
		Settings shown = null;
		string text = null;
		Modal(() => Press("buttonSettings"), f =>
		{
			shown = f as Settings;
			if (shown == null) return false;
			text = f.Controls.Find("textBoxAbout", true)[0].Text;
			foreach (string name in radioButtons)
			{
				((RadioButton)f.Controls.Find(name, true)[0]).Checked = true;
			}
			((Button)f.Controls.Find("buttonReturn", true)[0]).PerformClick();
			return true;
		});
		guide = text;
		return shown;
	}

	/// <summary>
	/// Runs act, closes the first message box that it opens and returns its text, or null when
	/// none opened.
	/// </summary>
	public static string Message(Action act)
	{
		string text = null;
		Modal(act, f =>
		{
			if (f.GetType().Name != "MessageBoxForm") return false;
			text = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
			f.Close();
			return true;
		});
		return text;
	}

	/// <summary>
	/// Runs act, and hands each open form to handle until handle says that it took one.
	/// </summary>
	public static void Modal(Action act, Func<Form, bool> handle)
	{
		var timer = new System.Windows.Forms.Timer { Interval = 100 };
		timer.Tick += (s, e) =>
		{
			foreach (Form f in Application.OpenForms)
			{
				if (handle(f))
				{
					timer.Stop();
					return;
				}
			}
		};
		timer.Start();
		try
		{
			act();
		}
		finally
		{
			timer.Dispose();
		}
	}

	public void Dispose()
	{
		Form.Close();
	}
}
