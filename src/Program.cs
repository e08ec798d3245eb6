/*
 * Runs DOSBOX.BAT from the executable's own folder with no console window and waits for it to
 * finish. A missing file shows a message box, and a start failure is appended with a timestamp to
 * error.log there.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;

namespace DOSBOXBATLauncher
{
    class Program
    {
		public static string assembPath = new System.Uri(Assembly.GetExecutingAssembly().CodeBase).AbsolutePath;
        /// <summary>
        /// AbsolutePath percent-encodes characters such as spaces (%20), so unescaping restores a
        /// usable file-system path.
        /// </summary>
        public static string gamePath = Uri.UnescapeDataString(Path.GetDirectoryName(assembPath));
        public static string batPath = gamePath + "\\DOSBOX.BAT";

        static void Main(string[] args)
        {
			if (File.Exists(batPath))
			{
				// Launch the BAT file
				System.Diagnostics.Process process = new System.Diagnostics.Process();
				try
				{
					process.StartInfo.FileName = batPath;
					// CreateNoWindow only takes effect when UseShellExecute is false.
					process.StartInfo.UseShellExecute = false;
					process.StartInfo.CreateNoWindow = true;
					process.Start();
					process.WaitForExit();
				}
				catch (Win32Exception ex)
				{
					// The true argument appends, keeping earlier log entries.
					using (StreamWriter w = new StreamWriter(gamePath + "\\error.log", true))
					{
                        w.WriteLine("Error: " + System.DateTime.Now.ToString("MM/dd/yyyy, h:mm:ss tt") + " " + ex.Message);
                    }
				}
			}
			else
			{
				MessageBox.Show("DOSBOX.BAT not found. Please reinstall.");
				return;
			}
        }
    }
}
