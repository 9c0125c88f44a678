// The stand-in for the Welririx host framework: the applet host, applets and their component list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.UI;
using System.Xml.Linq;
using Welririx.AssetManagement.UsageArea;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Security.Kernel;
using Welririx.UI.Web.Controls;

namespace Welririx.Applets
{
	/// <summary>Renders a view (a page's URL under the web root); gives the HTTP status.</summary>
	public delegate int ViewRenderer(string url, out string html);

	/// <summary>The applet host: the open applets, what it shows, the module's strings.</summary>
	public static class AppletHost
	{
		private static readonly List<Applet> open = new List<Applet>();
		private static Dictionary<string, string> strings;
		private static int windows;

		public static TextWriter Out = Console.Out;
		public static ViewRenderer RenderView;
		public static string OutputDirectory = Path.Combine(Path.GetTempPath(), "usagearea-host-" + System.Diagnostics.Process.GetCurrentProcess().Id);
		public static string WebRoot = AppDomain.CurrentDomain.BaseDirectory;

		public static Applet Current { get { return open.LastOrDefault(); } }

		/// <summary>The applet whose window is being rendered.</summary>
		public static Applet Rendering { get; internal set; }

		public static void Line(string text)
		{
			Out.WriteLine(text);
		}

		public static Type FindType(string name)
		{
			foreach (string dll in Directory.GetFiles(Path.Combine(WebRoot, "bin"), "Welririx*.dll"))
				Assembly.LoadFrom(dll);
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type t = a.GetType(name, false);
				if (t != null) return t;
			}
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name.StartsWith("Welririx")))
			{
				Type t = a.GetTypes().FirstOrDefault(x => x.Name == name);
				if (t != null) return t;
			}
			throw new TypeLoadException("no class " + name);
		}

		/// <summary>Creates the applet, runs its lifecycle with the arguments; it becomes the current one.</summary>
		public static Result Open(string name, object[] args, bool newWindow = false)
		{
			var applet = (Applet) Activator.CreateInstance(FindType(name));
			applet.IsNewWindow = newWindow;
			open.Add(applet);
			Line("applet " + applet.GetType().FullName);
			return applet.Start(args ?? new object[0]);
		}

		public static void Back()
		{
			if (open.Count > 0) open.RemoveAt(open.Count - 1);
			if (Current != null) Line("applet " + Current.GetType().FullName);
		}

		internal static string NextHtmlFile(string view)
		{
			Directory.CreateDirectory(OutputDirectory);
			return Path.Combine(OutputDirectory, (++windows).ToString("000") + "-" + view.Replace('/', '_') + ".html");
		}

		internal static string LocalString(string key)
		{
			if (strings == null)
			{
				strings = new Dictionary<string, string>();
				foreach (string file in Directory.GetFiles(WebRoot, "*.resx"))
					foreach (XElement data in XDocument.Load(file).Root.Elements("data"))
						strings[(string) data.Attribute("name")] = (string) data.Element("value");
			}
			string text;
			return strings.TryGetValue(key, out text) ? text : null;
		}

		public static bool ViewExists(string path)
		{
			return File.Exists(Path.Combine(WebRoot, path.TrimStart('/', '~')));
		}
	}

	/// <summary>The components an applet works on, by name.</summary>
	public class CompList
	{
		private readonly Dictionary<string, IComponent> components = new Dictionary<string, IComponent>(StringComparer.OrdinalIgnoreCase);
		private readonly Applet applet;

		internal CompList(Applet applet)
		{
			this.applet = applet;
		}

		public Result Add(IComponent component, string name)
		{
			components[name] = component;
			return Result.Success;
		}

		public Result Add(string moniker, string name)
		{
			return Add(applet.NewComponent(moniker), name);
		}

		public IComponent GetByID(string name)
		{
			IComponent c;
			return components.TryGetValue(name, out c) ? c : null;
		}
	}

	public class AppletContext
	{
		public string InstanceId { get; internal set; }
		public User CurrentUser { get { return User.Current; } }
	}

	/// <summary>The view context of a rule: the control that raised it and the posted control values.</summary>
	public class ViewContext
	{
		public string InstanceId { get; internal set; }
		public string SourceID { get; set; }
		public Hashtable ControlValues { get; private set; } = new Hashtable();
	}

	/// <summary>What the applet's window shows besides its controls: the commands it is sent.</summary>
	public class AppletPage
	{
		public void AddCommand(Command command)
		{
			AppletHost.Line(("command " + command.Name + " " + string.Join(" ", command.Args)).TrimEnd());
		}
	}

	public abstract class Applet
	{
		private static int instances;
		private readonly Dictionary<string, string> tabs = new Dictionary<string, string>();
		private string lastTitle;
		private bool windowLoaded;
		private int renders;

		protected Applet()
		{
			string id = "applet" + (++instances);
			CompList = new CompList(this);
			Context = new AppletContext { InstanceId = id };
			VContext = new ViewContext { InstanceId = id };
			Page = new AppletPage();
		}

		public CompList CompList { get; private set; }
		public AppletContext Context { get; private set; }
		public ViewContext VContext { get; private set; }
		public AppletPage Page { get; private set; }
		public User CurrentUser { get { return User.Current; } }
		public string PagePath { get { return ""; } }
		public int Width { get { return 800; } }
		public int Height { get { return 600; } }
		public bool IsNewWindow { get; internal set; }
		public bool IsClean { get; set; }
		public string Title { get; internal set; }
		public string WindowPath { get; private set; }
		public System.Web.UI.Page Window { get; private set; }
		internal Dictionary<string, string> ValidationMessages = new Dictionary<string, string>();
		internal Dictionary<string, List<string>> DropDowns = new Dictionary<string, List<string>>();

		#region lifecycle

		protected virtual Result SetDefaultValues()
		{
			return Result.Success;
		}

		public virtual Result InitView()
		{
			return Result.Success;
		}

		public virtual Result InitView(object key)
		{
			return InitView();
		}

		protected virtual Result InitialLoad()
		{
			return Result.Success;
		}

		internal Result Start(object[] args)
		{
			Result result = SetDefaultValues();
			result += args.Length == 0 ? InitView() : InitView(args.Length == 1 ? args[0] : args);
			if (Window == null && !windowLoaded)
			{
				windowLoaded = true;
				result += InitialLoad();
			}
			return result;
		}

		/// <summary>Runs a rule of the applet as the control sourceId raises it, then renders the window again.</summary>
		public Result RunRule(string sourceId, string method, object[] keys)
		{
			VContext.SourceID = sourceId;
			ValidationMessages.Clear();
			int before = renders;
			MethodInfo m = GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
				.Where(x => x.Name == method && typeof(Result).IsAssignableFrom(x.ReturnType))
				.OrderBy(x => x.GetParameters().Length == (keys.Length == 0 ? 0 : 1) ? 0 : 1).FirstOrDefault();
			if (m == null) return Result.Failed("no rule " + method);
			ParameterInfo[] ps = m.GetParameters();
			object[] call = ps.Length == 0 ? new object[0]
				: ps.Length == 1 && ps[0].ParameterType == typeof(object[]) ? new object[] { keys }
				: ps.Select((p, i) => i < keys.Length ? PropertyPath.Convert(keys[i], p.ParameterType) : null).ToArray();
			Result result;
			try
			{
				result = (Result) m.Invoke(this, call);
			}
			catch (TargetInvocationException ex)
			{
				result = Result.Failed(ex.InnerException.GetType().Name + ": " + ex.InnerException.Message);
			}
			if (Window != null && AppletHost.Current == this && renders == before)
				result += Render();
			return result;
		}

		#endregion

		#region components

		public IComponent NewComponent(string moniker)
		{
			return NewComponent(moniker, CurrentUser);
		}

		public IComponent NewComponent(string moniker, User user)
		{
			var component = (IComponent) Activator.CreateInstance(AppletHost.FindType(moniker));
			var c = component as Component;
			if (c != null) c.CurrentUser = user;
			return component;
		}

		/// <summary>The value at a dotted path whose first part is a CompList name.</summary>
		public object GetComponentProperty(string path)
		{
			if (string.IsNullOrEmpty(path)) return null;
			int dot = path.IndexOf('.');
			IComponent c = CompList.GetByID(dot < 0 ? path : path.Substring(0, dot));
			return dot < 0 || c == null ? c : PropertyPath.Get(c, path.Substring(dot + 1));
		}

		public object GetControlValue(string id)
		{
			return id == null ? null : VContext.ControlValues[id];
		}

		#endregion

		#region windows

		public Result OpenWindow(string path, int width, int height)
		{
			WindowPath = path;
			return Render();
		}

		internal Result Render()
		{
			renders++;
			string view = WindowPath.TrimStart('/');
			if (!AppletHost.ViewExists(WindowPath))
			{
				AppletHost.Line("window " + view + " FAILED view not found");
				return Result.Failed("view not found: " + view);
			}
			string url = WindowPath.EndsWith(".ascx", StringComparison.OrdinalIgnoreCase) ? "/UsageAreaWindow.axd?view=" + WindowPath : WindowPath;
			string html;
			int status;
			Applet before = AppletHost.Rendering;
			AppletHost.Rendering = this;
			try
			{
				status = AppletHost.RenderView(url, out html);
			}
			finally
			{
				AppletHost.Rendering = before;
			}
			if (status != 200)
			{
				string why = System.Text.RegularExpressions.Regex.Match(html ?? "", @"\[[\w.]+\]: ([^\r\n]*)").Groups[1].Value.Trim();
				AppletHost.Line("window " + view + " FAILED " + status + " " + why);
				return Result.Failed("window " + view + " failed: " + why);
			}
			string file = AppletHost.NextHtmlFile(view);
			File.WriteAllText(file, html);
			AppletHost.Line("window " + view + " -> " + file);
			if (!string.IsNullOrEmpty(Title) && Title != lastTitle)
				AppletHost.Line("title " + (lastTitle = Title));
			return Result.Success;
		}

		/// <summary>Called by the window as it loads: tab contents kept, InitialLoad on its first load.</summary>
		internal void Attach(System.Web.UI.Page page)
		{
			Window = page;
			foreach (var tab in tabs.ToList())
			{
				string[] ids = tab.Key.Split('/');
				var pane = FindControl(ids[0]) as TabPane;
				TabPage tp = pane == null ? null : pane.Controls.OfType<TabPage>().FirstOrDefault(t => t.ID == ids[1] || t.Method == ids[1]);
				if (tp != null) tp.LoadContent(tab.Value);
			}
			if (!windowLoaded)
			{
				windowLoaded = true;
				Result r = InitialLoad();
				if (!r.IsSuccess) AppletHost.Line("result " + r);
			}
		}

		internal bool KeepTab(string pane, string page, string path)
		{
			string key = pane + "/" + page, old;
			if (tabs.TryGetValue(key, out old) && old == path) return false;
			tabs[key] = path;
			AppletHost.Line("tab " + key + " " + path.TrimStart('/'));
			return true;
		}

		public Result FillTab(string sourceId, string tabKey, string path)
		{
			if (!AppletHost.ViewExists(path)) return Result.Failed("view not found: " + path.TrimStart('/'));
			KeepTab(sourceId, tabKey, path);
			return Result.Success;
		}

		public Control FindControl(string id)
		{
			return Window == null ? null : Find(Window, id);
		}

		private static Control Find(Control parent, string id)
		{
			foreach (Control c in parent.Controls)
			{
				if (c.ID == id) return c;
				Control found = Find(c, id);
				if (found != null) return found;
			}
			return null;
		}

		internal IEnumerable<Control> AllControls(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				yield return c;
				foreach (Control d in AllControls(c)) yield return d;
			}
		}

		public void SetViewTabTitle(string title)
		{
			Title = title;
		}

		public Result LoadUOMDropDownBox(string id, string dimension)
		{
			if (!(FindControl(id) is DropDownBox)) return Result.NoDataFound("drop-down " + id);
			DropDowns[id] = Units.Of(dimension);
			return Result.Success;
		}

		public bool ValidatePageControls()
		{
			bool valid = true;
			if (Window == null) return true;
			foreach (BoundControl c in AllControls(Window).OfType<BoundControl>())
			{
				if (c.Required && PropertyPath.Text(GetComponentProperty(c.Bind)) == "")
				{
					SetValidationMessage(c.ID, "A value is required.");
					valid = false;
				}
			}
			return valid;
		}

		public void SetValidationMessage(string controlId, string text)
		{
			ValidationMessages[controlId] = text;
			AppletHost.Line("validation " + controlId + ": " + text);
		}

		public Result ValidateChildApplets()
		{
			return Result.Success;
		}

		#endregion

		#region host services

		public string GetLocalString(string key)
		{
			return AppletHost.LocalString(key) ?? key;
		}

		public Result LoadLocalString(ref string text, string key)
		{
			string s = AppletHost.LocalString(key);
			if (s == null) return Result.NoDataFound("string " + key);
			text = s;
			return Result.Success;
		}

		public Result LoadLocalString(ref string text, string key, string defaultText)
		{
			return LoadLocalString(ref text, key);
		}

		public void OpenMessageBox(string text)
		{
			AppletHost.Line("message: " + text);
		}

		public void OpenErrorBox(Exception ex)
		{
			AppletHost.Line("error: " + ex.GetType().Name + ": " + ex.Message);
		}

		public void ReturnToHomePage()
		{
			Page.AddCommand(new Command("ReturnToHomePage"));
		}

		public Result CallChildApplet(string name, object parent, bool newWindow, params object[] args)
		{
			AppletHost.Line(("child " + name + " " + string.Join(" ", (args ?? new object[0]).Select(PropertyPath.Text))).TrimEnd());
			return AppletHost.Open(name, args, newWindow);
		}

		public Result UpdateAssocAssets(int assetKey)
		{
			return Result.Success;
		}

		#endregion
	}

	/// <summary>The host's units of measure, by dimension.</summary>
	internal static class Units
	{
		public static List<string> Of(string dimension)
		{
			switch ((dimension ?? "").ToUpperInvariant())
			{
				case "AREA": return new List<string> { "SQFT", "SQM", "ACRE" };
				case "LENGTH": return new List<string> { "FT", "M" };
				default: return new List<string>();
			}
		}
	}
}
