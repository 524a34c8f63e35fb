using System;
using System.Diagnostics;
using System.Threading;

namespace LorveNex.shellscripts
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
				escapedArgs = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
			}
			catch (Exception)
			{
				//Just ignore errors
			}

			return escapedArgs.Trim();
		}

		public static void Execute(string scriptName, int waitMs = 0)
		{
			Thread.Sleep(waitMs);

            if (!Config.LinuxOS)
            {
                return;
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
				if (p == null) return;

				p.StandardOutput.ReadToEnd();
				p.WaitForExit();
			}
		}
    }
}
