// The stand-in for the Welririx host framework: the base applets of inspection types, their searches and instructions.
using System;
using System.Linq;
using Welririx.Applets;
using Welririx.AssetManagement.UsageArea;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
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
	}

	public abstract class AssetServiceInspTypeInfoApplet : Applet
	{
		protected abstract int m_InspTypeParentAccessGroupKey { get; }
		protected abstract string m_InspTypeAccessGroupPath { get; }
		protected abstract string m_MON_SERVINSPTYPE { get; }
	}

	public abstract class AssetServInspTypeDetailApplet : Applet
	{
	}

	public abstract class AssetServiceInspIndexInfoApplet : Applet
	{
		protected abstract int m_AssetType { get; }
		protected abstract string m_MON_SERVINSPNDX { get; }
	}

	public abstract class AssetServiceTypeDetailPageApplet : Applet
	{
		protected abstract string m_APP_CREATESERVDETAIL { get; }
	}

	public abstract class AssetCreateServiceTypeDetailApplet : Applet
	{
		protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
		protected abstract string m_APP_SERVDETAILPOP { get; }
	}

	public abstract class AssetServiceDetailPopApplet : Applet
	{
		protected abstract string m_MON_SERVINSPDETAIL { get; }
		protected abstract string m_APP_SERVINSPDETAILPAGESEL { get; }
		protected abstract string m_APP_SERVINSPCREATEDETAIL { get; }
	}

	public abstract class AssetServiceDetailPageSelectApplet : Applet
	{
		protected abstract string m_MONIKER { get; }
		protected abstract string m_BIND { get; }
	}

	public abstract class AssetServiceInspTypeObsInfoApplet : Applet
	{
		protected const string m_CL_SERVINSPTYPEOBS = "InspTypeObservations";
		protected const string m_CL_OBSERVATION = "Observation";
		protected abstract string m_MON_SERVINSPTYPEOBS { get; }
		protected abstract string m_APP_SERVDETAILPOP { get; }
	}

	public abstract class AssetServiceInspTypeObsDetailApplet : Applet
	{
	}

	public abstract class AssetServiceObsDetailPopApplet : Applet
	{
		protected abstract string m_MON_SERVINSPOBS { get; }
		protected abstract string m_APP_SERVINSPDETAILPAGESEL { get; }
		protected abstract string m_APP_SERVINSPCREATEDETAIL { get; }
	}

	public abstract class AssetServiceInspTypeObsSevInfoApplet : Applet
	{
		protected abstract string m_MON_SERVINSPTYPEOBSEV { get; }
	}

	public abstract class AssetServiceInspCompInfoApplet : Applet
	{
		protected abstract string m_MON_SERVTYPES { get; }
	}

	public abstract class AssetObsSearchApplet : Applet
	{
		protected int m_ParentKey;
		protected abstract string m_MONIKER { get; }
		protected abstract string m_BIND { get; }

		public abstract Result PerformSearch();

		protected Result PerformSearchAddingWhereOps(DBOperativeCollection operatives)
		{
			return Search.Fill(this, m_BIND, AppletHost.FindType(m_MONIKER), operatives);
		}
	}

	public abstract class AssetObsSeveritySearchApplet : AssetObsSearchApplet
	{
		protected string m_ObsCode;
	}

	public abstract class AssetCompTypeSearchApplet : Applet
	{
		protected abstract string m_MONIKER { get; }
		protected abstract string m_BIND { get; }
		protected abstract string m_MON_ASSETLINK { get; }
		protected abstract string m_MON_INSPTYPECOMP { get; }
		protected abstract string m_COMPTYPE { get; }
	}

	public abstract class AssetOpenInstructionApplet : Applet
	{
		protected abstract string m_MON_SERVINSP { get; }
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
