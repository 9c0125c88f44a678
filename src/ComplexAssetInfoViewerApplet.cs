#region

using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

#endregion

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for ComplexAssetInfoViewerApplet.
	/// </summary>
	public class ComplexAssetInfoViewerApplet : AssetInfoViewerApplet
	{
		/// <summary>
		/// Key of the complex in CompList; it must match the key that InitView and the rules read.
		/// </summary>
		private const string m_ASSET = "Complex";

		#region Protected Properties

		protected override string m_APP_CREATESERVINSP
		{
			get
			{
				return "Welririx.AssetManagement.UsageArea.CPLXCreateServiceInspApplet";
			}
		}

		protected override string m_APP_CREATECOMPINSP
		{
			get
			{
				return "Welririx.AssetManagement.UsageArea.CPLXCreateComponentInspectionApplet";
			}
		}

		protected override string m_APP_CREATEASSET
		{
			get
			{
				return "Welririx.AssetManagement.UsageArea.ComplexAssetApplet";
			}
		}

		/// <summary>
		/// Must agree with the path that InitView opens.
		/// </summary>
		protected override string m_PAGE_INFOVIEWER
		{
			get
			{
				return PagePath + "/Complex/ComplexAssetInfoViewer.aspx";
			}
		}

		#endregion


		#region SetDefaultValues

		protected override Result SetDefaultValues()
		{
			Result result = Result.Success;
			try
			{
				result = base.SetDefaultValues();
				// The complex is created with the current user as its context, which differs from
				// the create applet.
				CompList.Add(NewComponent("Welririx.AssetManagement.UsageArea.Complex", Context.CurrentUser), m_ASSET);
			}
			catch (Exception ex)
			{
				// If the base setup throws, the complex is never registered, and later lookups by
				// m_ASSET return null.
				OpenErrorBox(ex);
			}
			return result;
		}

		#endregion

		#region InitView()

		/// <summary>
		/// This function is executed when this page is loaded. 
		/// It initializes the page, fills the controls, and then opens an InfoViewer.
		/// </summary>
		/// <param name="objKey">The object key is used to specify which asset is selected.</param>
		public  override Result InitView(object objKey)
		{
			Result result = Result.Success;

			try
			{
				InitInfoViewer(objKey, m_ASSET);

				// The object key is taken to be the integer asset key.
				int assetKey = Converter.CastToInt(objKey);

				IComplex complex = (IComplex) CompList.GetByID(m_ASSET);
				complex.AssetKey = assetKey;
				// The window opens only when the complex has loaded; otherwise the user sees a
				// message and the result holds the failure.
				result = complex.LoadByKey();
				if (result.IsSuccess)
				{
					result = OpenWindow(PagePath + "/Complex/ComplexAssetInfoViewer.aspx", Width, Height);
				}
				else
				{
					OpenMessageBox("Could not open InfoViewer: failed to load Complex.");
				}
			}
			catch (Exception ex)
			{
				OpenErrorBox(ex);
			}

			return result;
		}
		#endregion

		#region InitialLoad

		/// <summary>
		/// This function is executed when this page is loaded. It initializes the page and fills the controls.
		/// </summary>
		protected override Result InitialLoad()
		{
			Result result = Result.Success;
			//This section is for loading any tab pages associated with this Applet.
			TabPane tabPane = (TabPane) FindControl("TPViewer");
			if (tabPane != null)
			{
				foreach (TabPage tp in tabPane.Controls)
				{
					// Each tab is tied to this applet instance so that its rules run against this
					// applet.
					tp.AppletId = Context.InstanceId;

					// Only the location tab is filled up front; the other tabs are filled by their
					// Rule methods when they are opened.
					switch (tp.Method)
					{
						case "Rule_swpLocation":
							// If more than one tab matches, the later result replaces the earlier
							// one; the complex load is added on afterwards.
							result = tp.LoadContent(PagePath + "/Complex/CPLXViewer_Location.ascx");
							break;
					}
				}
			}

			IComplex complex = (IComplex) CompList.GetByID(m_ASSET);
			if (complex != null)
			{
				result += InitialLoad(complex.AssetKey, AssetType.Complex);
			}

			return result;
		}

		protected override Result InitialLoad(string id)
		{
			Result result = Result.Success;
			//loads the units drop down, from units dimensions.
			result += LoadUOMDropDownBox("ddbAreaUOM", "AREA");

			result += base.InitialLoad(id);
			return result;
		}

		#endregion

		#region DefaultUpdateRule

		/// <summary>
		/// This function is used for the Save changes rule.
		/// </summary>
		/// <returns>A <see cref="Result">Result</see> object containing information about 
		/// the occurence of exceptions and component methods. </returns>
		public override Result DefaultUpdateRule()
		{
			Result result = Result.Success;

			IComplex complex = (IComplex) CompList.GetByID(m_ASSET);
			if (complex != null)
			{
				// A duplicate ID blocks saving and puts a message on EBUnitID, while the result
				// stays Success.
				if (IsDuplicateID(complex))
				{
					result = Result.Success;

					string mlStr = "IDExists";
					result += LoadLocalString(ref mlStr, "IDExists");
					SetValidationMessage("EBUnitID", mlStr);
				}
				else if (result.IsSuccess)
				{
					// It's fine to update.
					result = base.DefaultUpdateRule();
				}
			}
			return result;
		}

		#endregion

		#region DeleteGridData

		public Result DeleteGridData()
		{
			Result result = Result.Success;
			GridState gridState = GetControlValue(VContext.SourceID) as GridState;
			bool actOnDeletes = true;

			if (gridState != null)
			{
				ComponentCollection collection = GetComponentProperty(gridState.Bind) as ComponentCollection;
				if (collection != null)
				{
					// Only the first deleted key is handled, so an empty list throws here.
					object deletedKey = gridState.DeletedKeys[0];

					foreach (IComponent component in collection)
					{
						// Any member that is not a link component is null after this cast and then
						// throws.
						ICPLXLinkComponent linkComponent = component as ICPLXLinkComponent;

						if (linkComponent.ComponentType.Code == deletedKey.ToString())
						{
							result = collection.Remove(component);

							if (result.IsSuccess)
							{
								// Stopping right after removal keeps the enumeration valid.
								break; // found the row to remove, now break.
							}
						}
					}

					if (result.IsSuccess)
					{
						IComplex complex = (IComplex) CompList.GetByID(m_ASSET);
						if (complex != null)
						{
							// Besides the in-memory removal, the stored link is loaded by asset
							// and type code and then deleted.
							ICPLXLinkComponent theCPLXLinkComponent =
								(ICPLXLinkComponent) NewComponent("Welririx.AssetManagement.UsageArea.CPLXLinkComponent", CurrentUser);

							if (theCPLXLinkComponent != null)
							{
								theCPLXLinkComponent.Asset = complex.Asset;
								theCPLXLinkComponent.ComponentType.Code = deletedKey.ToString();
								result = theCPLXLinkComponent.Load();

								// When no stored link exists, the row was never saved, so there is
								// nothing to delete.
								if (result.IsSuccess && !result.IsNoDataFound)
								{
									result = theCPLXLinkComponent.DeleteLinkComponent();
								}
							}
						}
					}

					if (result.IsSuccess)
					{
						if (actOnDeletes)
						{
							result = gridState.AcceptEdits();
						}
					}

					if (result.IsSuccess)
					{
						// The Refresh result is ignored here, unlike in the create applet.
						gridState.Refresh(true);
					}
				}
				else
				{
					result = new Result(
						30136L,
						ResultSeverity.Error,
						"Could not find component collection " + gridState.Bind
						);
				}
			}
			else
			{
				result = new Result(
					30135L,
					ResultSeverity.Error,
					"Could not find grid " + VContext.SourceID
					);
			}
			return result;
		}

		#endregion

		#region Tabpane fill rules

		#region Complex_Location

		/// <summary>
		/// This function fills the controls on the Location page.
		/// </summary>
		/// <param name="keys">Passed information needed to identify asset</param>
		/// <returns>A populated <see cref="Result">Result</see> object containing information about 
		/// the occurence of exceptions and component methods. </returns>
		public Result Rule_swpLocation(params object[] keys)
		{
			Result result = Result.Success;
			// keys[0] must be a string, or the cast throws.
			result = FillTab(VContext.SourceID, (string) keys[0],
				PagePath + "/Complex/CPLXViewer_Location.ascx");

			return result;
		}

		#endregion

		#region Complex_Structural

		/// <summary>
		/// This function fills the controls on the Structural page.
		/// </summary>
		/// <param name="keys">Passed information needed to identify asset</param>
		/// <returns>A populated <see cref="Result">Result</see> object containing information about 
		/// the occurence of exceptions and component methods. </returns>
		public Result Rule_swpStructural(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string) keys[0],
				PagePath + "/Complex/CPLXViewer_Structural.ascx");

			return result;
		}

		#endregion

		#region Complex_Associated

		/// <summary>
		/// This function fills the controls on the Complex Associated page.
		/// </summary>
		/// <param name="keys">Passed information needed to identify asset</param>
		public Result Rule_swpAssociated(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string) keys[0],
				PagePath + "/Complex/CPLXViewer_Associated.ascx");

			// The safety messages are loaded after the tab content is filled.
			result += LoadSafetyMessageCollection();
			return result;
		}

		#endregion

		#region  *** ATTACHMENT ***

		/// <summary>
		/// This function is used to fill the controls on the Attachments Tab.
		/// </summary>
		/// <param name="keys">Passed information needed to identify asset</param>
		/// <returns>A populated <see cref="Result">Result</see> object containing information about 
		/// the occurence of exceptions and component methods. </returns>
		public Result Rule_swpAttach(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string) keys[0],
				PagePath + "/Complex/CPLXViewer_Attachment.ascx");

			return result;
		}

		#endregion

		#region  *** COMMENTS***

		public Result Rule_swpComments(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string) keys[0],
				PagePath + "/Complex/CPLXViewer_Comments.ascx");

			return result;
		}

		#endregion

		#region Complex_Components
		/// <summary>
		/// This function fills the controls on the Components Tab.
		/// </summary>
		/// <param name="keys">Passed information needed to identify asset</param>
		/// <returns>A populated <see cref="Result">Result</see> object containing information about 
		/// the occurence of exceptions and component methods. </returns>
		public Result Rule_swpComponents(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string) keys[0],
				PagePath + "/Complex/CPLXViewer_Components.ascx");

			return result;
		}
		#endregion
		#endregion

		private GridState FindGridState(string sGridID)
		{
			// Matches either the exact ID or any key containing "_" plus the ID, as a prefixed
			// child control ID would. The first match wins.
			string sSrch = "_" + sGridID;
			System.Collections.IDictionaryEnumerator en = VContext.ControlValues.GetEnumerator();
			while (en.MoveNext())
			{
				if (en.Key.ToString() == sGridID || en.Key.ToString().IndexOf(sSrch) != -1)
				{
					// Compared by full type name, so a subclass of GridState does not match.
					if (en.Value.GetType().FullName == "Welririx.UI.Web.Controls.GridState")
					{
						return (GridState) (en.Value);
					}
				}
			}
			return null;
		}
	}
}
