/*
 * xUnit tests that run the real Program.Main through reflection and inspect its windows from
 * Application.Idle handlers, which fire once the message loop is running. Controls are found by
 * the Name values set in InitializeComponent. Parallel runs are turned off because every test
 * relies on the thread's UI culture and on Application.OpenForms.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using web_sluzba;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Testy
{
    // Runs Program.Main and akce on its main window.
    static void Spust(string[] args, Action<Form> akce)
    {
        // English is forced so the expected prefixes such as "File: " match.
        Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
        EventHandler idle = null;
        idle = (s, e) =>
        {
            // Idle fires repeatedly, so the handler detaches itself and acts only once.
            Application.Idle -= idle;
            // Index 0 is the first open form, the main window.
            Form form = Application.OpenForms[0];
            akce(form);
            form.Close();
        };
        Application.Idle += idle;
        typeof(Form1).Assembly.GetType("web_sluzba.Program")
            .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic)
            .Invoke(null, new object[] { args });
    }

    /// <summary>
    /// Each row gives a command line split on spaces and the expected label suffixes, e.g. "a.npl -
    /// 3" becomes three arguments and expects "FILE=A.NPL", password "no" and selection "3".
    /// </summary>
    [Theory]
    [InlineData("", "", "", "yes", "", "")]
    [InlineData("a.npl", "FILE=A.NPL", "", "yes", "", "")]
    [InlineData("FILE=a.npl jan@firma.cz", "FILE=A.NPL", "jan@firma.cz", "yes", "", "jan@firma.cz")]
    [InlineData("a.npl jan@firma.cz", "FILE=A.NPL", "jan@firma.cz", "yes", "", "")]
    [InlineData("a.npl - 3", "FILE=A.NPL", "", "no", "3", "")]
    public void StartZobraziHodnoty(string prikaz, string param, string param2, string heslo, string vyber, string zobraz)
    {
        string[] hodnoty = null;
        // RemoveEmptyEntries turns "" into an empty argument array.
        Spust(prikaz.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries), form => hodnoty = new[] {
            form.Controls["paramLabel"].Text, form.Controls["param2Label"].Text, form.Controls["hesloLabel"].Text,
            form.Controls["vyberLabel"].Text, form.Controls["zobrazLabel"].Text });
        Assert.Equal(new[] { "File: " + param, "Parameter 2: " + param2, "Password: " + heslo,
            "Selection: " + vyber, "Show: " + zobraz }, hodnoty);
    }

    [Theory]
    [InlineData(" 123-456 ", "123-456")]
    [InlineData("", "")]
    public void LicenceZobraziZadaneCislo(string zadano, string cislo)
    {
        string zobrazeno = null;
        Spust(new string[0], form =>
        {
            // PerformClick below opens the dialog modally, so this second Idle handler fires
            // inside the dialog's own loop, fills textBox1 and clicks button1.
            EventHandler idle = null;
            idle = (s, e) =>
            {
                Application.Idle -= idle;
                // The dialog is the second open form, after the main window at index 0.
                Form dialog = Application.OpenForms[1];
                dialog.Controls["textBox1"].Text = zadano;
                ((Button)dialog.Controls["button1"]).PerformClick();
            };
            Application.Idle += idle;
            ((Button)form.Controls["licenceButton"]).PerformClick();
            // Read only after the modal dialog has returned.
            zobrazeno = form.Controls["licenceLabel"].Text;
        });
        // With empty input the label holds just the prefix.
        Assert.Equal("License number: " + cislo, zobrazeno);
    }

    [Theory]
    [InlineData("cs-CZ", "Licence", "Zadejte licenční číslo")]
    [InlineData("en-US", "License", "Enter the license number")]
    public void LicenceMluviJazykemProstredi(string jazyk, string titulek, string popisek)
    {
        // The culture is set before the form is created and shown.
        Thread.CurrentThread.CurrentUICulture = new CultureInfo(jazyk);
        using (FormLicence form = new FormLicence())
        {
            form.Show();
            Assert.Equal(titulek, form.Text);
            Assert.Equal(popisek, form.Controls["zadejteLabel"].Text);
        }
    }
}
