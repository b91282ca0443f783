#!/usr/bin/env bash
# Stand-in for the installer: writes, in Mono's registry, the values that the settings dialog
# and the starter read. The settings key goes under HKEY_USERS\.DEFAULT; the Excel add-in key
# under HKLM. Usage: stubs/installer/install-settings.sh [log folder]  (default: /tmp/palo-logs)
set -euo pipefail
excel=$(cd "$(dirname "$0")/../excel" && pwd)/excel
logs=${1:-/tmp/palo-logs}
mkdir -p "$logs"
csharp -e "
var key = Microsoft.Win32.Registry.Users.CreateSubKey(@\".DEFAULT\Software\Zalvonix\Palo\XlAddin\");
key.SetValue(\"LogFilePath\", @\"$logs\");
key.SetValue(\"ExcelPath\", @\"$excel\");
key.SetValue(\"Active\", 0);
key.SetValue(\"ActiveLanguage\", \"en-US\");
key.SetValue(\"AdvancedControl\", 1);
key.Close();
key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@\"SOFTWARE\Microsoft\Office\Excel\Addins\Zalvonix.Palo.XlAddin.Connect\");
key.SetValue(\"LoadBehavior\", 2);
key.Close();
"
echo "settings written: LogFilePath=$logs ExcelPath=$excel"
