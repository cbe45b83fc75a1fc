/*
 * Builds cost item contract objects for CBS items only, ordered by HiddenSort, and clears the
 * phase code of the level 0 item. It then handles the options. IncludeInJob names employment
 * reference paths whose assemblies, resources or resource units of measure are fetched and
 * appended to the job data lists. Include decides whether employments stay on each cost item. The
 * IncludeInJob lists are filled first because they read ResourceEmployments, which the Include
 * step may clear.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;

namespace TalvoNix.WebServices
{
    public class ContractCostItemGetter : ContractObjectGetter<CostItemData>
    {
		protected override IEnumerable<BusinessObject> GetMatchingBusinessObjects(ObjectReference matchingKeys, Job job, NameValuePair[] options)
		{
			return base.GetMatchingBusinessObjects(matchingKeys, job, options)
				.Cast<CostItem>()
				.Where(ci => ci.IsCBSItem)
				.OrderBy(costItem => costItem.HiddenSort)
				.Cast<BusinessObject>();
		}

		protected override List<CostItemData> MapBusinessObjectsToContractObjects(IEnumerable<BusinessObject> businessObjects)
		{
			var mappedCostItems = base.MapBusinessObjectsToContractObjects(businessObjects);
			// Only the first item with Level 0 has its PhaseCode cleared; if there is no such
			// item, nothing changes.
			var rootCostItem = mappedCostItems.FirstOrDefault(item => item.Level == 0);
			if(rootCostItem != null)
			{
				rootCostItem.PhaseCode = null;
			}
			return mappedCostItems;
		}

		protected override void AddAnyIncludes(Job job, JobData jobData, List<CostItemData> objectList, NameValuePair[] options)
		{
			base.AddAnyIncludes(job, jobData, objectList, options);
			// With no options, only the base includes apply and employments are left in place.
			if (options == null)
			{
				return;
			}

			var includeRefs = options.FirstOrDefault(opt => opt.Name == @"IncludeInJob");
			if(includeRefs != null)
			{
				// Values are comma separated and trimmed, so "A, B" yields both names; matching
				// after that is exact and case-sensitive.
				var includeRefsArray = includeRefs.Value.Split(',').Select(s => s.Trim()).ToArray();

				if(includeRefsArray.Contains(@"ResourceEmployments.EmployedObject.AssemblyRef"))
				{
					IncludeEmployedAssemblyRefs(job, jobData, objectList);
				}

				// Asking for the unit of measure path also pulls in resources, which the unit of
				// measure step then looks up in jobData.Resources.
				if(includeRefsArray.Contains(@"ResourceEmployments.EmployedObject.ResourceRef")
				   || includeRefsArray.Contains(@"ResourceEmployments.EmployedObject.ResourceRef.UnitOfMeasureRef"))
				{
					IncludeEmployedResourceRefs(job, jobData, objectList);
				}

				if(includeRefsArray.Contains(@"ResourceEmployments.EmployedObject.ResourceRef.UnitOfMeasureRef"))
				{
					IncludeEmployedResourceUOMRefs(job, jobData, objectList);
				}
			}

			var includeObjects = options.FirstOrDefault(opt => opt.Name == @"Include");
			if(includeObjects != null)
			{
				var includeObjectsArray = includeObjects.Value.Split(',').Select(s => s.Trim()).ToArray();

				// When Include is given without ResourceEmployments, employments are removed from
				// every cost item; when Include is absent, they stay.
				if(!includeObjectsArray.Contains(@"ResourceEmployments"))
				{
					foreach(var costItemData in objectList)
					{
						costItemData.ResourceEmployments = null;
					}
				}
			}
		}

		/// <summary>
		/// Collects distinct resource IDs across all employments, skipping null employment lists,
		/// null employed objects and references without an ID.
		/// </summary>
		private static IEnumerable<Guid?> GetUniqueReferencedResourceIDs(List<CostItemData> costItemList)
		{
			return costItemList
				.Select(costItem => costItem.ResourceEmployments)
				.Where(employmentList => employmentList != null)
				.SelectMany(employmentList => employmentList)
				.Where(employment => employment.EmployedObject != null
				                     && employment.EmployedObject.ResourceRef != null
				                     && employment.EmployedObject.ResourceRef.ID.HasValue)
				.Select(employment => employment.EmployedObject.ResourceRef.ID)
				.Distinct();
		}

		private void IncludeEmployedResourceUOMRefs(Job job, JobData jobData, List<CostItemData> costItemList)
		{

			// The join only finds resources already in jobData.Resources, so this runs after
			// IncludeEmployedResourceRefs; a resource missing from that list contributes no unit
			// of measure.
			var unitOfMeasureRefIDs = (from resourceId in GetUniqueReferencedResourceIDs(costItemList)
									   join resource in jobData.Resources on resourceId equals resource.ID
									   let uom = resource.UnitOfMeasureRef
									   where uom != null
											 && uom.ID.HasValue
									   select uom.ID).Distinct();
			// A missing list is created even when no IDs are found, so the job data ends up with
			// an empty list rather than null.
			if(jobData.UnitsOfMeasure == null)
			{
				jobData.UnitsOfMeasure = new List<UnitOfMeasureData>();
			}

			AddReferencedObjectsToList(typeof(UnitOfMeasureData), job, unitOfMeasureRefIDs, jobData.UnitsOfMeasure);
		}
		private void IncludeEmployedResourceRefs(Job job, JobData jobData, List<CostItemData> costItemList)
		{
			var resourceRefIDs = GetUniqueReferencedResourceIDs(costItemList);
			if(jobData.Resources == null)
			{
				jobData.Resources = new List<ResourceData>();
			}
			AddReferencedObjectsToList(typeof(ResourceData), job, resourceRefIDs, jobData.Resources);
		}

		private void IncludeEmployedAssemblyRefs(Job job, JobData jobData, List<CostItemData> costItemList)
		{
			var assemblyRefIDs = costItemList
				.Select(costItem => costItem.ResourceEmployments)
				.Where(employmentList => employmentList != null)
				.SelectMany(employmentList => employmentList)
				.Where(employment => employment.EmployedObject != null
				                     && employment.EmployedObject.AssemblyRef != null
				                     && employment.EmployedObject.AssemblyRef.ID.HasValue)
				.Select(employment => employment.EmployedObject.AssemblyRef.ID)
				.Distinct();
			if(jobData.ResourceAssemblies == null)
			{
				jobData.ResourceAssemblies = new List<ResourceAssemblyData>();
			}
			AddReferencedObjectsToList(typeof(ResourceAssemblyData), job, assemblyRefIDs, jobData.ResourceAssemblies);
		}

		/// <summary>
		/// Adds each referenced object not already present by ID, mapping it with one mapper
		/// created for the whole call. IDs whose factory lookup returns null are skipped.
		/// </summary>
		private void AddReferencedObjectsToList<TListElementType>(Type contractObjectType, Job job, IEnumerable<Guid?> ids, List<TListElementType> objectList)
			where TListElementType : DataContractObject
		{
			var mapper = TypeMappings.CreateBusinessObjectMapper(contractObjectType);
			foreach(var refID in ids)
			{
				// All callers pass only IDs that have values, so Value does not throw here; the
				// presence check is a linear scan of the list for each ID.
				if(objectList.FirstOrDefault(entry => entry.ID == refID.Value) == null)
				{
					var businessObjectFactory = TypeMappings.GetBusinessObjectFactory(contractObjectType);
					var businessObject = businessObjectFactory.GetBusinessObject(job, refID.Value);
					if(businessObject != null)
					{
						var contractObject = mapper.MapBusinessToContractObject(businessObject);
						objectList.Add((TListElementType)contractObject);
					}
				}
			}
		}
	}
}
