// The stand-in for the Welririx host framework: the base applets of service inspections.
using System;
using System.Linq;
using Welririx.Applets;
using Welririx.AssetManagement.UsageArea;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	public abstract class AssetCreateServiceInspApplet : Applet
	{
		protected abstract string m_PAGE_CREATESERVINSP { get; }
		protected abstract string m_PAGE_CREATESERVINSPNAME { get; }
		protected abstract string m_ASSETNAME { get; }
		protected abstract string m_ASSETTYPE { get; }
		protected abstract string m_InspTypeAccessGroupPath { get; }
		protected abstract string m_MON_SERVINSPTYPE { get; }
		protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
		protected abstract string m_MON_SERVINSP { get; }
		protected abstract string m_MON_INDXHIST { get; }
		protected abstract string m_MON_SERVINSPTYPEINDX { get; }
		protected abstract string m_MON_SERVINSPTYPEOBS { get; }
		protected abstract string m_MON_SERVINSPTYPESEV { get; }
		protected abstract string m_MON_SERVINSPOBS { get; }
		protected abstract string m_MON_SAMPLEUNIT { get; }
		protected abstract string m_APP_INFOVIEWER { get; }
		protected abstract string m_APP_INFOBUTTON { get; }
		protected abstract string m_APP_SEVERSEARCH { get; }
		protected abstract string m_APP_OBSSEARCH { get; }
		protected abstract string m_APP_COMPTYPESEARCH { get; }

		protected IComponent ServiceInsp { get { return CompList.GetByID("ServiceInsp"); } }

		private object TypeKey { get { return PropertyPath.Get(ServiceInsp, "InspectionType.InspectionType"); } }

		/// <summary>The create page for an inspection of the asset with this key, with one sample unit.</summary>
		public override Result InitView(object assetKey)
		{
			PropertyPath.Set(ServiceInsp, "AssetKey", assetKey);
			var units = new ComponentCollection();
			units.Add(NewComponent(m_MON_SAMPLEUNIT));
			CompList.Add(units, "SampleUnits");
			return OpenWindow(m_PAGE_CREATESERVINSP, Width, Height);
		}

		/// <summary>Stores the inspection of the chosen type with a new number, then opens it in the update applet.</summary>
		public Result SaveRule()
		{
			if (!ValidatePageControls()) return Result.Success;
			if (WindowPath == null || !WindowPath.EndsWith("/" + m_PAGE_CREATESERVINSPNAME))
				return Result.Failed(m_PAGE_CREATESERVINSPNAME + " is not open");
			IComponent type = NewComponent(m_MON_SERVINSPTYPE);
			PropertyPath.Set(type, "InspectionType", TypeKey);
			Result result = type.LoadByKey();
			if (!result.IsSuccess)
			{
				OpenMessageBox("No inspection type " + TypeKey + ".");
				return result;
			}
			CompList.Add(type, "ServiceInspType");
			result += ((IComponent) PropertyPath.Get(ServiceInsp, "InspectionType")).LoadByKey();
			PropertyPath.Set(ServiceInsp, "AssetType", m_ASSETTYPE);
			PropertyPath.Set(ServiceInsp, "AssetName", m_ASSETNAME);
			PropertyPath.Set(ServiceInsp, "AccessGroupPath", m_InspTypeAccessGroupPath);
			result += ServiceInsp.Add();
			object number = PropertyPath.Get(ServiceInsp, "InspectionNumber");
			var histories = (ComponentCollection) CompList.GetByID("IndexHistories");
			InspectionParts.AddIndexHistories(this, histories, number, TypeKey, m_MON_SERVINSPTYPEINDX, m_MON_INDXHIST);
			result += histories.Add();
			foreach (string parts in new[] { "SampleUnits", "ServiceInspObservations" })
				foreach (IComponent part in (ComponentCollection) CompList.GetByID(parts))
				{
					PropertyPath.Set(part, "InspectionNumber", number);
					result += part.Add();
				}
			result += InspectionParts.ShowTypeDetails(this, TypeKey, m_MON_SERVINSPTYPEDETAIL);
			if (result.IsSuccess)
				result += CallChildApplet(m_APP_INFOVIEWER, null, true, number);
			return result;
		}

		/// <summary>Adds the observation posted to ServiceInspObservation to the inspection's observations.</summary>
		public Result AddObservation()
		{
			IComponent observation = CompList.GetByID("ServiceInspObservation");
			Result result = InspectionParts.CompleteObservation(observation, TypeKey, m_MON_SERVINSPTYPEOBS, m_MON_SERVINSPTYPESEV);
			if (result.IsSuccess)
			{
				result += ((ComponentCollection) CompList.GetByID("ServiceInspObservations")).Add(observation);
				CompList.Add(m_MON_SERVINSPOBS, "ServiceInspObservation");
			}
			return result;
		}

		public Result InfoButton() { return CallChildApplet(m_APP_INFOBUTTON, null, true, TypeKey); }
		public Result ObsSearch() { return CallChildApplet(m_APP_OBSSEARCH, null, true, TypeKey); }
		public Result SeverSearch() { return CallChildApplet(m_APP_SEVERSEARCH, null, true, TypeKey, PropertyPath.Get(CompList.GetByID("ServiceInspObservation"), "Observation.ObservationCode")); }
		public Result CompTypeSearch() { return CallChildApplet(m_APP_COMPTYPESEARCH, null, true, PropertyPath.Get(ServiceInsp, "AssetKey")); }
	}

	public abstract class AssetCreateServiceInspObsApplet : Applet
	{
		protected abstract string m_APP_SEVERSEARCH { get; }
		protected abstract string m_APP_OBSSEARCH { get; }
		protected abstract string m_APP_COMPTYPESEARCH { get; }
		protected abstract string m_MON_SERVINSPTYPEOBS { get; }
		protected abstract string m_MON_SERVINSPTYPESEV { get; }
		protected abstract string m_MON_SERVINSP { get; }
		protected abstract string m_MON_SAMPLEUNIT { get; }

		private IComponent inspection;

		private object TypeKey { get { return PropertyPath.Get(inspection, "InspectionType.InspectionType"); } }

		/// <summary>Loads the inspection with this number, to add observations to.</summary>
		public override Result InitView(object number)
		{
			inspection = NewComponent(m_MON_SERVINSP);
			PropertyPath.Set(inspection, "InspectionNumber", number);
			Result result = inspection.LoadByKey();
			if (result.IsSuccess) CompList.Add(inspection, "ServiceInsp");
			else OpenMessageBox("Could not load inspection " + number + ".");
			return result;
		}

		/// <summary>Stores the observation posted to ServiceInspObservation on the inspection, with its sample unit.</summary>
		public Result SaveObservation()
		{
			IComponent observation = CompList.GetByID("ServiceInspObservation");
			object number = PropertyPath.Get(inspection, "InspectionNumber");
			Result result = InspectionParts.CompleteObservation(observation, TypeKey, m_MON_SERVINSPTYPEOBS, m_MON_SERVINSPTYPESEV);
			if (!result.IsSuccess) return result;
			PropertyPath.Set(observation, "InspectionNumber", number);
			DataStore.Row unit = Search.Rows(m_MON_SAMPLEUNIT, "InspectionNumber", number).FirstOrDefault();
			if (unit != null) PropertyPath.Set(observation, "SampleKey", unit.Key);
			result += observation.Add();
			return result + Search.Fill(this, "ServiceInspObservations", Search.Rows(observation.GetType().FullName, "InspectionNumber", number));
		}

		public Result ObsSearch() { return CallChildApplet(m_APP_OBSSEARCH, null, true, TypeKey); }
		public Result SeverSearch() { return CallChildApplet(m_APP_SEVERSEARCH, null, true, TypeKey, PropertyPath.Get(CompList.GetByID("ServiceInspObservation"), "Observation.ObservationCode")); }
		public Result CompTypeSearch() { return CallChildApplet(m_APP_COMPTYPESEARCH, null, true, PropertyPath.Get(inspection, "AssetKey")); }
	}

	public abstract class AssetUpdateServiceInspApplet : Applet
	{
		protected abstract string PageUrl { get; }
		protected abstract string m_PAGE_UPDATESERVINSPNAME { get; }
		protected abstract string m_InspTypeAccessGroupPath { get; }
		protected abstract string m_MON_INDXHIST { get; }
		protected abstract string m_MON_SERVINSPTYPEINDX { get; }
		protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
		protected abstract string m_APP_CREATEOBS { get; }
		protected abstract string m_APP_INFOBUTTON { get; }


		protected IComponent ServiceInsp { get { return CompList.GetByID("ServiceInsp"); } }

		private object TypeKey { get { return PropertyPath.Get(ServiceInsp, "InspectionType.InspectionType"); } }

		/// <summary>Loads the inspection with this number, its type and index histories, and opens its page.</summary>
		public override Result InitView(object number)
		{
			PropertyPath.Set(ServiceInsp, "InspectionNumber", number);
			Result result = ServiceInsp.LoadByKey();
			if (!result.IsSuccess)
			{
				OpenMessageBox("Could not open inspection " + number + ".");
				return result;
			}
			IComponent type = CompList.GetByID("ServiceInspType");
			PropertyPath.Set(type, "InspectionType", TypeKey);
			result += type.LoadByKey();
			var histories = (ComponentCollection) CompList.GetByID("IndexHistories");
			histories.LoadWhere(new DBOperativeCollection { new IDOperativeByCommonID("AssetManagement", "IndexHistories.InspectionNumber", number) });
			InspectionParts.AddIndexHistories(this, histories, number, TypeKey, m_MON_SERVINSPTYPEINDX, m_MON_INDXHIST);
			result += InspectionParts.ShowTypeDetails(this, TypeKey, m_MON_SERVINSPTYPEDETAIL);
			return result + OpenWindow(PageUrl, Width, Height);
		}

		/// <summary>Saves the inspection and its index histories.</summary>
		public Result UpdateRule()
		{
			if (WindowPath == null || !WindowPath.EndsWith("/" + m_PAGE_UPDATESERVINSPNAME))
				return Result.Failed(m_PAGE_UPDATESERVINSPNAME + " is not open");
			PropertyPath.Set(ServiceInsp, "AccessGroupPath", m_InspTypeAccessGroupPath);
			return ServiceInsp.Update() + CompList.GetByID("IndexHistories").Update();
		}

		public Result RefreshResourceUsageGrid()
		{
			return Result.Success;
		}

		public Result CreateObs() { return CallChildApplet(m_APP_CREATEOBS, null, true, PropertyPath.Get(ServiceInsp, "InspectionNumber")); }
		public Result InfoButton() { return CallChildApplet(m_APP_INFOBUTTON, null, true, TypeKey); }
	}

	public abstract class LookupServiceInspApplet : Applet
	{
		protected abstract string PageUrl { get; }
		protected abstract int m_AssetType { get; }
		protected abstract Result DeleteInspection(int InspKey);

		public override Result InitView()
		{
			return OpenWindow(PageUrl, Width, Height);
		}

		/// <summary>The stored inspections whose type is of the applet's asset type.</summary>
		public Result PerformSearch()
		{
			return Search.Fill(this, "Inspections", DataStore.All().Where(r => r.Values.ContainsKey("InspectionNumber")
				&& r.Values.ContainsKey("InspectionType.AssetType") && DataStore.Same(r.Get("InspectionType.AssetType"), m_AssetType)));
		}

		/// <summary>Deletes the inspections with these numbers, then searches again.</summary>
		public Result DeleteRule(params object[] keys)
		{
			Result result = Result.Success;
			foreach (object key in keys)
				result += DeleteInspection(Converter.CastToInt(key));
			return result + PerformSearch();
		}
	}

	/// <summary>What the inspection applets do alike with the stored parts of an inspection type.</summary>
	internal static class InspectionParts
	{
		/// <summary>Adds an index history for each index of the type that the histories do not hold yet.</summary>
		public static void AddIndexHistories(Applet applet, ComponentCollection histories, object number, object typeKey, string monIndex, string monHistory)
		{
			foreach (DataStore.Row index in Search.Rows(monIndex, "InspectionType.InspectionType", typeKey))
			{
				if (histories.Cast<object>().Any(h => DataStore.Same(PropertyPath.Get(h, "Index.IndexCode"), index.Get("IndexCode")))) continue;
				IComponent history = applet.NewComponent(monHistory);
				PropertyPath.Set(history, "InspectionNumber", number);
				index.Fill(PropertyPath.Get(history, "Index"));
				histories.Add(history);
			}
		}

		public static Result ShowTypeDetails(Applet applet, object typeKey, string monDetail)
		{
			return Search.Fill(applet, "ServiceInspTypeDetails", Search.Rows(monDetail, "InspectionType.InspectionType", typeKey));
		}

		/// <summary>Fills the observation's definition and severity with the type's stored ones of the posted codes.</summary>
		public static Result CompleteObservation(IComponent observation, object typeKey, string monObservation, string monSeverity)
		{
			object code = PropertyPath.Get(observation, "Observation.ObservationCode");
			DataStore.Row definition = Search.Rows(monObservation, "InspectionType.InspectionType", typeKey, "ObservationCode", code).FirstOrDefault();
			if (definition == null) return Result.NoDataFound("observation " + code + " of inspection type " + typeKey);
			definition.Fill(PropertyPath.Get(observation, "Observation"));
			object severity = PropertyPath.Get(observation, "Severity.SeverityCode");
			if (PropertyPath.Text(severity) == "") return Result.Success;
			DataStore.Row found = Search.Rows(monSeverity, "ObservationDefinitionKey.InspectionType.InspectionType", typeKey,
				"ObservationDefinitionKey.ObservationCode", code, "SeverityCode", severity).FirstOrDefault();
			if (found == null) return Result.NoDataFound("severity " + severity + " of observation " + code);
			found.Fill(PropertyPath.Get(observation, "Severity"));
			return Result.Success;
		}
	}
}
