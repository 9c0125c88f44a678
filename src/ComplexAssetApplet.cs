#region

using System;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

#endregion

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for ComplexAssetApplet.
	/// </summary>
	public class ComplexAssetApplet : AssetManagementApplet
	{
		#region m_ASSET

		/// <summary>
		/// Key under which the complex is registered in CompList; the create and finish rules look
		/// it up by the same string.
		/// </summary>
		protected override string m_ASSET
		{
			get
			{
				return "Complex";
			}
		}

		#endregion

		#region CreatePageURL

		public override string CreatePageURL
		{
			get
			{
				return PagePath + "/Complex/CreateComplexAsset.aspx";
			}
		}

		#endregion

		#region AddPageURL

		public override string AddPageURL
		{
			get
			{
				return PagePath + "/Complex/ComplexAssetAdd.aspx";
			}
		}

		#endregion

		#region DoesUnitIDExist()

		/// <summary>
		/// This function will determine whether specified ID exists on Complex Asset.
		/// </summary>
		/// <param name="UnitID">Complex ID</param>
		/// <returns>boolean</returns>
		protected bool DoesUnitIDExist(string UnitID)
		{
			Result result = Result.Success;

			// A throwaway component used only as a probe, so the complex being edited keeps its
			// own state.
			IComplex theComplex = (IComplex) NewComponent("Welririx.AssetManagement.UsageArea.Complex");
			theComplex.ID = UnitID;
			result = theComplex.LoadByID();
			// Any outcome other than no data found, including a failed load, counts as the ID
			// existing, which blocks creation.
			return !result.IsNoDataFound;
		}

		#endregion

		#region DuplicateCollections()

		/// <summary>
		/// This function overrides duplicates <CPLXLinkComponent> elements from oSrcAsset to oDestAsset.
		/// </summary>
		/// <param name="oDestAsset">The destination asset (object).</param>
		/// <param name="oSrcAsset">The source asset (object) contains the elements to duplicate.</param>
		/// <returns>A <see cref="Result">Result</see> object containing information about 
		/// the occurence of exceptions and component methods. </returns>
		protected override Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset)
		{
			Result result = Result.Success;
			// Only the component type code is carried over to each new link, not any other data on
			// the source link.
			foreach (ICPLXLinkComponent oSrcCPLXLinkComponent in oSrcAsset.CPLXLinkComponents)
			{
				ICPLXLinkComponent theCPLXLinkComponent = (ICPLXLinkComponent) NewComponent("Welririx.AssetManagement.UsageArea.CPLXLinkComponent");
				theCPLXLinkComponent.ComponentType.Code = oSrcCPLXLinkComponent.ComponentType.Code;

				result += oDestAsset.CPLXLinkComponents.Add(theCPLXLinkComponent);
			}

			// The base result is added to the one gathered from the Add calls above, so a failed
			// Add is still reported.
			result += base.DuplicateCollections(oDestAsset, oSrcAsset);
			return result;
		}

		#endregion DuplicateCollections()

		#region SetDefaultValues()

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			if (result.IsSuccess)
			{
				IComplex complex = (IComplex) NewComponent("Welririx.AssetManagement.UsageArea.Complex");
				// AutoLoad is off because the complex is new and has nothing to load yet;
				// ProcessCollectionsRecursively lets its link collections be saved with it.
				complex.AutoLoad = false;
				complex.ProcessCollectionsRecursively = true;
				CompList.Add(complex, m_ASSET);
			}
			return result;
		}

		#endregion SetDefaultValues()

		#region InitialLoad()

		protected override Result InitialLoad()
		{
			Result result = Result.Success;


			//Set tab title
			SetViewTabTitle(GetLocalString("CreateAssetTitle"));

			//loads the units drop down, from units dimensions.
			result += LoadUOMDropDownBox("ddbAreaUOM", "AREA");

			// The units drop down is loaded before the base load runs.
			result += base.InitialLoad(AssetType.Complex);

			return result;
		}

		#endregion

		#region OnNextFromCreateAsset()
		/// <summary>
		/// This function is used for validated the page and then executing the functionality
		/// of the Next Button's rule on the form.
		/// </summary>
		/// <returns>A <see cref="Result">Result</see> object containing information about 
		/// the occurence of exceptions and component methods. </returns>
		public override Result OnNextFromCreateAsset()
		{
			Result result = Result.Success;

			if (ValidatePageControls())
			{
				IComplex complex = (IComplex) CompList.GetByID(m_ASSET);

				if (complex != null)
				{
					// A duplicate ID leaves the wizard on this page with a message beside EBUnitID
					// instead of moving on.
					if (DoesUnitIDExist(complex.ID))
					{
						// Resetting to Success means the duplicate is reported only through the
						// validation message, not as a failed result.
						result = Result.Success;

						string mlStr = "IDExists";
						result += LoadLocalString(ref mlStr, "IDExists");
						SetValidationMessage("EBUnitID", mlStr);
					}
					else
					{
						result = base.OnNextFromCreateAsset();
					}
				}
			}
			return result;
		}

		#endregion

		#region FinishRule()

		/// <summary>
		/// This function is used for validated the page and then executing the functionality
		/// of the Finish Button's rule on the form.
		/// </summary>
		/// <returns>A <see cref="Result">Result</see> object containing information about 
		/// the occurence of exceptions and component methods. </returns>
		public Result FinishRule()
		{
			Result result = Result.Success;

			try
			{
				if (ValidatePageControls())
				{
					result = ValidateChildApplets();
					// The applet goes on only when child validation gives Information severity; a
					// success with any other severity stops here without a message.
					if (result.IsSuccess && result.Severity == ResultSeverity.Information)
					{
						IComplex complex = (IComplex) CompList.GetByID(m_ASSET);
						if (complex != null)
						{
							// Set again before saving, so link components are written along with
							// the complex.
							complex.ProcessCollectionsRecursively = true;

							// The ID is checked again at finish because another user may have
							// taken it after the Next step.
							if (DoesUnitIDExist(complex.ID))
							{
								result = Result.Success;

								string mlStr = "IDExists";
								result += LoadLocalString(ref mlStr, "IDExists", string.Empty);
								OpenMessageBox(mlStr);
							}
							else
							{
								result += complex.AddAsset();

								// Associated assets need the AssetKey that AddAsset assigns, so
								// they are posted only after a successful add.
								if (result.IsSuccess)
								{
									//Post/Update the Associated Assets.
									result += UpdateAssocAssets(complex.AssetKey);
								}

								if (result.IsSuccess)
								{
									if (!IsNewWindow)
									{
										ReturnToHomePage();
									}
									
									// Key and ID are read after the add, once the key has been
									// assigned.
									int assetKey = complex.AssetKey;
									string id = complex.ID;

									string mlStrData = "SuccessAdded";
									result += LoadLocalString(ref mlStrData, m_ASSET + "Added");

									// Call Status Applet to post message and then
									// open the InfoViewer.
									CallChildApplet(
										"Welririx.AssetManagement.AssetManagementStatusApplet",
										null,
										true,
										assetKey,
										mlStrData,
										id,
										"Welririx.AssetManagement.UsageArea.ComplexAssetInfoViewerApplet",
										assetKey);
									// Marks the applet as saved so that leaving the page does not
									// ask about unsaved changes.
									IsClean = true;
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Exceptions are shown to the user and not rethrown; result then keeps whatever
				// value it had before the throw.
				OpenErrorBox(ex);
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
					// Only the first deleted key is handled, so one row is removed per call. An
					// empty DeletedKeys list throws here.
					object deletedKey = gridState.DeletedKeys[0];

					foreach (IComponent component in collection)
					{
						// A member that is not a link component becomes null here, and reading
						// ComponentType on it throws.
						ICPLXLinkComponent linkComponent = component as ICPLXLinkComponent;

						if (linkComponent.ComponentType.Code == deletedKey.ToString())
						{
							// The loop stops right after a successful Remove, so the collection is
							// never enumerated again once it has changed.
							result = collection.Remove(component);

							if (result.IsSuccess)
							{
								break; // found the row to remove, now break.
							}
						}
					}

					if (result.IsSuccess)
					{
						if (actOnDeletes)
						{
							// Edits are accepted only once the removal has succeeded, so a failed
							// removal keeps the row in the grid state.
							result = gridState.AcceptEdits();
						}
					}

					if (result.IsSuccess)
					{
						result = gridState.Refresh(true);
					}
				}
				else
				{
					// 30136 means the grid is bound to a property that is not a component
					// collection.
					result = new Result(
						30136L,
						ResultSeverity.Error,
						"Could not find component collection " + gridState.Bind
						);
				}
			}
			else
			{
				// 30135 means the control that raised the event has no grid state.
				result = new Result(
					30135L,
					ResultSeverity.Error,
					"Could not find grid " + VContext.SourceID
					);
			}
			return result;
		}

		#endregion

	}
}
