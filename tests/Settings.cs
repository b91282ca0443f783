/*
 * Base fixture for the dialog tests: each test gets its own temporary log folder, an environment
 * variable naming the Excel log file, and the default user's settings filled in with Active 0,
 * en-US and AdvancedControl 1. Write takes names and values in alternating order, Read reads one
 * value back from the default user's key, and ExcelStarts returns the Excel log or an empty string
 * until it exists. The assembly attribute turns off parallel runs because every test shares these
 * registry keys and Module1's static state.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Writes the settings that the installer would, in a fresh log folder, and removes every key
/// that the tests write once the test is over.
/// </summary>
public class Settings : IDisposable
{
    protected const string SettingsPath = @"Software\Zalvonix\Palo\XlAddin";
    protected const string AddinPath = @"SOFTWARE\Microsoft\Office\Excel\Addins\Zalvonix.Palo.XlAddin.Connect";
    protected const string ClickToRunPath = @"Software\Microsoft\Office\14.0";
    /// <summary>
    /// A GUID in the folder name keeps each test's logs apart.
    /// </summary>
    protected readonly string Logs = Path.Combine(Path.GetTempPath(), "palo-tests-" + Guid.NewGuid().ToString("N"));
    protected static readonly string Output = Path.GetDirectoryName(typeof(Settings).Assembly.Location);
    protected static readonly string ExcelStub = FindExcelStub();

    public Settings()
    {
        Directory.CreateDirectory(Logs);
        Environment.SetEnvironmentVariable("EXCEL_STUB_LOG", Path.Combine(Logs, "excel.log"));
        Write(Registry.Users, @".DEFAULT\" + SettingsPath, "LogFilePath", Logs, "ExcelPath", ExcelStub, "Active", 0, "ActiveLanguage", "en-US", "AdvancedControl", 1);
    }

    protected static void Write(RegistryKey root, string path, params object[] namesAndValues)
    {
        using (RegistryKey key = root.CreateSubKey(path))
        {
            // Names and values are read two at a time, so an odd count would index past the end.
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                key.SetValue((string)namesAndValues[i], namesAndValues[i + 1]);
            }
            key.Flush();
        }
    }

    protected static object Read(string name)
    {
        using (RegistryKey key = Registry.Users.OpenSubKey(@".DEFAULT\" + SettingsPath))
        {
            return key.GetValue(name);
        }
    }

    protected string ExcelStarts()
    {
        string log = Path.Combine(Logs, "excel.log");
        return File.Exists(log) ? File.ReadAllText(log) : "";
    }

    private static string FindExcelStub()
    {
        // Walks up from the output folder to the first ancestor holding stubs/excel/excel, and
        // throws if none does.
        for (DirectoryInfo dir = new DirectoryInfo(Output); dir != null; dir = dir.Parent)
        {
            string stub = Path.Combine(dir.FullName, "stubs", "excel", "excel");
            if (File.Exists(stub))
            {
                return stub;
            }
        }
        throw new FileNotFoundException("stubs/excel/excel");
    }

    public void Dispose()
    {
        // The false argument keeps a missing key from throwing, so Dispose works whichever keys a
        // test created.
        Registry.Users.DeleteSubKeyTree(@".DEFAULT\Software\Zalvonix", false);
        Registry.CurrentUser.DeleteSubKeyTree(@"Software\Zalvonix", false);
        Registry.LocalMachine.DeleteSubKeyTree(AddinPath, false);
        Registry.LocalMachine.DeleteSubKeyTree(ClickToRunPath, false);
        File.Delete(Path.Combine(Output, "LOCAL"));
        Directory.Delete(Logs, true);
    }
}
