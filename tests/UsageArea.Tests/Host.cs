using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace UsageArea.Tests
{
	/// <summary>Runs a host script through the example host, as the start command does.</summary>
	public static class Host
	{
		public static string Run(string script)
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "src", "bin", "UsageAreaHost.exe")))
				dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
			var start = new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "src", "bin", "UsageAreaHost.exe") + "\"")
			{
				UseShellExecute = false,
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
			};
			using (Process process = Process.Start(start))
			{
				process.StandardInput.Write(script.Replace("\t", ""));
				process.StandardInput.Close();
				string output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				return output;
			}
		}

		/// <summary>The HTML of the last window of the view that the output names.</summary>
		public static string Html(string output, string view)
		{
			Match last = Regex.Matches(output, "window " + Regex.Escape(view) + " -> (.*)").Cast<Match>().Last();
			return File.ReadAllText(last.Groups[1].Value.Trim());
		}

		/// <summary>The output of the last script line that starts with the text, up to the next script line.</summary>
		public static string Step(string output, string line)
		{
			string after = After(output, line);
			int next = after.IndexOf("\n> ", StringComparison.Ordinal);
			return next < 0 ? after : after.Substring(0, next);
		}

		/// <summary>The output from the last script line that starts with the text on.</summary>
		public static string After(string output, string line)
		{
			return output.Substring(output.LastIndexOf("> " + line, StringComparison.Ordinal));
		}
	}
}
