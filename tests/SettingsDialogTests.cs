/*
 * Tests SettingsDialog against the registry values Settings writes: opening shows the stored
 * choices and raises the add-in's LoadBehavior, Apply stores the chosen values and closes, cancel
 * stores nothing, a failed Apply is logged, and a LOCAL file in the output folder switches the
 * dialog to the current user's key. Controls are private fields reached by reflection under their
 * field names, so renaming a field breaks these tests.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using Zalvonix.Palo.Activator;

public class SettingsDialogTests : Settings
{
    private static T Control<T>(SettingsDialog dialog, string name)
    {
        return (T)typeof(SettingsDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
    }

    private static SettingsDialog Open()
    {
        SettingsDialog dialog = new SettingsDialog();
        // Show, unlike ShowDialog, returns at once, so the test can drive the controls while the
        // dialog is open.
        dialog.Show();
        return dialog;
    }

    [Fact]
    public void OpeningShowsTheStoredSettingsAndForcesTheAddinToLoad()
    {
        // LoadBehavior starts at 2 so the test can see the dialog change it to 3.
        Write(Registry.LocalMachine, AddinPath, "LoadBehavior", 2);
        // Values differing from the fixture's defaults show that the dialog reads them rather than
        // its own defaults.
        Write(Registry.Users, @".DEFAULT\" + SettingsPath, "Active", 1, "ActiveLanguage", "fr-FR", "AdvancedControl", 0);

        using (SettingsDialog dialog = Open())
        {
            Assert.Equal("Add-in settings", dialog.Text);
            Assert.Equal(16, dialog.Icon.Width);
            Assert.True(Control<RadioButton>(dialog, "enable").Checked);
            Assert.Equal("fr-FR", Control<ComboBox>(dialog, "lang").SelectedValue);
            Assert.Equal(19, Control<ComboBox>(dialog, "lang").Items.Count);
            Assert.False(Control<CheckBox>(dialog, "advCtrl").Checked);
            Assert.Equal("Apply", Control<Button>(dialog, "apply").Text);
        }
        using (RegistryKey addin = Registry.LocalMachine.OpenSubKey(AddinPath))
        {
            Assert.Equal(3, addin.GetValue("LoadBehavior"));
        }
    }

    [Fact]
    public void OpeningWithoutAStoredLanguageShowsEnglish()
    {
        using (RegistryKey settings = Registry.Users.OpenSubKey(@".DEFAULT\" + SettingsPath, true))
        {
            // With no stored language the dialog falls back to en-US.
            settings.DeleteValue("ActiveLanguage");
        }

        using (SettingsDialog dialog = Open())
        {
            Assert.Equal("Add-in settings", dialog.Text);
            Assert.Equal("en-US", Control<ComboBox>(dialog, "lang").SelectedValue);
        }
    }

    [Fact]
    public void ApplyWritesTheChosenSettingsAndCloses()
    {
        SettingsDialog dialog = Open();
        Control<RadioButton>(dialog, "enable").Checked = true;
        Control<ComboBox>(dialog, "lang").SelectedValue = "hu-HU";
        Control<CheckBox>(dialog, "advCtrl").Checked = false;

        // PerformClick runs the button's click handler as a user click would.
        Control<Button>(dialog, "apply").PerformClick();

        Assert.True(dialog.IsDisposed);
        Assert.Equal(1, Read("Active"));
        Assert.Equal("hu-HU", Read("ActiveLanguage"));
        Assert.Equal(0, Read("AdvancedControl"));
    }

    [Fact]
    public void CloseWritesNothing()
    {
        SettingsDialog dialog = Open();
        Control<RadioButton>(dialog, "enable").Checked = true;

        Control<Button>(dialog, "cancel").PerformClick();

        Assert.True(dialog.IsDisposed);
        // The fixture wrote Active as 0, and cancelling leaves it so even though enable was
        // checked.
        Assert.Equal(0, Read("Active"));
    }

    [Fact]
    public void AFailedApplyIsLogged()
    {
        SettingsDialog dialog = Open();
        // Deleting the settings key after the dialog opened makes Apply fail; the error goes to
        // PaloActivator.log in the Logs folder.
        Registry.Users.DeleteSubKeyTree(@".DEFAULT\" + SettingsPath);

        Control<Button>(dialog, "apply").PerformClick();

        string log = File.ReadAllText(Path.Combine(Logs, "PaloActivator.log"));
        Assert.Contains("error in apply", log);
    }

    [Fact]
    public void ALocalFileSelectsTheCurrentUsersSettings()
    {
        // An empty LOCAL file is enough, and Dispose deletes it; the current user's key gets
        // values unlike the default user's so the source can be told apart.
        File.WriteAllText(Path.Combine(Output, "LOCAL"), "");
        Write(Registry.CurrentUser, SettingsPath, "LogFilePath", Logs, "Active", 1, "ActiveLanguage", "de-DE", "AdvancedControl", 1);

        using (SettingsDialog dialog = Open())
        {
            Assert.True(Control<RadioButton>(dialog, "enable").Checked);
            Assert.Equal("de-DE", Control<ComboBox>(dialog, "lang").SelectedValue);
        }
    }
}
