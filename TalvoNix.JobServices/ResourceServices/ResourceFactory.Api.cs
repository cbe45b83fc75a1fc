using System;
using System.Globalization;
using TalvoNix.JobServices;
using TalvoNix.UnitConversionServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>Resources of each kind.</summary>
	public partial class ResourceFactory
	{
		/// <summary>
		/// Makes a resource of the kind (Resource.LABOR, ...) with the code: labor, misc and
		/// equipment are measured by the hour, the others by each.
		/// </summary>
		public Resource CreateResource(Job job, string code, int resourceType)
		{
			// The command picks the class for the kind; the kind is then written to the
			// ResourceType column too, so a reload picks the same class.
			Resource resource = (Resource)CreateBusinessObject(job, new CreateTypedCommand(job, resourceType), new GetBusinessObjectCommand());
			resource.Code = code;
			resource.SetColumnValueDirect("ResourceType", resourceType);
			// Hourly kinds; installed material and equipment, supply, unique, subcontract and
			// unknown kinds are counted by each.
			bool isHourly = resourceType == Resource.LABOR || resourceType == Resource.MISC || resourceType == Resource.OWNED_EQUIPMENT || resourceType == Resource.RENTED_EQUIPMENT;
			UnitOfMeasure unitOfMeasure = isHourly ? UnitOfMeasureFactory.GetFactory().GetHourUM(job) : UnitOfMeasureFactory.GetFactory().GetEachUM(job);
			// If the unit is not found, Guid.Empty is stored rather than failing.
			resource.UnitOfMeasureUID = unitOfMeasure == null ? Guid.Empty : unitOfMeasure.UID;
			return resource;
		}

		private int GetResourceType(object[] columnValues)
		{
			object type = columnValues[mColumnValueIndices["ResourceType"]];
			// A null or DBNull kind reads as 0; a string such as "3" is parsed without regard to
			// culture, and a non-number throws FormatException.
			return type == null || type is DBNull ? 0 : Convert.ToInt32(type, CultureInfo.InvariantCulture);
		}

		/// <summary>A loaded resource of the class of its kind; null for a resource with no kind.</summary>
		private Resource CreateResourceOfType(Job job, object[] columnValues, int resourceType)
		{
			switch (resourceType)
			{
				case Resource.LABOR: return new LaborResource(job, columnValues, this);
				case Resource.INSTALLED_MATERIAL: return new InstalledMaterialResource(job, columnValues, this);
				case Resource.INSTALLED_EQUIPMENT: return new InstalledEquipmentResource(job, columnValues, this);
				case Resource.SUPPLY: return new SupplyResource(job, columnValues, this);
				case Resource.UNIQUE: return new UniqueResource(job, columnValues, this);
				case Resource.OWNED_EQUIPMENT: return new OwnedEquipmentResource(job, columnValues, this);
				case Resource.RENTED_EQUIPMENT: return new RentedEquipmentResource(job, columnValues, this);
				case Resource.MISC:
				// MISC and SUBCONTRACT have no class of their own.
				case Resource.SUBCONTRACT: return new Resource(job, columnValues, this);
				// Null lets CreateExistingBusinessObject fall back on the IsTaxed column.
				default: return null;
			}
		}

		private class CreateTypedCommand : CreateBusinessObjectCommand
		{
			private readonly Job mJob;
			private readonly int mResourceType;

			public CreateTypedCommand(Job job, int resourceType)
			{
				mJob = job;
				mResourceType = resourceType;
			}

			public override bool IsAlwaysCreateNew
			{
				get { return true; }
			}

			public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
			{
				ResourceFactory resourceFactory = (ResourceFactory)factory;
				switch (mResourceType)
				{
					case Resource.LABOR: return new LaborResource(mJob, resourceFactory);
					case Resource.INSTALLED_MATERIAL: return new InstalledMaterialResource(mJob, resourceFactory);
					case Resource.INSTALLED_EQUIPMENT: return new InstalledEquipmentResource(mJob, resourceFactory);
					case Resource.SUPPLY: return new SupplyResource(mJob, resourceFactory);
					case Resource.UNIQUE: return new UniqueResource(mJob, resourceFactory);
					case Resource.OWNED_EQUIPMENT: return new OwnedEquipmentResource(mJob, resourceFactory);
					case Resource.RENTED_EQUIPMENT: return new RentedEquipmentResource(mJob, resourceFactory);
					// Unknown kinds still get a plain Resource here, though on reload such a row
					// goes through the IsTaxed fallback.
					default: return new Resource(mJob, resourceFactory);
				}
			}
		}
	}
}
