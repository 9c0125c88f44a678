// The stand-in for the Welririx host framework: the base applets of inspection types, their searches and instructions.
using System;
using System.Linq;
using Welririx.Applets;
using Welririx.AssetManagement.UsageArea;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>What the inspection type applets share: keys, loads and rows shown.</summary>
	internal static class TypeRows
	{
		public static int Key(object key)
		{
			var keys = key as object[];
			return Converter.CastToInt(keys != null && keys.Length > 0 ? keys[0] : key);
		}

		public static Result Load(IComponent component, int key)
		{
			((Component) component).Key = key;
			return component.LoadByKey();
		}

		/// <summary>Adds a new component, updates a stored one.</summary>
		public static Result Save(IComponent component)
		{
			return ((Component) component).Key == 0 && ((Component) component).StoreKey == 0 ? component.Add() : component.Update();
		}

		public static bool Posted(IComponent component, string path)
		{
			return component != null && PropertyPath.Text(PropertyPath.Get(component, path)) != "";
		}

		/// <summary>Prints a component as a row: its values and those of the components it refers to.</summary>
		public static void Show(string bind, object row)
		{
			var fields = Grid.Fields(row).Select(f => f + "=" + PropertyPath.Text(PropertyPath.Get(row, f))).ToList();
			foreach (var p in row.GetType().GetProperties().Where(p => typeof(Component).IsAssignableFrom(p.PropertyType) && !typeof(ComponentCollection).IsAssignableFrom(p.PropertyType)))
			{
				object c = p.GetValue(row, null);
				if (c != null) fields.AddRange(Grid.Fields(c).Select(f => new { f, v = PropertyPath.Text(PropertyPath.Get(c, f)) })
					.Where(x => x.v != "" && x.v != "0").Select(x => p.Name + "." + x.f + "=" + x.v));
			}
			AppletHost.Line("row " + bind + ": " + string.Join(" ", fields));
		}

		/// <summary>The stored rows of the moniker whose values at the paths (after the bind) equal the values.</summary>
		public static Result Of(Applet applet, string bind, string moniker, params object[] pathValues)
		{
			return Search.Fill(applet, bind, Search.Rows(moniker, pathValues));
		}

		/// <summary>Fills a registered collection with its stored rows of the inspection type and prints them.</summary>
		public static Result OfType(Applet applet, string bind, int typeKey)
		{
			var rows = (ComponentCollection) applet.CompList.GetByID(bind);
			Result result = rows.LoadWhere(new DBOperativeCollection { new IDOperativeByCommonID("AssetManagement", bind + ".InspectionType.InspectionType", typeKey) });
			foreach (object row in rows) Show(bind, row);
			return result;
		}
	}

	/// <summary>Keeps an inspection type of an asset type, with what it holds, and opens its applets.</summary>
	public abstract class AssetInspectionTypeApplet : Applet
	{
		protected abstract int m_AssetType { get; }
		protected abstract string m_MON_SERVINSPTYPEOBS { get; }
		protected abstract string m_MON_SERVINSPTYPESEV { get; }
		protected abstract string m_MON_SERVINSPTYPE { get; }
		protected abstract string m_MON_SERVINSPTYPENDX { get; }
		protected abstract string m_APP_SERVINSPINFO { get; }
		protected abstract string m_APP_SERVINSPTYPEINFO { get; }
		protected abstract string m_APP_SERVINSPTYPENDXINFO { get; }
		protected abstract string m_APP_SERVINSPTYPEDETAIL { get; }
		protected abstract string m_APP_SERVINSPTYPEOBSINFO { get; }
		protected abstract string m_APP_SERVINSPTYPEOBSDETAIL { get; }
		protected abstract string m_APP_SERVINSPTYPESEVINFO { get; }
		protected abstract string m_APP_SERVINSPTYPECOMPINFO { get; }

		private Component InspType { get { return (Component) CompList.GetByID("ServiceInspType"); } }

		/// <summary>Loads the type with the key and shows its indexes, observations and severities.</summary>
		public override Result InitView(object key)
		{
			int k = TypeRows.Key(key);
			return TypeRows.Load(InspType, k)
				+ TypeRows.Of(this, "Indexes", m_MON_SERVINSPTYPENDX, "InspectionType.InspectionType", k)
				+ TypeRows.Of(this, "Observations", m_MON_SERVINSPTYPEOBS, "InspectionType.InspectionType", k)
				+ TypeRows.Of(this, "Severities", m_MON_SERVINSPTYPESEV, "ObservationDefinitionKey.InspectionType.InspectionType", k);
		}

		/// <summary>Saves the type for the asset type, with the component type, observation and severity posted.</summary>
		public virtual Result DefaultUpdateRule()
		{
			Component type = InspType;
			PropertyPath.Set(type, "AssetType", m_AssetType);
			IComponent comp = CompList.GetByID("ServInspTypeComp");
			if (TypeRows.Posted(comp, "ComponentType.Code"))
			{
				((ComponentCollection) PropertyPath.Get(type, "Components")).Add(comp);
				type.ProcessCollectionsRecursively = true;
				CompList.Add(NewComponent(comp.GetType().FullName), "ServInspTypeComp");
			}
			Result result = TypeRows.Save(type);
			TypeRows.Show("ServiceInspType", type);
			IComponent obs = CompList.GetByID("ServInspTypeObs");
			if (result.IsSuccess && TypeRows.Posted(obs, "ObservationCode"))
			{
				PropertyPath.Set(obs, "InspectionType.InspectionType", type.Key);
				result += obs.Add();
				CompList.Add(m_MON_SERVINSPTYPEOBS, "ServInspTypeObs");
			}
			IComponent sev = CompList.GetByID("ServInspTypeSev");
			if (result.IsSuccess && TypeRows.Posted(sev, "SeverityCode"))
			{
				PropertyPath.Set(sev, "ObservationDefinitionKey.InspectionType.InspectionType", type.Key);
				result += ((IComponent) PropertyPath.Get(sev, "ObservationDefinitionKey")).Load();
				if (result.IsSuccess) result += sev.Add();
				CompList.Add(m_MON_SERVINSPTYPESEV, "ServInspTypeSev");
			}
			return result;
		}

		private Result Open(string applet)
		{
			return CallChildApplet(applet, null, true, InspType.Key);
		}

		public Result ServInspInfo() { return Open(m_APP_SERVINSPINFO); }
		public Result ServInspTypeInfo() { return Open(m_APP_SERVINSPTYPEINFO); }
		public Result ServInspTypeNdxInfo() { return Open(m_APP_SERVINSPTYPENDXINFO); }
		public Result ServInspTypeDetail() { return Open(m_APP_SERVINSPTYPEDETAIL); }
		public Result ServInspTypeObsInfo() { return Open(m_APP_SERVINSPTYPEOBSINFO); }
		public Result ServInspTypeObsDetail() { return Open(m_APP_SERVINSPTYPEOBSDETAIL); }
		public Result ServInspTypeSevInfo() { return Open(m_APP_SERVINSPTYPESEVINFO); }
		public Result ServInspTypeCompInfo() { return Open(m_APP_SERVINSPTYPECOMPINFO); }
	}

	/// <summary>Shows an inspection type, filed in the access group, and the types of its asset type.</summary>
	public abstract class AssetServiceInspTypeInfoApplet : Applet
	{
		protected abstract int m_InspTypeParentAccessGroupKey { get; }
		protected abstract string m_InspTypeAccessGroupPath { get; }
		protected abstract string m_MON_SERVINSPTYPE { get; }

		public override Result InitView(object key)
		{
			IComponent type = CompList.GetByID("InspType");
			Result result = TypeRows.Load(type, TypeRows.Key(key));
			if (!result.IsSuccess) return result;
			PropertyPath.Set(type, "AccessGroupKey", m_InspTypeParentAccessGroupKey);
			PropertyPath.Set(type, "AccessGroupPath", m_InspTypeAccessGroupPath);
			result += type.Update();
			TypeRows.Show("InspType", type);
			return result + TypeRows.Of(this, "InspTypes", m_MON_SERVINSPTYPE, "AssetType", PropertyPath.Get(type, "AssetType"));
		}
	}

	/// <summary>Shows an inspection type and saves its changes.</summary>
	public abstract class AssetServInspTypeDetailApplet : Applet
	{
		public override Result InitView(object key)
		{
			Result result = TypeRows.Load(CompList.GetByID("InspType"), TypeRows.Key(key));
			if (result.IsSuccess) TypeRows.Show("InspType", CompList.GetByID("InspType"));
			return result;
		}

		public virtual Result DefaultUpdateRule()
		{
			IComponent type = CompList.GetByID("InspType");
			Result result = type.Update();
			TypeRows.Show("InspType", type);
			return result;
		}
	}

	/// <summary>Shows the indexes of an inspection type for the asset type, and adds one.</summary>
	public abstract class AssetServiceInspIndexInfoApplet : Applet
	{
		private int typeKey;

		protected abstract int m_AssetType { get; }
		protected abstract string m_MON_SERVINSPNDX { get; }

		protected override Result SetDefaultValues()
		{
			return CompList.Add(m_MON_SERVINSPNDX, "InspIndex");
		}

		public override Result InitView(object key)
		{
			typeKey = TypeRows.Key(key);
			return TypeRows.Of(this, "InspIndexes", m_MON_SERVINSPNDX, "InspectionType.InspectionType", typeKey, "AssetType", m_AssetType);
		}

		public virtual Result DefaultUpdateRule()
		{
			IComponent index = CompList.GetByID("InspIndex");
			PropertyPath.Set(index, "InspectionType.InspectionType", typeKey);
			PropertyPath.Set(index, "AssetType", m_AssetType);
			Result result = index.Add();
			CompList.Add(m_MON_SERVINSPNDX, "InspIndex");
			return result + InitView(typeKey);
		}
	}

	/// <summary>Shows the details of an inspection type and opens the applet that creates one.</summary>
	public abstract class AssetServiceTypeDetailPageApplet : Applet
	{
		private int typeKey;

		protected abstract string m_APP_CREATESERVDETAIL { get; }

		public override Result InitView(object key)
		{
			typeKey = TypeRows.Key(key);
			return TypeRows.OfType(this, "DetailLinks", typeKey);
		}

		public Result CreateServDetail() { return CallChildApplet(m_APP_CREATESERVDETAIL, null, true, typeKey); }
	}

	/// <summary>Creates a detail and links it to the inspection type.</summary>
	public abstract class AssetCreateServiceTypeDetailApplet : Applet
	{
		private int typeKey;

		protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
		protected abstract string m_APP_SERVDETAILPOP { get; }

		public override Result InitView(object key)
		{
			typeKey = TypeRows.Key(key);
			return Result.Success;
		}

		public virtual Result DefaultUpdateRule()
		{
			var detail = (Component) CompList.GetByID("ServiceInspDetail");
			Result result = TypeRows.Save(detail);
			if (!result.IsSuccess) return result;
			IComponent link = NewComponent(m_MON_SERVINSPTYPEDETAIL);
			PropertyPath.Set(link, "InspectionType.InspectionType", typeKey);
			((Component) PropertyPath.Get(link, "Detail")).Restore(DataStore.Rows(detail.GetType()).First(r => r.Key == detail.Key));
			result += link.Add();
			TypeRows.Show("DetailLink", link);
			return result;
		}

		public Result ServDetailPop() { return CallChildApplet(m_APP_SERVDETAILPOP, null, true, typeKey); }
	}

	/// <summary>Lists the details to pick from, saves one, and opens the page select and create applets.</summary>
	public abstract class AssetServiceDetailPopApplet : Applet
	{
		private int typeKey;

		protected abstract string m_MON_SERVINSPDETAIL { get; }
		protected abstract string m_APP_SERVINSPDETAILPAGESEL { get; }
		protected abstract string m_APP_SERVINSPCREATEDETAIL { get; }

		public override Result InitView(object key)
		{
			typeKey = TypeRows.Key(key);
			return TypeRows.Of(this, "ServiceInspDetails", m_MON_SERVINSPDETAIL);
		}

		public virtual Result DefaultUpdateRule()
		{
			return TypeRows.Save(CompList.GetByID("ServiceInspDetail")) + InitView(typeKey);
		}

		public Result ServInspDetailPageSel() { return CallChildApplet(m_APP_SERVINSPDETAILPAGESEL, null, true, typeKey); }
		public Result ServInspCreateDetail() { return CallChildApplet(m_APP_SERVINSPCREATEDETAIL, null, true, typeKey); }
	}

	/// <summary>Lists the details to select.</summary>
	public abstract class AssetServiceDetailPageSelectApplet : Applet
	{
		protected abstract string m_MONIKER { get; }
		protected abstract string m_BIND { get; }

		public override Result InitView(object key)
		{
			return TypeRows.Of(this, m_BIND, m_MONIKER);
		}
	}

	/// <summary>Shows the observations of an inspection type, adds one, and opens the observation pop-up.</summary>
	public abstract class AssetServiceInspTypeObsInfoApplet : Applet
	{
		protected const string m_CL_SERVINSPTYPEOBS = "InspTypeObservations";
		protected const string m_CL_OBSERVATION = "Observation";
		private int typeKey;

		protected abstract string m_MON_SERVINSPTYPEOBS { get; }
		protected abstract string m_APP_SERVDETAILPOP { get; }

		public override Result InitView(object key)
		{
			typeKey = TypeRows.Key(key);
			return TypeRows.Of(this, m_CL_SERVINSPTYPEOBS, m_MON_SERVINSPTYPEOBS, "InspectionType.InspectionType", typeKey);
		}

		public virtual Result DefaultUpdateRule()
		{
			IComponent observation = CompList.GetByID(m_CL_OBSERVATION);
			PropertyPath.Set(observation, "InspectionType.InspectionType", typeKey);
			Result result = observation.Add();
			CompList.Add(m_MON_SERVINSPTYPEOBS, m_CL_OBSERVATION);
			return result + InitView(typeKey);
		}

		public Result ServDetailPop() { return CallChildApplet(m_APP_SERVDETAILPOP, null, true, typeKey); }
	}

	/// <summary>Saves an observation of an inspection type.</summary>
	public abstract class AssetServiceInspTypeObsDetailApplet : Applet
	{
		private int typeKey;

		public override Result InitView(object key)
		{
			typeKey = TypeRows.Key(key);
			return Result.Success;
		}

		public virtual Result DefaultUpdateRule()
		{
			IComponent observation = CompList.GetByID("InspTypeObs");
			PropertyPath.Set(observation, "InspectionType.InspectionType", typeKey);
			Result result = TypeRows.Save(observation);
			TypeRows.Show("InspTypeObs", observation);
			return result;
		}
	}

	/// <summary>Shows the inspections' observations of an inspection type; opens the detail applets.</summary>
	public abstract class AssetServiceObsDetailPopApplet : Applet
	{
		private int typeKey;

		protected abstract string m_MON_SERVINSPOBS { get; }
		protected abstract string m_APP_SERVINSPDETAILPAGESEL { get; }
		protected abstract string m_APP_SERVINSPCREATEDETAIL { get; }

		public override Result InitView(object key)
		{
			typeKey = TypeRows.Key(key);
			return TypeRows.Of(this, "ServiceInspObservations", m_MON_SERVINSPOBS, "Observation.InspectionType.InspectionType", typeKey);
		}

		public Result ServInspDetailPageSel() { return CallChildApplet(m_APP_SERVINSPDETAILPAGESEL, null, true, typeKey); }
		public Result ServInspCreateDetail() { return CallChildApplet(m_APP_SERVINSPCREATEDETAIL, null, true, typeKey); }
	}

	/// <summary>Shows the severities of the observations of an inspection type.</summary>
	public abstract class AssetServiceInspTypeObsSevInfoApplet : Applet
	{
		protected abstract string m_MON_SERVINSPTYPEOBSEV { get; }

		public override Result InitView(object key)
		{
			return TypeRows.Of(this, "ObsSeverity", m_MON_SERVINSPTYPEOBSEV, "ObservationDefinitionKey.InspectionType.InspectionType", TypeRows.Key(key));
		}
	}

	/// <summary>Shows an inspection type with the component types it inspects.</summary>
	public abstract class AssetServiceInspCompInfoApplet : Applet
	{
		protected abstract string m_MON_SERVTYPES { get; }

		public override Result InitView(object key)
		{
			IComponent type = NewComponent(m_MON_SERVTYPES);
			Result result = TypeRows.Load(type, TypeRows.Key(key));
			CompList.Add(type, "InspType");
			foreach (object comp in (ComponentCollection) PropertyPath.Get(type, "Components"))
				TypeRows.Show("Components", comp);
			return result;
		}
	}

	/// <summary>Searches the observations of an inspection type, whose key InitView gets.</summary>
	public abstract class AssetObsSearchApplet : Applet
	{
		protected int m_ParentKey;
		protected abstract string m_MONIKER { get; }
		protected abstract string m_BIND { get; }

		public abstract Result PerformSearch();

		public override Result InitView(object key)
		{
			m_ParentKey = TypeRows.Key(key);
			return Result.Success;
		}

		protected override Result InitialLoad()
		{
			return PerformSearch();
		}

		protected Result PerformSearchAddingWhereOps(DBOperativeCollection operatives)
		{
			return Search.Fill(this, m_BIND, AppletHost.FindType(m_MONIKER), operatives);
		}
	}

	/// <summary>Searches the severities of an inspection type; InitView gets its key and an observation code.</summary>
	public abstract class AssetObsSeveritySearchApplet : AssetObsSearchApplet
	{
		protected string m_ObsCode;

		public override Result InitView(object key)
		{
			var keys = key as object[];
			m_ObsCode = keys != null && keys.Length > 1 ? Convert.ToString(keys[1]) : null;
			return base.InitView(key);
		}
	}

	/// <summary>Searches the component types linked to an asset (and, given a type key too, that the type inspects); links one.</summary>
	public abstract class AssetCompTypeSearchApplet : Applet
	{
		private int assetKey;
		private int typeKey;

		protected abstract string m_MONIKER { get; }
		protected abstract string m_BIND { get; }
		protected abstract string m_MON_ASSETLINK { get; }
		protected abstract string m_MON_INSPTYPECOMP { get; }
		protected abstract string m_COMPTYPE { get; }

		protected override Result SetDefaultValues()
		{
			return CompList.Add(m_MON_ASSETLINK, "AssetLink");
		}

		public override Result InitView(object key)
		{
			var keys = key as object[];
			assetKey = TypeRows.Key(key);
			typeKey = keys != null && keys.Length > 1 ? Converter.CastToInt(keys[1]) : 0;
			return Result.Success;
		}

		protected override Result InitialLoad()
		{
			return PerformSearch();
		}

		public virtual Result PerformSearch()
		{
			var links = Search.Rows(m_MON_ASSETLINK, "Asset.AssetKey", assetKey);
			var codes = Search.Rows(m_MON_INSPTYPECOMP, "InspectionType.InspectionType", typeKey)
				.Select(r => PropertyPath.Text(r.Get(m_COMPTYPE))).ToList();
			string prefix = m_COMPTYPE.Substring(0, m_COMPTYPE.LastIndexOf('.') + 1);
			var results = new ComponentCollection();
			CompList.Add(results, m_BIND);
			foreach (DataStore.Row link in links.Where(r => typeKey == 0 || codes.Contains(PropertyPath.Text(r.Get(m_COMPTYPE)))))
			{
				IComponent type = NewComponent(m_MONIKER);
				foreach (var value in link.Values.Where(v => v.Key.StartsWith(prefix)))
					PropertyPath.Set(type, value.Key.Substring(prefix.Length), value.Value);
				results.Add(type);
				TypeRows.Show(m_BIND, type);
			}
			return Result.Success;
		}

		/// <summary>Links the component type posted to AssetLink to the stored asset with the key.</summary>
		public virtual Result DefaultUpdateRule()
		{
			IComponent link = CompList.GetByID("AssetLink");
			System.Reflection.PropertyInfo asset = link.GetType().GetProperty("Asset");
			DataStore.Row row = link.GetType().Assembly.GetTypes()
				.Where(t => !t.IsAbstract && typeof(Asset).IsAssignableFrom(t) && asset.PropertyType.IsAssignableFrom(t))
				.SelectMany(t => DataStore.Rows(t)).FirstOrDefault(r => r.Key == assetKey);
			if (row == null) return Result.NoDataFound("asset " + assetKey);
			asset.SetValue(link, row.Create(), null);
			Result result = link.Add();
			CompList.Add(m_MON_ASSETLINK, "AssetLink");
			return result + PerformSearch();
		}
	}

	/// <summary>Shows the instructions of an inspection type.</summary>
	public abstract class AssetOpenInstructionApplet : Applet
	{
		protected abstract string m_MON_SERVINSP { get; }

		public override Result InitView(object key)
		{
			IComponent type = NewComponent(m_MON_SERVINSP);
			Result result = TypeRows.Load(type, TypeRows.Key(key));
			CompList.Add(type, "ServiceInspType");
			if (result.IsSuccess) TypeRows.Show("ServiceInspType", type);
			return result;
		}
	}
}


namespace Welririx.AssetManagement.AssetHelpers
{
	public static class AccessGroup
	{
		public const int USAGE_AREA_INSPECTION_TYPES = 4027;
	}
}

namespace Welririx.Foundation
{
	public static class FndConstant
	{
		public static class AssetType
		{
			public const int USAGE_AREA = Welririx.AssetManagement.AssetType.USAGE_AREA;
		}
	}
}
