/*
 * Tests for the starter that call its private static Main and CheckForClick2Run through
 * reflection. They seed registry values with the inherited Write helper, then check the launches
 * that ExcelStarts reports and the Active value that Read returns.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Win32;
using Xunit;

public class StarterTests : Settings
{
    private static readonly Type Starter = typeof(Zalvonix.Palo.Starter.main);

    /// <summary>
    /// The args array is wrapped as the single element of an object array so Invoke passes it as
    /// Main's one string[] parameter. Task.Run lets the caller look at state while Main is still
    /// running.
    /// </summary>
    private static Task Start(params string[] args)
    {
        MethodInfo main = Starter.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
        return Task.Run(() => main.Invoke(null, new object[] { args }));
    }

    /// <summary>
    /// Polls at most 100 times at 50 ms, about 5 s, until a launch is recorded; on timeout it
    /// returns without failing.
    /// </summary>
    private void WaitForExcel()
    {
        for (int i = 0; i < 100 && ExcelStarts() == ""; i++)
        {
            Thread.Sleep(50);
        }
    }

    [Fact]
    public void ExcelStartsWithTheAddinActiveOnlyForThisStart()
    {
        Task starter = Start();
        WaitForExcel();
        // Read before waiting, so the value seen while Excel runs is captured before the starter
        // finishes and Active is checked again.
        object activeDuringStart = Read("Active");
        starter.Wait();

        Assert.Equal(ExcelStub + " \n", ExcelStarts());
        Assert.Equal(1, activeDuringStart);
        Assert.Equal(0, Read("Active"));
    }

    [Fact]
    public void AnAddinThatWasActiveStaysActive()
    {
        Write(Registry.Users, @".DEFAULT\" + SettingsPath, "Active", 1);

        Start().Wait();

        Assert.Equal(1, Read("Active"));
    }

    [Fact]
    public void ClickToRunExcelIsStartedWithItsArguments()
    {
        // The configured path does not exist, so the recorded launch with "/m /e" can only come
        // from the Click-to-Run command.
        Write(Registry.Users, @".DEFAULT\" + SettingsPath, "ExcelPath", "/nonexistent/EXCEL.EXE");
        Write(Registry.LocalMachine, ClickToRunPath + @"\Common\InstallRoot\Virtual", "VirtualExcel", "1");
        Write(Registry.LocalMachine, ClickToRunPath + @"\CVH\Click2runExcel", "Excel", ExcelStub + " /m /e");

        Start().Wait();

        Assert.Equal(ExcelStub + " /m /e\n", ExcelStarts());
    }

    [Theory]
    [InlineData("\"C:\\Program Files\\excel.exe\" /m /e", "\"C:\\Program Files\\excel.exe\"", "/m /e")]
    [InlineData("\"C:\\Program Files\\excel.exe\"", "\"C:\\Program Files\\excel.exe\"", "")]
    [InlineData("C:\\excel.exe", "C:\\excel.exe", "")]
    public void AClickToRunCommandIsSplitIntoProgramAndArguments(string command, string program, string arguments)
    {
        Write(Registry.LocalMachine, ClickToRunPath + @"\Common\InstallRoot\Virtual", "VirtualExcel", "1");
        Write(Registry.LocalMachine, ClickToRunPath + @"\CVH\Click2runExcel", "Excel", command);
        ProcessStartInfo start = new ProcessStartInfo("EXCEL.EXE") { Verb = "open" };

        // The method changes the passed ProcessStartInfo in place, so the assertions read
        // FileName, Arguments and Verb back from it.
        Starter.GetMethod("CheckForClick2Run", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { start });

        Assert.Equal(program, start.FileName);
        Assert.Equal(arguments, start.Arguments);
        Assert.Equal("", start.Verb);
    }

    [Fact]
    public void AFailedStartIsLogged()
    {
        Write(Registry.Users, @".DEFAULT\" + SettingsPath, "ExcelPath", "/nonexistent/EXCEL.EXE");
        string log = Path.Combine(Logs, "PaloStarter.log");
        // The failure ends in a message box that waits for a click, so the starter runs apart.
        using (Process starter = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Output, "Starter.exe") + "\"") { UseShellExecute = false }))
        {
            // Waits at most 200 × 50 ms, 10 s, for the log file, then 200 ms more before killing
            // the process.
            for (int i = 0; i < 200 && !File.Exists(log); i++)
            {
                Thread.Sleep(50);
            }
            Thread.Sleep(200);
            starter.Kill();
        }

        Assert.Contains("Starting Excel failed\nwith filename = '/nonexistent/EXCEL.EXE'", File.ReadAllText(log));
    }
}
