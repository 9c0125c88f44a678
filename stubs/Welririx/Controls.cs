// The stand-in for the Welririx host framework: pages and web controls that show an applet's components.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Applets;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.UI.Web.Controls
{
	/// <summary>A window of an applet: the applet being rendered is attached as the page loads.</summary>
	public class Page : System.Web.UI.Page
	{
		public string HeaderTitle
		{
			get { return AppletHost.Rendering == null ? null : AppletHost.Rendering.Title; }
			set { if (AppletHost.Rendering != null) AppletHost.Rendering.Title = value; }
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (AppletHost.Rendering != null) AppletHost.Rendering.Attach(this);
		}

		protected override void Render(HtmlTextWriter writer)
		{
			writer.Write("<html><head><title>" + HttpUtility.HtmlEncode(HeaderTitle) + "</title></head><body>");
			RenderChildren(writer);
			writer.Write("</body></html>");
		}
	}

	public class InfoViewerPage : Page
	{
	}

	/// <summary>A control that shows the value at its Bind path, a CompList name and a dotted property path.</summary>
	[ParseChildren(false), PersistChildren(true)]
	public class BoundControl : WebControl
	{
		public string Bind { get; set; }
		public bool Required { get; set; }
		public string Caption { get; set; }

		protected Applet Applet { get { return AppletHost.Rendering; } }

		protected object BoundValue { get { return Applet == null ? null : Applet.GetComponentProperty(Bind); } }

		protected override void Render(HtmlTextWriter writer)
		{
			writer.Write("<div class=\"" + GetType().Name + "\" id=\"" + ClientID + "\">");
			if (Caption != null) writer.Write("<label>" + HttpUtility.HtmlEncode(Caption) + (Required ? " *" : "") + "</label>");
			RenderValue(writer);
			string message;
			if (Applet != null && ID != null && Applet.ValidationMessages.TryGetValue(ID, out message))
				writer.Write("<span class=\"validation\">" + HttpUtility.HtmlEncode(message) + "</span>");
			RenderChildren(writer);
			writer.Write("</div>");
		}

		protected virtual void RenderValue(HtmlTextWriter writer)
		{
			if (Bind != null) writer.Write("<span>" + HttpUtility.HtmlEncode(PropertyPath.Text(BoundValue)) + "</span>");
		}
	}

	public class EditBox : BoundControl
	{
		protected override void RenderValue(HtmlTextWriter writer)
		{
			writer.Write("<input type=\"text\" name=\"" + ID + "\" value=\"" + HttpUtility.HtmlAttributeEncode(PropertyPath.Text(BoundValue)) + "\"/>");
		}
	}

	public class DropDownBox : BoundControl
	{
		protected override void RenderValue(HtmlTextWriter writer)
		{
			List<string> items;
			string selected = PropertyPath.Text(BoundValue);
			writer.Write("<select name=\"" + ID + "\">");
			if (Applet != null && Applet.DropDowns.TryGetValue(ID ?? "", out items))
				foreach (string item in items)
					writer.Write("<option" + (item == selected ? " selected" : "") + ">" + HttpUtility.HtmlEncode(item) + "</option>");
			writer.Write("</select>");
		}
	}

	public class Label : BoundControl { public string Text { get; set; } protected override void RenderValue(HtmlTextWriter w) { w.Write(HttpUtility.HtmlEncode(Text)); base.RenderValue(w); } }
	public class AssetControl : BoundControl { }
	public class GroupBox : BoundControl { }
	public class NavigationBar : BoundControl { }
	public class UCCBindOverride : BoundControl { }
	public class HTMLComments : BoundControl { }
	public class AttachmentsCtl : BoundControl { }
	public class SearchRange : BoundControl { }
	public class SearchGridLayout : BoundControl { }
	public class UserControlContainer : BoundControl { }
	public class GridMapCoordinatorControl : BoundControl { }

	/// <summary>A button that raises a rule of the applet.</summary>
	public class Button : BoundControl
	{
		public string Text { get; set; }
		public string Rule { get; set; }

		protected override void RenderValue(HtmlTextWriter writer)
		{
			writer.Write("<button name=\"" + ID + "\" data-rule=\"" + Rule + "\">" + HttpUtility.HtmlEncode(Text) + "</button>");
		}
	}

	/// <summary>A column of a grid: the dotted path of the rows' value it shows.</summary>
	public class GridColumn : WebControl
	{
		public string Field { get; set; }
		public string Caption { get; set; }
	}

	/// <summary>A grid of the components in the collection at its Bind path.</summary>
	[ParseChildren(false)]
	public class Grid : BoundControl
	{
		protected override void RenderValue(HtmlTextWriter writer)
		{
			var columns = Controls.OfType<GridColumn>().Where(c => c.Field != null).Select(c => c.Field).ToList();
			writer.Write("<table>");
			var rows = BoundValue as IEnumerable;
			if (rows != null)
				foreach (object row in rows)
				{
					var fields = columns.Count > 0 ? columns : Grid.Fields(row);
					writer.Write("<tr>" + string.Concat(fields.Select(f => "<td data-field=\"" + f + "\">" + HttpUtility.HtmlEncode(PropertyPath.Text(PropertyPath.Get(row, f))) + "</td>")) + "</tr>");
				}
			writer.Write("</table>");
		}

		protected override void RenderChildren(HtmlTextWriter writer)
		{
		}

		/// <summary>The scalar properties of a row, the ones that the component itself declares.</summary>
		public static List<string> Fields(object row)
		{
			return row.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.Where(p => p.DeclaringType != typeof(Component) && p.DeclaringType != typeof(ComponentCollection)
					&& p.GetIndexParameters().Length == 0 && PropertyPath.IsScalar(p.PropertyType))
				.Select(p => p.Name).ToList();
		}
	}

	/// <summary>The posted state of a grid: its bind and the keys of the rows deleted from it.</summary>
	public class GridState
	{
		public GridState(string bind, params object[] deletedKeys)
		{
			Bind = bind;
			DeletedKeys = new ArrayList(deletedKeys);
		}

		public string Bind { get; private set; }
		public ArrayList DeletedKeys { get; private set; }

		public Result AcceptEdits()
		{
			DeletedKeys.Clear();
			return Result.Success;
		}

		public Result Refresh(bool rebind)
		{
			return Result.Success;
		}
	}

	/// <summary>A tab pane: its children are tab pages only.</summary>
	[ParseChildren(false)]
	public class TabPane : BoundControl
	{
		protected override void AddParsedSubObject(object obj)
		{
			if (obj is TabPage) base.AddParsedSubObject(obj);
		}
	}

	/// <summary>A tab page: the rule named by Method fills it with a view.</summary>
	public class TabPage : BoundControl
	{
		public string Method { get; set; }
		public string AppletId { get; set; }

		public Result LoadContent(string path)
		{
			if (!AppletHost.ViewExists(path)) return Result.Failed("view not found: " + path.TrimStart('/'));
			if (Applet != null) Applet.KeepTab(Parent.ID, ID, path);
			Controls.Clear();
			Controls.Add(Page.LoadControl(path));
			return Result.Success;
		}
	}

	/// <summary>A command that the host sends to the applet's window.</summary>
	public class Command
	{
		public Command(string name, params string[] args)
		{
			Name = name;
			Args = args;
		}

		public string Name { get; private set; }
		public string[] Args { get; private set; }
	}

	public class CmdSetCurrentTab : Command
	{
		public CmdSetCurrentTab(string tabPaneId, string tab) : base("SetCurrentTab", tabPaneId, tab)
		{
		}
	}
}

namespace Welririx.UI.Web
{
	/// <summary>The page made in code that an .ascx window loads into (view=path of the control).</summary>
	public class ContainerPage : Welririx.UI.Web.Controls.Page
	{
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			Controls.Add(LoadControl(Request.QueryString["view"]));
		}
	}
}

namespace Welririx.Property
{
	public class AddressControl : Welririx.UI.Web.Controls.BoundControl
	{
	}
}
