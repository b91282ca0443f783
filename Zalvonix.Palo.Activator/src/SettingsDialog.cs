/*
 * A Windows Forms dialog that shows and edits the registry settings of an Excel add-in: whether it
 * is active, its display language and an advanced-control flag. The constructor first forces
 * LoadBehavior to 3 under the machine-wide Excel add-in key. It then opens the user settings key,
 * either per user or under the default profile, and takes the log file path from it. It fills the
 * language list, labels the controls in the stored language and calls GetValues to load the
 * current settings into the controls. Apply writes them back and Close discards them; both close
 * the shared static key.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Globalization;
using System.IO;

namespace Zalvonix.Palo.Activator
{
	public class SettingsDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Joined to the registry LogFilePath to form LOG_FILE, and shown in the title of the error
		/// box when writing the log fails.
		/// </summary>
		private const string LOGFILENAME = "PaloActivator.log";
		/// <summary>
		/// Parallel to LanguageValues: entry i here is the code for display name i there, so an
		/// entry added or removed in one array must go at the same index in the other.
		/// </summary>
		private string[] LanguageCodeValues;
		private string[] LanguageValues;
		private System.Data.DataTable LanguageTable;
		private System.Windows.Forms.RadioButton enable;
		private System.Windows.Forms.Button apply;
		private System.Windows.Forms.Button cancel;
		private System.Windows.Forms.RadioButton disable;
		/// <summary>
		/// Shared by every method. It first holds the machine-wide add-in key and is then replaced
		/// by the user settings key, or by null when OpenSubKey finds no such key, which is why
		/// later code checks it for null.
		/// </summary>
		static Microsoft.Win32.RegistryKey key;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ComboBox lang;
		/// <summary>
		/// Stays null until the constructor reads LogFilePath from the settings key.
		/// </summary>
		static string LOG_FILE = null;

		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.CheckBox advCtrl;
		private System.ComponentModel.IContainer components;

        public SettingsDialog()
		{
			InitializeComponent();

            string curAssName = Assembly.GetExecutingAssembly().Location.ToLower(CultureInfo.InvariantCulture);
            // Everything before "activator.exe", found in the lowercased path, is kept as the original
            // path spells it (a case-sensitive file system needs that), trailing separator
            // included, so "LOCAL" can be appended directly. If the file name differs, IndexOf
            // returns -1 and Substring throws here.
            string curAssPath = Assembly.GetExecutingAssembly().Location.Substring(0, curAssName.IndexOf("activator.exe"));
           
			// try to write key HKEY_LOCAL_MACHINE
			try
			{
				// A missing key gives null here, and the NullReferenceException on the next line
				// lands in the empty catch, as does a denied write, so the dialog carries on
				// without this change.
				key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Office\\Excel\\Addins\\Zalvonix.Palo.XlAddin.Connect", true);
				// if LoadBehavior is not 3 then set it to 3
				if (!String.Equals(key.GetValue("LoadBehavior").ToString(), "3"))
				{
					key.SetValue("LoadBehavior", 3);
				}
				key.Close();
			}
			catch
			{
			}

			// A file named LOCAL beside the executable selects the current user's key. For
			// example, for C:\Prog\Activator.exe the check is on C:\Prog\LOCAL. Without that file,
			// the HKEY_USERS\.DEFAULT key is used.
			if (File.Exists(curAssPath + "LOCAL"))
			{			
				try
				{
					key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Zalvonix\Palo\XlAddin", true);
				}
				catch
				{					
					MessageBox.Show("Failed to open Xladdin key in current user!");
					// Returning here skips the language list, the labels and GetValues, so the
					// dialog shows only its designer defaults.
					return;			
				}
			}
			else
			{
				try
				{
					key = Microsoft.Win32.Registry.Users.OpenSubKey(@".DEFAULT\Software\Zalvonix\Palo\XlAddin", true);
				}
				catch
				{					
					MessageBox.Show("Failed to open Xladdin key in all users!");
					return;
				}
			}
			
			if (key != null)
			{
				// For example, a LogFilePath of C:\Logs gives C:\Logs\PaloActivator.log.
				SettingsDialog.LOG_FILE = (string)key.GetValue("LogFilePath") + "\\" + LOGFILENAME;
			}

			
			LanguageCodeValues = new string[] {"de-DE", // German
												 "en-US", // US-English
												 "es-ES", // Spanish
												 "fr-FR", // French
												 "hu-HU", // Hungarian
												 "ru-RU", // Russian
												 "nl-NL", // Dutch
												 "da-DK", // Danish
												 "zh-CN", // Chinese
												 "it-IT", // Italian
												 "cs-CZ", // Czech
												 "pt-BR", // Portuguese - Brazil
												 "hr-HR", // Croatian 
												 "sr-Cyrl-CS", // Serbian
												 // start 3.2 langs
												 "pl-PL", // Polish
												 "ar-JO", // Arabic
												 "ja-JP", // Japanese
												 "he-IL", // Hebrew
												 "et-EE"  // Estonian 
                                              };
			LanguageValues = new string[] {"Deutsch",
											  "English",
											  "Español",
											  "Français",
											  "Magyar",
											  "Русский",
											  "Nederlands",
											  "Dansk",
											  "汉语",
											  "Italiano",
											  "český",
											  "Portugés (Brasil)",
											  "hrvatski",
											  "српски (ћирилица)",
											  // start 3.2 langs
											  "język polski",
											  "العربية",
											  "Japanese",
											  "Hebrew",
											  "Estonian"
                                           };

			// Columns are added in the order id, name, so each row array puts the code first and
			// the display name second.
			LanguageTable = new System.Data.DataTable("lang");
				LanguageTable.Locale = CultureInfo.CurrentUICulture;
			System.Data.DataColumn column;
			System.Data.DataColumn[] PrimaryKeyColumns = new System.Data.DataColumn[2];
			column = new System.Data.DataColumn("id");
			PrimaryKeyColumns[0] = column;
			column = new System.Data.DataColumn("name");
			PrimaryKeyColumns[1] = column;
			LanguageTable.Columns.AddRange(PrimaryKeyColumns);
			
			for (int i=0;i<this.LanguageCodeValues.Length;i++)
			{
				LanguageTable.Rows.Add(new object[]{LanguageCodeValues[i],LanguageValues[i]});
			}

			// ValueMember "id" lets GetValues and apply_Click use language codes through
			// SelectedValue while the list shows the names.
			lang.DataSource=LanguageTable;
			lang.DisplayMember="name";
			lang.ValueMember="id";

			CultureInfo ci;

			// Get language from registry, if the key is missing then use 'en-US'
			if(key != null)
			{
				// A missing ActiveLanguage value means 'en-US', as in GetValues; an unknown code
				// makes CultureInfo throw out of the constructor.
				ci = new CultureInfo((string)key.GetValue("ActiveLanguage", "en-US"));
			}
			else
			{
				ci = new CultureInfo("en-US");
			}

			// The labels use the stored language rather than the system UI culture, so a language
			// chosen and applied here shows the next time the dialog opens.
			ResourceManager resmanager = new ResourceManager("Zalvonix.Palo.Activator.Resource.Strings", Assembly.GetExecutingAssembly());
			// set the window title
			this.Text = resmanager.GetString("LabelFormCaption", ci);
			// set the enable radio button
			enable.Text = resmanager.GetString("LabelAutoLoadAddin", ci);
			toolTip.SetToolTip(enable, resmanager.GetString("TipAutoLoadAddin", ci));
			// set the disable radio button
			disable.Text = resmanager.GetString("LabelManualLoadAddin", ci);
			toolTip.SetToolTip(disable, resmanager.GetString("TipManualLoadAddin", ci));
			// setting the apply button
			apply.Text = resmanager.GetString("LabelButtonApply", ci);
			// setting the cancel button
			cancel.Text = resmanager.GetString("LabelButtonClose", ci);
			toolTip.SetToolTip(lang, resmanager.GetString("TipChooseLanguage", ci));
			groupBox1.Text = resmanager.GetString("LableGroupChooseLanguage", ci);
			groupBox2.Text = resmanager.GetString("LableGroupStartType", ci);
			groupBox3.Text = resmanager.GetString("LableGroupAdvancedControl", ci);
			advCtrl.Text = resmanager.GetString("LableAdvancedControl", ci);
			toolTip.SetToolTip(advCtrl, resmanager.GetString("TipAdvancedControl", ci));

			// This runs after the combo box is bound, so setting SelectedValue can find a matching
			// row.
			GetValues();

		}
#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsDialog));
			this.enable = new System.Windows.Forms.RadioButton();
			this.disable = new System.Windows.Forms.RadioButton();
			this.apply = new System.Windows.Forms.Button();
			this.cancel = new System.Windows.Forms.Button();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.lang = new System.Windows.Forms.ComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.advCtrl = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// enable
			// 
			this.enable.Location = new System.Drawing.Point(32, 21);
			this.enable.Name = "enable";
			this.enable.Size = new System.Drawing.Size(241, 32);
			this.enable.TabIndex = 0;
			// 
			// disable
			// 
			this.disable.Checked = true;
			this.disable.Location = new System.Drawing.Point(32, 58);
			this.disable.Name = "disable";
			this.disable.Size = new System.Drawing.Size(241, 32);
			this.disable.TabIndex = 1;
			this.disable.TabStop = true;
			// 
			// apply
			// 
			this.apply.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.apply.Location = new System.Drawing.Point(138, 181);
			this.apply.Name = "apply";
			this.apply.Size = new System.Drawing.Size(75, 23);
			this.apply.TabIndex = 3;
			this.apply.Click += new System.EventHandler(this.apply_Click);
			// 
			// cancel
			// 
			this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel.Location = new System.Drawing.Point(218, 181);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(75, 23);
			this.cancel.TabIndex = 4;
			this.cancel.Click += new System.EventHandler(this.cancel_Click);
			// 
			// lang
			// 
			this.lang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lang.Location = new System.Drawing.Point(24, 24);
			this.lang.Name = "lang";
			this.lang.Size = new System.Drawing.Size(241, 21);
			this.lang.TabIndex = 2;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lang);
			this.groupBox1.Location = new System.Drawing.Point(8, 104);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(285, 64);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(8, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(285, 88);
			this.groupBox2.TabIndex = 7;
			this.groupBox2.TabStop = false;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.advCtrl);
			this.groupBox3.Location = new System.Drawing.Point(8, 176);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(285, 48);
			this.groupBox3.TabIndex = 8;
			this.groupBox3.TabStop = false;
			this.groupBox3.Visible = false;
			// 
			// advCtrl
			// 
			this.advCtrl.Checked = true;
			this.advCtrl.CheckState = System.Windows.Forms.CheckState.Checked;
			this.advCtrl.Location = new System.Drawing.Point(24, 12);
			this.advCtrl.Name = "advCtrl";
			this.advCtrl.Size = new System.Drawing.Size(241, 30);
			this.advCtrl.TabIndex = 0;
			// 
			// SettingsDialog
			// 
			this.AcceptButton = this.apply;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cancel;
			this.ClientSize = new System.Drawing.Size(301, 215);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.cancel);
			this.Controls.Add(this.apply);
			this.Controls.Add(this.disable);
			this.Controls.Add(this.enable);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SettingsDialog";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.groupBox1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
#endregion

		/// <summary>
		/// Returns the value's string form, so a DWORD 1 reads as "1", or defaultvalue when the
		/// value is absent. On an exception it tries to create a subkey named path, logs any
		/// failure and still returns defaultvalue.
		/// </summary>
		private string GetValue(string path, string defaultvalue)
		{
			string result = defaultvalue;

			try
			{
				object val = key.GetValue(path);
				if (val != null)
			    {
					result = val.ToString();
				}
			}
			catch
			{
                try
                {
					key.CreateSubKey(path);
                }
                catch(Exception e)
                {
					LogError("failed to create subkey " + path, e);
                }
			}
			return result;
		}

		/// <summary>
		/// Active "0" checks disable and any other text, such as "1" or "2", checks enable.
		/// AdvancedControl is checked only for "1", and a missing value defaults to "1", so it is
		/// then checked even though its group box is hidden.
		/// </summary>
		private void GetValues()
		{
			if (key == null)
				return;

			// Try to read values from key
			try
			{
				// if Active is 0 then no addin
				if (GetValue("Active", "0").Equals("0"))
				{
					disable.Checked = true;
				}
				else
				// if Active is 1 then addin active
				{
					enable.Checked = true;
				}
				// set lang from key
				lang.SelectedValue = GetValue("ActiveLanguage", "en-US");
				// set advanced control check from key
				advCtrl.Checked = GetValue("AdvancedControl", "1").Equals("1");
			}
			// if an error occurs then log it
			catch(Exception e)
			{
				LogError("error getting values !", e);
			}
		}

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new SettingsDialog());
		}
		/// <summary>
		/// Closes without writing, so the registry keeps its previous values.
		/// </summary>
		private void cancel_Click(object sender, System.EventArgs e)
		{
			if(key != null)
			{
				key.Close();
			}
			this.Close();
		}

		/// <summary>
		/// Writes one value and logs a failure together with the value's text instead of throwing.
		/// </summary>
		private void Setvalue(string path, Object value)
		{
			try
			{
				key.SetValue(path, value);
			}
			catch(Exception e)
			{
				LogError("failed to set value for " + path + " to " + value.ToString(), e);
			}
		}

		/// <summary>
		/// Active and AdvancedControl are stored as 1 or 0, which GetValues reads back as "1" or
		/// "0". If a write throws, the values written before it stay and the error is logged. The
		/// form closes in every case, and nothing is written when key is null.
		/// </summary>
		private void apply_Click(object sender, System.EventArgs e)
		{
			if(key != null)
			{	
				try
				{
					key.SetValue("Active", enable.Checked == true ? 1 : 0);
					key.SetValue("ActiveLanguage", lang.SelectedValue.ToString());
					key.SetValue("AdvancedControl", advCtrl.Checked == true ? 1 : 0);
					apply.Enabled = false;
					key.Close();
				}
				catch(Exception ex)
				{
					LogError("error in apply", ex);
				}
			}
			this.Close();
		}

		/// <summary>
		/// Does nothing when no exception is given. Otherwise it appends a timestamp, the message
		/// with the exception text and a separator line to LOG_FILE. If that write fails, the same
		/// text is shown in an error box.
		/// </summary>
		private static void LogError(string msgText, Exception exceptionMessage)
		{
			if(exceptionMessage != null)
			{
				string eMessage = msgText + "\r\n\nException Data:\r\n";
				try
				{
					eMessage += exceptionMessage.ToString();
					using(StreamWriter w = File.AppendText(LOG_FILE))
					{
						// "f" is the full date pattern with short time, formatted with German
						// conventions.
						w.WriteLine(DateTime.Now.ToString("f", new System.Globalization.CultureInfo("de-De")));
						w.WriteLine(eMessage);
						w.WriteLine("------------------------------------------------");
					}
				}
				catch(Exception e)
				{
					MessageBox.Show(e.Message + " : \n\n" + eMessage, "Error writing " + LOGFILENAME, 
							MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				}
			}
		}
  }
}
