using System;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;

namespace TalvoNix.CostItemServices
{
	public partial class EmploymentFactory
	{
		/// <summary>The cost item's employment of the resource: its code, description and unit, its default quantity and unit cost.</summary>
		public Employment CreateEmployment(Job job, Resource resource, CostItem costItem)
		{
			Employment employment = CreateEmployment(job, resource.Description, costItem);
			employment.ResourceUID = resource.UID;
			employment.Code = resource.Code;
			employment.UnitOfMeasureUID = resource.UnitOfMeasureUID;
			employment.Quantity = new Quantity(employment, resource.DefaultQuantity);
			employment.UnitCost = new UnitQuantity(employment, resource.GetUnitCost(1, 0).StoredValue);
			return employment;
		}

		/// <summary>Keeps the unit cost of the job's employments of a resource that of the resource.</summary>
		public override void PostJobLoaded(Job job)
		{
			ResourceFactory.GetFactory().AddBusinessObjectsChangedEventHandler(job, HandleResourcesChanged);
			base.PostJobLoaded(job);
		}

		/// <summary>A resource's new cost is the unit cost of its employments, as when it was employed.</summary>
		private void HandleResourcesChanged(BusinessObjectsChangedEventArgs e)
		{
			foreach (Resource resource in e.GetAffectedBusinessObjects(new[] { "UnitCosts1" }, r => !r.IsDeleted))
			{
				foreach (Employment employment in GetBusinessObjects(e.Job, "ResourceUID", resource.UID))
				{
					employment.UnitCost = new UnitQuantity(employment, resource.GetUnitCost(1, 0).StoredValue);
				}
			}
		}

		/// <summary>The cost item's employment of the assembly, the quantity of it.</summary>
		public Employment CreateEmployment(Job job, ResourceAssembly assembly, double quantity, CostItem costItem)
		{
			using (new BatchHelper(job, this))
			{
				AssemblyEmployment employment = (AssemblyEmployment)CreateBusinessObject(job, new CreateAssemblyEmploymentCommand(job), new GetBusinessObjectCommand());
				employment.CostItemUID = costItem.UID;
				employment.ResourceAssemblyUID = assembly.UID;
				employment.Code = assembly.Code;
				employment.Description = assembly.Description;
				employment.UnitOfMeasureUID = assembly.UnitOfMeasureUID;
				employment.Quantity = new Quantity(employment, quantity);
				return employment;
			}
		}

		/// <summary>An ad-hoc employment (of no resource) by the cost item, with the description.</summary>
		public Employment CreateEmployment(Job job, string description, CostItem costItem)
		{
			Employment employment = (Employment)CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
			employment.CostItemUID = costItem.UID;
			employment.Description = description;
			return employment;
		}

		private class CreateAssemblyEmploymentCommand : CreateBusinessObjectCommand
		{
			private readonly Job mJob;

			public CreateAssemblyEmploymentCommand(Job job)
			{
				mJob = job;
			}

			public override bool IsAlwaysCreateNew
			{
				get { return true; }
			}

			public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
			{
				return new AssemblyEmployment(mJob, (EmploymentFactory)factory);
			}
		}
	}
}
