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

		public Result RefreshResourceUsageGrid()
		{
			return Result.Success;
		}
	}

	public abstract class LookupServiceInspApplet : Applet
	{
		protected abstract string PageUrl { get; }
		protected abstract int m_AssetType { get; }
		protected abstract Result DeleteInspection(int InspKey);
	}
}
