using System;
using System.Diagnostics;
using System.Threading;
using LorveNex;

namespace ac.aControl.Classes.HelpWrappers
{
    public class ShellScripts
    {
		public static string Get(string command)
		{
			var escapedArgs = "";

			try
			{
				var process = new Process
				{
					StartInfo =
				{
					FileName = "/bin/bash",
					Arguments = $"-c \"{command}\"",
					RedirectStandardOutput = true,
					UseShellExecute = false,
					CreateNoWindow = true
				}
				};

				process.Start();
				// Output is read before waiting, since waiting first can block once the output
				// pipe fills.
				escapedArgs = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
			}
			catch (Exception)
			{
				//Just ignore errors
			}

			// Any failure yields an empty result.
			return escapedArgs.Trim();
		}

		public static string Execute(string scriptName, int waitMs = 0)
		{
			// The delay is applied even when the method then returns without running anything.
			Thread.Sleep(waitMs);

            if (!Config.LinuxOS)
            {
                return "";
            }

            var procStartInfo = new ProcessStartInfo
			{
				FileName = "/bin/bash",
				UseShellExecute = false,
				RedirectStandardOutput = true,
				Arguments = $"-c \"sudo {scriptName}\""
			};

			using (var p = Process.Start(procStartInfo))
			{
				if (p == null) return "";

				var output = p.StandardOutput.ReadToEnd();
				p.WaitForExit();
				return output;
			}
		}

		/// <summary>
		/// Starts the script like Execute and returns at once, without waiting for it to end.
		/// </summary>
		public static void ExecuteNonBlocking(string scriptName, int waitMs = 0)
		{
			Thread.Sleep(waitMs);

			if (!Config.LinuxOS)
			{
				return;
			}

			// Output is not redirected and nothing waits; disposing only releases the handle, the
			// script keeps running.
			using (Process.Start(new ProcessStartInfo
			{
				FileName = "/bin/bash",
				UseShellExecute = false,
				Arguments = $"-c \"sudo {scriptName}\""
			}))
			{
			}
		}

		/// <summary>
		/// While set, Quit does nothing (for example during a firmware transfer).
		/// </summary>
		public static bool SuppressQuit { get; set; }

		/// <summary>
		/// Ends the program, so that the shell that started it can start it again; returns only
		/// while SuppressQuit is set.
		/// </summary>
		public static void Quit()
		{
			if (SuppressQuit)
			{
				return;
			}

			Environment.Exit(0);
		}
    }
}
