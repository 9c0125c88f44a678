/*
 * Holds one service inspection of a usage area: InspectionNumber is its key, and its inspection
 * type is an object created along with it, never replaced, and filled in place through
 * InspectionType.
 */
using System;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// A service inspection of a usage area, of one inspection type; its number is its key.
	/// </summary>
	public class AREAServiceInspection : Component, IAREAServiceInspection
	{
		/// <summary>
		/// Created with the inspection and never reassigned, so InspectionType is never null.
		/// </summary>
		private readonly AREAServiceInspectionType inspectionType = new AREAServiceInspectionType();

		public int InspectionNumber { get; set; }

		public int AssetKey { get; set; }

		public string AssetType { get; set; }

		public string AssetName { get; set; }

		public string AccessGroupPath { get; set; }

		public AREAServiceInspectionType InspectionType
		{
			get { return inspectionType; }
		}

		public string Description { get; set; }

		/// <summary>
		/// Each of the four dates stays null until a value is set.
		/// </summary>
		public DateTime? ScheduledDate { get; set; }

		public DateTime? StartDate { get; set; }

		public DateTime? CompletedDate { get; set; }

		public DateTime? ExpireDate { get; set; }

		public string Crew { get; set; }

		public string CrewLeader { get; set; }

		public string CompletedBy { get; set; }

		/// <summary>
		/// The key is given as a property name, so it must match InspectionNumber exactly.
		/// </summary>
		protected override string KeyField
		{
			get { return "InspectionNumber"; }
		}
	}
}
