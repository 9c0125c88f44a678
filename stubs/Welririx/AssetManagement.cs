// The stand-in for the Welririx host framework: the asset management base applets.
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Applets;
using Welririx.AssetManagement.UsageArea;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>The host's asset type numbers.</summary>
	public static class AssetType
	{
		public const int Complex = 86;
		public const int USAGE_AREA = 109;
	}

	/// <summary>Shows the message it is handed and opens the viewer applet it names with the key.</summary>
	public class AssetManagementStatusApplet : Applet
	{
		public override Result InitView(object key)
		{
			object[] args = key as object[] ?? new[] { key };
			if (args.Length < 5) return Result.Failed("status applet: key, message, ID, viewer applet and its key expected");
			OpenMessageBox(args[1] + " " + args[2]);
			return CallChildApplet((string) args[3], null, IsNewWindow, args[4]);
		}
	}

	/// <summary>Creates an asset: the create page, or the add page for a copy of another asset.</summary>
	public abstract class AssetManagementApplet : Applet
	{
		private int step = 1;

		protected abstract string m_ASSET { get; }
		public abstract string CreatePageURL { get; }
		public abstract string AddPageURL { get; }

		protected IAsset NewAsset { get { return CompList.GetByID(m_ASSET) as IAsset; } }

		public override Result InitView()
		{
			return OpenWindow(CreatePageURL, Width, Height);
		}

		/// <summary>A copy of the asset with this key: the add page, with the source's collections duplicated.</summary>
		public override Result InitView(object sourceKey)
		{
			IAsset source = (IAsset) NewComponent(NewAsset.GetType().FullName);
			source.AssetKey = Converter.CastToInt(sourceKey);
			Result result = source.LoadByKey();
			if (result.IsSuccess)
				result += DuplicateCollections(NewAsset, source);
			return result + OpenWindow(AddPageURL, Width, Height);
		}

		protected virtual Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset)
		{
			return Result.Success;
		}

		/// <summary>Sets the asset type on the asset being created.</summary>
		protected Result InitialLoad(int assetType)
		{
			var asset = NewAsset as Asset;
			if (asset != null) asset.AssetType = assetType;
			return Result.Success;
		}

		/// <summary>Moves the create wizard on to its next step.</summary>
		public virtual Result OnNextFromCreateAsset()
		{
			step++;
			Page.AddCommand(new Command("NextStep", step.ToString()));
			return Result.Success;
		}
	}

	/// <summary>Shows a stored asset, saves its changes and starts the applets it names.</summary>
	public abstract class AssetInfoViewerApplet : Applet
	{
		private string assetName;

		protected abstract string m_APP_CREATESERVINSP { get; }
		protected virtual string m_APP_CREATECOMPINSP { get { return null; } }
		protected abstract string m_APP_CREATEASSET { get; }
		protected abstract string m_PAGE_INFOVIEWER { get; }

		protected IAsset ViewedAsset { get { return assetName == null ? null : CompList.GetByID(assetName) as IAsset; } }

		protected Result InitInfoViewer(object key, string assetName)
		{
			this.assetName = assetName;
			return Result.Success;
		}

		/// <summary>Loads the asset with the key into the viewer, then the viewer's fields by the asset's ID.</summary>
		protected virtual Result InitialLoad(int assetKey, int assetType)
		{
			IAsset asset = ViewedAsset;
			if (asset == null) return Result.NoDataFound("asset " + assetKey);
			var a = asset as Asset;
			if (a != null && a.AssetType == 0) a.AssetType = assetType;
			return InitialLoad(asset.ID);
		}

		protected virtual Result InitialLoad(string id)
		{
			SetViewTabTitle(id);
			return Result.Success;
		}

		/// <summary>Saves the viewed asset, then shows the viewer page again.</summary>
		public virtual Result DefaultUpdateRule()
		{
			IAsset asset = ViewedAsset;
			if (asset == null) return Result.NoDataFound("asset");
			Result result = asset.Update();
			if (result.IsSuccess) result += OpenWindow(m_PAGE_INFOVIEWER, Width, Height);
			return result;
		}

		/// <summary>Another stored asset of the kind has the asset's ID.</summary>
		protected bool IsDuplicateID(IComponent component)
		{
			var asset = component as IBaseAsset;
			return asset != null && DataStore.Rows(component.GetType())
				.Any(r => r.Key != asset.AssetKey && DataStore.Same(r.Get("ID"), asset.ID));
		}

		public Result LoadSafetyMessageCollection()
		{
			return Result.Success;
		}

		private Result OpenForAsset(string applet)
		{
			IAsset asset = ViewedAsset;
			if (applet == null) return Result.Failed("no applet to open");
			return CallChildApplet(applet, null, true, asset == null ? 0 : asset.AssetKey);
		}

		public Result CreateServInsp() { return OpenForAsset(m_APP_CREATESERVINSP); }
		public Result CreateCompInsp() { return OpenForAsset(m_APP_CREATECOMPINSP); }
		public Result CreateAsset() { return CallChildApplet(m_APP_CREATEASSET, null, true); }
	}

	/// <summary>Looks up stored assets by the criteria posted to the criteria component.</summary>
	public abstract class AssetLookupBaseApplet : Applet
	{
		public const string m_RESULTS = "SearchResults";
		private string assetName;

		protected abstract string AssetMoniker { get; }

		protected Result SetDefaultValues(object assetName)
		{
			this.assetName = (string) assetName;
			CompList.Add(AssetMoniker, this.assetName);
			return CompList.Add(new ComponentCollection(), m_RESULTS);
		}

		protected Result InitView(string path)
		{
			return OpenWindow(path, Width, Height);
		}

		/// <summary>The stored assets whose values equal each criterion given.</summary>
		public virtual Result PerformSearch()
		{
			IComponent criteria = CompList.GetByID(assetName);
			var operatives = new DBOperativeCollection();
			foreach (string field in Grid.Fields(criteria))
			{
				object value = PropertyPath.Get(criteria, field);
				if (PropertyPath.Text(value) != "" && !(value is int && (int) value == 0))
					operatives.Add(new IDOperativeByCommonID("AssetManagement", assetName + "." + field, value));
			}
			return Search.Fill(this, m_RESULTS, criteria.GetType(), operatives);
		}
	}

	/// <summary>Fills a CompList collection with the stored rows of a kind that fit, and shows them as rows.</summary>
	public static class Search
	{
		public static Result Fill(Applet applet, string bind, Type type, DBOperativeCollection operatives)
		{
			return Fill(applet, bind, DataStore.Search(type, operatives));
		}

		/// <summary>The stored rows of the moniker's kind whose values at the paths equal the values given after them.</summary>
		public static IEnumerable<DataStore.Row> Rows(string moniker, params object[] pathsAndValues)
		{
			var operatives = new DBOperativeCollection();
			for (int i = 0; i + 1 < pathsAndValues.Length; i += 2)
				operatives.Add(new IDOperativeByCommonID("AssetManagement", "Row." + pathsAndValues[i], pathsAndValues[i + 1]));
			return DataStore.Search(AppletHost.FindType(moniker), operatives);
		}

		public static Result Fill(Applet applet, string bind, IEnumerable<DataStore.Row> rows)
		{
			var results = applet.CompList.GetByID(bind) as ComponentCollection;
			if (results == null) applet.CompList.Add(results = new ComponentCollection(), bind);
			results.Clear();
			foreach (DataStore.Row row in rows)
			{
				Component c = row.Create();
				results.Add(c);
				AppletHost.Line("row " + bind + ": " + string.Join(" ", Grid.Fields(c).Select(f => f + "=" + PropertyPath.Text(PropertyPath.Get(c, f)))));
			}
			return Result.Success;
		}
	}
}
