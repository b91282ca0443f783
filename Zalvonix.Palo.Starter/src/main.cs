using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

using Microsoft.Win32;

namespace Zalvonix.Palo.Starter {
public class main : System.Windows.Forms.Form {
	const string LOGFILENAME = "PaloStarter.log";
	static string LOG_FILE;
	[STAThread]
	static void Main(string[] args) {
		RegistryKey palo = null;
		CultureInfo originalCulture = Thread.CurrentThread.CurrentCulture;
		CultureInfo originalUICulture = Thread.CurrentThread.CurrentUICulture;
		Process pExcel = null;
		int activeBefore = 0;
		try	{
			// Set en-US culture, to have same behaviour on every system (avoid problems with double conversion and other formatting problems)
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
			Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
			// default values
			string sExcelExe = "EXCEL.EXE";
			// find location of starter
			string exePath = Assembly.GetExecutingAssembly().Location.ToLower(CultureInfo.InvariantCulture);
			// The executable path is lowercased first, so this match ignores case. The prefix
			// before "starter.exe" ends with the directory separator.
			string sDir = Assembly.GetExecutingAssembly().Location.Substring(0, exePath.IndexOf("starter.exe"));
			// look for registry key
			if (System.IO.File.Exists(sDir + @"LOCAL")) {
				// Installation in local mode
				try {
					palo = Registry.CurrentUser.OpenSubKey(@"Software\Zalvonix\Palo\XlAddin", true);
					if (palo == null) throw new IOException();
				} catch {
					MessageBox.Show("Failed to open Xladdin key in current user!");
					return;
				}
			} else {
				// Installation in global mode
				try {
					palo = Registry.Users.OpenSubKey(@".DEFAULT\Software\Zalvonix\Palo\XlAddin", true);
					if (palo == null) throw new IOException();
				} catch {
					MessageBox.Show("Failed to open Xladdin key in all users!");
					return;
				}
			}

			LOG_FILE = ((string)palo.GetValue(@"LogFilePath")) + @"\" + LOGFILENAME;
			sExcelExe = (string)palo.GetValue(@"ExcelPath");

			// preserve old state
			// The value is compared as text, so a stored DWORD 0 and a string "0" both count as
			// inactive.
			if (palo.GetValue("Active").ToString() == "0") {
				palo.SetValue("Active", 1);
			} else {
				activeBefore = 1;
			}

			pExcel = new Process();
			pExcel.StartInfo.FileName = sExcelExe;
			pExcel.StartInfo.Verb = @"open";

			if(args.Length == 2 && args[0].ToLower() == "-f" && !String.IsNullOrEmpty(args[1])) {
				pExcel.StartInfo.FileName = '"' + args[1] + '"';
			} else {
				CheckForClick2Run(pExcel.StartInfo);
			}
			pExcel.Start();
			pExcel.Dispose();

			// wait a few seconds until Excel has processed the registry settings
			Thread.Sleep(5000);

			// The flag is reset to 0 only when it was 0 before this run, so an add-in that was
			// already active stays active. The five-second wait above gives Excel time to read the
			// flag while it is still 1.
			if (activeBefore == 0) {
				palo.SetValue(@"Active", 0);
			}
		} catch (Exception ex) {
			string msg = "Starting Excel failed";
			if(pExcel != null) {
				msg += "\nwith filename = '" + pExcel.StartInfo.FileName + "'";
				if(!String.IsNullOrEmpty(pExcel.StartInfo.Arguments)) {
					msg += "\nand arguments = '" + pExcel.StartInfo.Arguments + "'";
				}
				msg += " !";
			}
			LogError(msg, ex);
			// Excel did not start, so the flag that this run set is taken back at once.
			if (pExcel != null && activeBefore == 0) {
				palo.SetValue(@"Active", 0);
			}

			object culture = null;

			CultureInfo resourceCulture;
			// Error texts follow the add-in's ActiveLanguage setting and fall back to en-US when
			// the key or the value is missing.
			if (palo == null || ((culture = palo.GetValue("ActiveLanguage")) == null))
				resourceCulture = new CultureInfo("en-US");
			else
                resourceCulture = new CultureInfo(culture.ToString());

        	ResourceManager resources = new ResourceManager("Zalvonix.Palo.Starter.Resource.Strings", Assembly.GetExecutingAssembly());

			// Show the error message
			MessageBox.Show(resources.GetString("ErrorStartingExcel", resourceCulture), resources.GetString("ErrorMessageTitle", resourceCulture), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
		} finally {
			// close registry object
			if (palo != null) {
				palo.Close();
			}
			// restore original culture for this thread
			Thread.CurrentThread.CurrentCulture = originalCulture;
			Thread.CurrentThread.CurrentUICulture = originalUICulture;
		}
	}
	void InitializeComponent () {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(main));
		this.SuspendLayout();
		//
		// main
		//
		this.ClientSize = new System.Drawing.Size(292, 273);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Name = "main";
		this.ResumeLayout(false);
	}
	static void LogError(string msgText, Exception exceptionMessage) {
		// Nothing is written unless an exception is given.
		if (exceptionMessage == null)
			return;
		string errText = msgText + "\r\n\nException Data:\r\n";
		try {
			errText += exceptionMessage.ToString();

			using (StreamWriter log = File.AppendText(LOG_FILE)) {
				// The timestamp is always written in German long-date format, whatever the thread
				// culture is.
				log.WriteLine(DateTime.Now.ToString("f", new CultureInfo("de-De")));
				log.WriteLine(errText);
				log.WriteLine("------------------------------------------------");
			}
		} catch (Exception ex) {
			MessageBox.Show(ex.Message + " : \n\n" + errText, "Error writing PaloStarter.log", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
		}
	}

	static string CheckForClick2RunHelper(string path, string key) {
		string res = "";
		// The native registry view is tried first, then the 32-bit Wow6432Node view. An empty
		// string means the key or the value was not found.
		RegistryKey reg = Registry.LocalMachine.OpenSubKey(@"Software" + path);
		if(reg == null) {
			try {
				reg = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node" + path);
			} catch {}
		}
		if(reg != null) {
			object val = reg.GetValue(key);
			if(val != null) {
				res = val.ToString();
			}
			reg.Close();
		}
		return res;
	}

	static void CheckForClick2Run(ProcessStartInfo psi) {
		string resv = CheckForClick2RunHelper(@"\Microsoft\Office\14.0\Common\InstallRoot" + @"\" + "Virtual", "VirtualExcel");

		// Without the virtual Excel marker, the ExcelPath from the add-in key is kept.
		if(string.IsNullOrEmpty(resv)) {
			return;
		}

		string res = CheckForClick2RunHelper(@"\Microsoft\Office\14.0\CVH" + @"\" + "Click2runExcel", "Excel");

		if(!string.IsNullOrEmpty(res)) {
			string file = "", args = "";
			int pos = -1;
			// This splits a command line into program and arguments. For "\"C:\x\excel.exe\" /e",
			// the program is "\"C:\x\excel.exe\"" with its quotes kept. pos + 2 skips the closing
			// quote and the following space, leaving "/e"; with nothing after the quote, args stay empty.
			if(res[0] == '"') {
				pos = res.IndexOf('"', 1);
				file = res.Substring(0, pos + 1);
				args = res.Substring(Math.Min(pos + 2, res.Length));
			} else {
				// An unquoted command is split at its first space, so "excel.exe /e" gives
				// "excel.exe" and "/e"; a command without a space is all program.
				pos = res.IndexOf(' ');
				if(pos < 0) {
					pos = res.Length;
				}
				file = res.Substring(0, pos);
				args = res.Substring(Math.Min(pos + 1, res.Length));
			}
			psi.FileName = file;
			psi.Arguments = args;
			// The verb is cleared because an executable with explicit arguments is now started.
			psi.Verb = "";
		}
	}
}
}
