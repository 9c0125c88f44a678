// The example host: it does the host's part. It reads a host script, one host action a line, runs it
// inside an ASP.NET application rooted at src/, and prints what the host would show.
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using Welririx.Applets;
using Welririx.UI.Web.Controls;

namespace UsageAreaHost
{
	/// <summary>
	/// Entry point of the example host; it returns whatever ScriptRunner.Run returns.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// The script comes from the file named by the first argument, or from standard input when
		/// there is no argument.
		/// </summary>
		public static int Main(string[] args)
		{
			string script = args.Length > 0 ? File.ReadAllText(args[0]) : Console.In.ReadToEnd();
			// The web root is the parent of the executable's directory, so the executable is
			// expected to run from the application's bin folder, where
			// ApplicationHost.CreateApplicationHost looks for ScriptRunner's assembly.
			string webRoot = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
			// The runner is created in the ASP.NET application's own AppDomain, and the value
			// returned here is a remoting proxy, so Run and every applet it opens execute in that
			// domain.
			var runner = (ScriptRunner) ApplicationHost.CreateApplicationHost(typeof(ScriptRunner), "/", webRoot);
			return runner.Run(script, Console.Out);
		}
	}

	/// <summary>Runs a host script in the ASP.NET application's domain.</summary>
	public class ScriptRunner : MarshalByRefObject
	{
		/// <summary>
		/// Returning null gives the remoting proxy an unlimited lease, so the proxy held by Main
		/// does not expire however long a script runs.
		/// </summary>
		public override object InitializeLifetimeService()
		{
			return null;
		}

		/// <summary>
		/// The output writer and renderer go into AppletHost's statics in this domain before any
		/// line runs. Each line is echoed as "&gt; line"; if a line throws, "error: Type: message"
		/// is printed and the script goes on, and the exit code is 0 in every case.
		/// </summary>
		public int Run(string script, TextWriter output)
		{
			AppletHost.Out = output;
			AppletHost.RenderView = Render;
			// Removing carriage returns lets scripts with Windows line endings split on '\n'
			// without a trailing '\r' on each line.
			foreach (string raw in script.Replace("\r", "").Split('\n'))
			{
				string line = raw.Trim();
				if (line == "" || line.StartsWith("#")) continue;
				output.WriteLine("> " + line);
				try
				{
					Execute(line);
				}
				catch (Exception ex)
				{
					output.WriteLine("error: " + ex.GetType().Name + ": " + ex.Message);
				}
			}
			output.Flush();
			return 0;
		}

		/// <summary>
		/// Run has already dropped blank lines, so words[0] always exists; a missing later word
		/// throws IndexOutOfRangeException, which Run prints as an error.
		/// </summary>
		private static void Execute(string line)
		{
			string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			Applet current = AppletHost.Current;
			// With no applet open, current is null, so set, grid and rule throw
			// NullReferenceException.
			switch (words[0])
			{
				case "open":
					Report(AppletHost.Open(words[1], words.Skip(2).Cast<object>().ToArray()));
					break;
				case "set":
					string target = words[1];
					int dot = target.IndexOf('.');
					// The value is everything after the target, so it may contain spaces: "set
					// insp.Description Roof check" sets Description on the component named insp to
					// "Roof check". A target without a dot makes dot -1, and the Substring calls
					// then throw ArgumentOutOfRangeException.
					string value = line.Substring(line.IndexOf(target, StringComparison.Ordinal) + target.Length).Trim();
					object component = current.CompList.GetByID(target.Substring(0, dot));
					if (component == null || !Welririx.Core.Data.PropertyPath.Set(component, target.Substring(dot + 1), value))
						throw new ArgumentException("no " + target + " to set");
					break;
				case "grid":
					current.VContext.ControlValues[words[1]] = new GridState(words[2], words.Skip(3).Cast<object>().ToArray());
					break;
				case "rule":
					// A source of "-" runs the rule with no raising control; words after the
					// method name are passed as string keys.
					Report(current.RunRule(words[1] == "-" ? null : words[1], words[2], words.Skip(3).Cast<object>().ToArray()));
					break;
				case "back":
					AppletHost.Back();
					break;
				default:
					throw new ArgumentException("unknown script line " + words[0]);
			}
		}

		private static void Report(Welririx.Core.Result result)
		{
			AppletHost.Line("result " + result);
		}

		/// <summary>
		/// If the wait times out, the HTML written so far is returned with the last status seen,
		/// which is 200 unless SendStatus was called.
		/// </summary>
		private static int Render(string url, out string html)
		{
			var output = new StringWriter();
			var request = new WindowRequest(url, output);
			HttpRuntime.ProcessRequest(request);
			request.Done.WaitOne(TimeSpan.FromMinutes(2));
			html = output.ToString();
			return request.Status;
		}
	}

	/// <summary>A request for one window: the page at its path under the web root.</summary>
	public class WindowRequest : SimpleWorkerRequest
	{
		private readonly string path;

		/// <summary>
		/// "/UsageAreaWindow.axd?view=/a.ascx" gives the base the page "UsageAreaWindow.axd" and
		/// the query "view=/a.ascx", while the path field keeps "/UsageAreaWindow.axd" with its
		/// leading slash.
		/// </summary>
		public WindowRequest(string url, TextWriter output)
			: base(url.Split('?')[0].TrimStart('/'), url.Contains("?") ? url.Substring(url.IndexOf('?') + 1) : "", output)
		{
			path = url.Split('?')[0];
		}

		public readonly ManualResetEvent Done = new ManualResetEvent(false);
		public int Status = 200;

		/// <summary>
		/// The URI path and the file path are both reported as the kept path, with its leading
		/// slash and without the query.
		/// </summary>
		public override string GetUriPath() { return path; }
		public override string GetFilePath() { return path; }

		/// <summary>
		/// The status is recorded before it is forwarded, so Render can read it once the request
		/// ends.
		/// </summary>
		public override void SendStatus(int statusCode, string statusDescription)
		{
			Status = statusCode;
			base.SendStatus(statusCode, statusDescription);
		}

		/// <summary>
		/// Done is set only after the base has ended the request, so Render reads the output only
		/// when it is complete.
		/// </summary>
		public override void EndOfRequest()
		{
			base.EndOfRequest();
			Done.Set();
		}
	}
}
