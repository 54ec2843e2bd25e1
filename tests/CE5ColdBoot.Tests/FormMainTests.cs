using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CE5ColdBoot;
using Xunit;

/// <summary>
/// Drives FormMain as Program.Main creates it, on the test's display, and reads the restart that
/// the device stand-in prints to standard output.
/// </summary>
public class FormMainTests
{
    private const string Warm = "Device.ResetTerm: warm restart";
    private const string Cold = "Device.ResetTerm: cold restart";

    private readonly StringWriter Output = new StringWriter();

    public FormMainTests()
    {
        // xUnit makes a new instance for each test, so every test starts with empty output.
        Console.SetOut(Output);
    }

    private static FormMain Start(params string[] args)
    {
        FormMain aForm = new FormMain(args);
        aForm.Show();
        // Controls can't take focus until the form is visible, and the focus assertions depend on
        // that.
        Application.DoEvents();
        return aForm;
    }

    private static Button MenuButton(Form aForm, int Number)
    {
        return (Button)aForm.Controls["btnMenuItem" + Number];
    }

    /// <summary>
    /// Raises a control's own protected event method, as the key arriving at it would.
    /// </summary>
    private static void Raise(Control aControl, string OnEvent, EventArgs e)
    {
        // Invoking the protected On method through reflection runs any override and any handlers
        // attached to that control's event.
        typeof(Control).GetMethod(OnEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(aControl, new object[] { e });
    }

    private string[] Restarts()
    {
        // RemoveEmptyEntries drops the empty piece after the final newline, so no output gives an
        // empty array.
        return Output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void WarmBootFromClickKeyOneAndEnter()
    {
        using (FormMain aForm = Start())
        {
            MenuButton(aForm, 1).PerformClick();
            Raise(MenuButton(aForm, 2), "OnKeyPress", new KeyPressEventArgs('1'));
            Assert.True(MenuButton(aForm, 1).Focused);
            Raise(MenuButton(aForm, 1), "OnKeyDown", new KeyEventArgs(Keys.Enter));
            // The click, the '1' key and Enter each ask for one warm restart.
            Assert.Equal(new[] { Warm, Warm, Warm }, Restarts());
        }
    }

    [Fact]
    public void KeyTwoFocusesColdBootAndRestartsCold()
    {
        using (FormMain aForm = Start())
        {
            Raise(MenuButton(aForm, 1), "OnKeyPress", new KeyPressEventArgs('2'));
            Assert.True(MenuButton(aForm, 2).Focused);
            Assert.Equal(new[] { Cold }, Restarts());
        }
    }

    /// <summary>
    /// Only a single recognised word, in either case, restarts the terminal at load.
    /// </summary>
    [Theory]
    [InlineData(new[] { "WARM" }, new[] { Warm })]
    [InlineData(new[] { "cold" }, new[] { Cold })]
    [InlineData(new[] { "reboot" }, new string[0])]
    [InlineData(new[] { "WARM", "COLD" }, new string[0])]
    public void CommandLineRestartsAtLoad(string[] args, string[] Expected)
    {
        using (Start(args))
        {
            Assert.Equal(Expected, Restarts());
        }
    }

    [Fact]
    public void EscapeClosesTheForm()
    {
        // There's no using block here, because Escape itself disposes the form.
        FormMain aForm = Start();
        Raise(MenuButton(aForm, 2), "OnKeyDown", new KeyEventArgs(Keys.Escape));
        Assert.True(aForm.IsDisposed);
        Assert.Empty(Restarts());
    }

    [Fact]
    public void FocusedButtonTurnsBlueUntilFocusLeaves()
    {
        using (FormMain aForm = Start())
        {
            MenuButton(aForm, 2).Focus();
            Assert.Equal(Color.Blue, MenuButton(aForm, 2).ForeColor);
            MenuButton(aForm, 1).Focus();
            Assert.Equal(Color.Blue, MenuButton(aForm, 1).ForeColor);
            Assert.Equal(SystemColors.ControlText, MenuButton(aForm, 2).ForeColor);
        }
    }
}
