/*
 * Holds one deserialized XML job request: the job's own attributes and JobProperties, lists of
 * business objects grouped under Insert, InsertOrUpdate, Update and Delete, and a set of
 * referenced items. Initialize must run after deserialization and before references are used. It
 * points each object back at this job, lets each worker from ApiTypeMappings initialize the
 * objects and their references, finds each object's BusinessObjectRef properties by reflection and
 * links them to their parent, and gives each listed object the action of its list.
 * MainJobValidation chooses the job's own action and throws XmlSchemaValidationException on the
 * first rule broken. Operations reads and writes a list of mixed object types, choosing a
 * serializer by element name.
 */
using TalvoNix.ServiceProviders.Common;
using TalvoNix.JobServices;
using TalvoNix.UserInterface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;

namespace TalvoNix.ServiceProviders.Api
{
	[XmlType("Job")]
	public class JobData : BusinessObjectData<JobRef>
	{
		#region Xml serialized or deserialized properties

		[XmlAttribute]
		public string Code { get; set; }

		[XmlAttribute]
		public bool Create { get; set; }

		[XmlAttribute]
		public string SourceJobCode { get; set; }

		[XmlElement("Referenced")]
		public ReferencedData Referenced { get; set; }

		[XmlElement("Insert")]
		public Operations InsertOperations { get; set; }

		[XmlElement("InsertOrUpdate")]
		public Operations InsertOrUpdateOperations { get; set; }

		[XmlElement("Update")]
		public Operations UpdateOperations { get; set; }

		[XmlElement("Delete")]
		public Operations DeleteOperations { get; set; }

		/// <summary>
		/// Default for each reference whose own UseLibrary is still null when Initialize runs; a
		/// reference that set its own value keeps it.
		/// </summary>
		[XmlAttribute("UseLibrary")]
		public bool UseLibraryReference { get; set; } // for reference (objRef) only

		[XmlAttribute("WarehouseAction")]
		public WarehouseActionType WarehouseActionType { get; set; }

		/// <summary>
		/// Unit of Work Type
		/// Use this to determine how an ApiObject should be saved
		/// </summary>
		[XmlIgnore]
		public UnitOfWorkType WorkType { get; set; }

		/// <summary>
		/// Has no attribute, so it is serialized as an element with the property's name.
		/// </summary>
		public JobProperties JobProperties { get; set; }


		#endregion

		/// <summary>
		/// Default constructor
		/// </summary>
		public JobData()
		{
			Create = false;

			UseLibraryReference = false;
			InsertOperations = new Operations();
			InsertOrUpdateOperations = new Operations();
			UpdateOperations = new Operations();
			DeleteOperations = new Operations();
			JobProperties = new JobProperties();
			Referenced = new ReferencedData();
		}

		/// <summary>
		/// Order matters: JobData is set before workers see the objects, and child references are
		/// found (which also sets ParentPropertyName) before parents are linked and before
		/// GetAllReferences reads ChildRefs.
		/// </summary>
		public void Initialize()
		{
			SetJobOnAllApiObjects();

			// Workers also receive this job, because GetAllApiObjects yields it last.
			ApiTypeMappings.GetAllWorkers().ForEach(worker => worker.InitializeAllApiObjects(GetAllApiObjects()));

			IdentifyAllChildRefs();
			SetParentOnAllChildRefs();

			// This job's references sit in JobProperties, which IdentifyAllChildRefs skips, so
			// they get this job as parent here.
			InitializeJobPropertiesReferences();

			ApiTypeMappings.GetAllWorkers().ForEach(worker => worker.InitializeAllReferences(GetAllReferences()));

			// now that reference has been set; we can set its ReferenceXmlSpecification property. Used for UseLibrary attr
			GetAllReferences().ForEach(objRef => objRef.UseLibrary = objRef.UseLibrary ?? UseLibraryReference);

			// Each object's ActionType comes from the list it was read into, e.g. an object under
			// <Delete> gets Operation.Delete.
			if (DeleteOperations != null)
				DeleteOperations.ForEach(op => op.ActionType = Common.Operation.Delete);
			if (InsertOperations != null)
				InsertOperations.ForEach(op => op.ActionType = Common.Operation.Insert);
			if (InsertOrUpdateOperations != null)
				InsertOrUpdateOperations.ForEach(op => op.ActionType = Common.Operation.InsertOrUpdate);
			if (UpdateOperations != null)
				UpdateOperations.ForEach(op => op.ActionType = Common.Operation.Update);
		}

		/// <summary>
		/// Looks only at direct properties of JobProperties; references inside BillingMarkup or
		/// Forecast are not visited. ParentPropertyName becomes the property name, e.g.
		/// "EngineerRef".
		/// </summary>
		private void InitializeJobPropertiesReferences()
		{
			IEnumerable<PropertyDescriptor> jobPropRefs = TypeDescriptor.GetProperties(typeof(JobProperties)).OfType<PropertyDescriptor>().
				Where(prop => typeof(BusinessObjectRef).IsAssignableFrom(prop.PropertyType));

			foreach (var jobPropRef in jobPropRefs.ToList())
			{
				var busObjRef = jobPropRef.GetValue(JobProperties) as BusinessObjectRef;

				if (busObjRef != null)
				{
					busObjRef.ParentPropertyName = jobPropRef.Name;
					busObjRef.Parent = this;
				}
			}
		}



		/// <summary>
		/// The job's own rules run first, so a job error throws before any worker validates.
		/// </summary>
		public void ValidateWithoutJob()
		{
			MainJobValidation();

			ApiTypeMappings.GetAllWorkers().ForEach(worker => worker.ValidateWithoutJob(GetAllApiObjects()));
		}

		private void SetParentOnAllChildRefs()
		{
			GetAllApiObjects().ForEach(obj => SetParentOnChildRefs(obj));
		}

		/// <summary>
		/// Used to collect all child references of all Data objects.
		/// </summary>
		private void IdentifyAllChildRefs()
		{
			// FindAllChildRefs is lazy and sets ParentPropertyName only while enumerated, so
			// ToList both stores the list and applies those names.
			GetAllApiObjects().Where(obj => obj is JobData == false).ForEach(apiObject => apiObject.ChildRefs = FindAllChildRefs(apiObject).ToList());
		}

		/// <summary>
		/// Note: This is a recusive method.
		/// </summary>
		/// <param name="parentObject">Parent object to search for child references.</param>
		private IEnumerable<BusinessObjectRef> FindAllChildRefs(object parentObject)
		{
			// Yields direct reference properties first, then recurses into non-null class values
			// of other properties. ParentPropertyName is the name of the immediate property, not a
			// path. Strings and System collections such as List<T> are not searched.
			var allProps = TypeDescriptor.GetProperties(parentObject.GetType()).OfType<PropertyDescriptor>().ToList();

			var refProps = allProps.Where(prop => typeof(BusinessObjectRef).IsAssignableFrom(prop.PropertyType)).ToList();
			foreach (var prop in refProps)
			{
				var objRef = prop.GetValue(parentObject) as BusinessObjectRef;

				if (objRef != null)
				{
					objRef.ParentPropertyName = prop.Name;
					yield return objRef;
				}
			}

			// RECURSIVE step to check properties with nested objects
			var recurseObjects = allProps.Except(refProps).Select(prop => new { prop, propValue = prop.GetValue(parentObject) }).
				Where(e => e.prop.PropertyType.IsClass && e.propValue != null && !e.prop.PropertyType.FullName.StartsWith("System") && e.prop.Name != "JobData").
				Select(e => e.propValue);
			foreach (var o in recurseObjects)
			{
				foreach (var objRef in FindAllChildRefs(o))
					yield return objRef;
			}
		}

		private void SetJobOnAllApiObjects()
		{
			// Includes this job itself.
			GetAllApiObjects().ForEach(obj => obj.JobData = this);
		}

		/// <summary>
		/// Used in Initialization to provide the BusinessObjectRef object access
		/// to the JobData objects which have been created by deserialization.
		/// Specifically, this class provides the ChildRef with the Parent API object.
		/// </summary>
		private void SetParentOnChildRefs(BusinessObjectData apiObject)
		{
			// A reference found in a nested object still gets the top-level object as Parent,
			// since it is in that object's ChildRefs.
			apiObject.ChildRefs.ForEach(objectRef => objectRef.Parent = apiObject);
		}

		public void MainJobValidation()
		{
			// Update when any job property was recorded as set, otherwise ReferenceOnly.
			ActionType = (JobProperties.HasSetProperties() == true) ? Common.Operation.Update : Common.Operation.ReferenceOnly;
			//Validate empty, if trying to update, insert, insert or update and rule column is empty
			ValidationResult errorMessage = TalvoNix.JobServices.JobValidationUtilities.ValidateJobCodeInternal(Code, ActionType == Common.Operation.Update || ActionType == Common.Operation.ReferenceOnly, ActionType == Common.Operation.Insert);
			// Line breaks are removed from the message so it fits on one line after the job name.
			if (errorMessage != null && errorMessage.ContainsErrors)
			{
				throw new XmlSchemaValidationException(string.Format(InvalidObjectMessage, GetQualifiedValidationName(), errorMessage.ErrorMessage.RemoveLineFeedCarriageReturn().Trim()));
			}

			// Nullable sum: if any scale is null the sum is null, the pattern fails and no check
			// is made. E.g. 40 + 35 + 30 = 105 throws; 40 + null + 30 passes.
			if (JobProperties.WageScale1 + JobProperties.WageScale2 + JobProperties.WageScale3 is double wageScale && wageScale > 100)
			{
				string errorMsg = TalvoNix.UserInterface.UIContent.ApiValidateNumericMax;
				errorMsg = string.Format(errorMsg, "WageScale1 + WageScale2 + WageScale3", JobProperties.WageScale1 + JobProperties.WageScale2 + JobProperties.WageScale3, 100);
				throw new XmlSchemaValidationException(string.Format(InvalidObjectMessage, GetQualifiedValidationName(), errorMsg));
			}

			if (ActionType == Common.Operation.Delete)
			{
				throw new XmlSchemaValidationException(string.Format(InvalidObjectMessage, GetQualifiedValidationName(), TalvoNix.UserInterface.UIContent.ApiErrorDeleteJob));
			}

			// Allowed range is -15 to 15 inclusive; a null precision compares false both ways and
			// passes.
			if (JobProperties.UnitPricePrecision < -15 || JobProperties.UnitPricePrecision > 15)
			{
				throw new XmlSchemaValidationException(string.Format(UIContent.ApiValidateNumericRange, -15, 15));
			}

			// Only a value of true is checked, and only against a job with this Code that already
			// exists and is loaded; false or absent skips it.
			if (JobProperties.LockCostItemsToPayItem != null)
			{
				if (JobProperties.LockCostItemsToPayItem.Value)
				{
					var job = JobFactory.GetFactory().GetJob(Code);
					if (job != null && job.IsLoaded)
					{
						var result = new ValidationResult();
						if (!JobFactory.GetFactory().OnPayItemLockedChanging(job, ref result))
						{
							throw new XmlSchemaValidationException(string.Format(InvalidObjectMessage, GetQualifiedValidationName(), result.ErrorMessage));
						}
					}
				}
			}
		}

		public override string GetUnqualifiedValidationName()
		{
			// E.g. Code J100 gives "J100" Job, with the quotes.
			return string.Format("\"{0}\" Job", Code);
		}

		public override string GetQualifiedValidationName()
		{
			return GetUnqualifiedValidationName();
		}

		/// <summary>
		/// Returns the XML element name of the list holding the object, or an empty string when no
		/// list holds it, as for referenced items or this job.
		/// </summary>
		public string FindOperationKindForObject(BusinessObjectData apiObject)
		{
			KeyValuePair<string, Operations> operationKindEntry = new Dictionary<string, Operations>
			{
				{"Insert", InsertOperations},
				{"InsertOrUpdate", InsertOrUpdateOperations},
				{"Update", UpdateOperations},
				{"Delete", DeleteOperations}
			}.FirstOrDefault(entry => entry.Value.Contains(apiObject));

			// A default pair has a null key and value, meaning no list matched.
			if (operationKindEntry.Equals(default(KeyValuePair<string, Operations>)) == false)
			{
				return operationKindEntry.Key;
			}
			else
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Lazy: referenced items, then insert, insert-or-update, update and delete objects, then
		/// this job last.
		/// </summary>
		public IEnumerable<BusinessObjectData> GetAllApiObjects()
		{
			if (Referenced != null)
			{
				foreach (var refObj in Referenced.ReferencedItems)
				{
					yield return refObj;
				}
			}
			foreach (var opObj in InsertOperations)
			{
				yield return opObj;
			}
			foreach (var opObj in InsertOrUpdateOperations)
			{
				yield return opObj;
			}
			foreach (var opObj in UpdateOperations)
			{
				yield return opObj;
			}
			foreach (var opObj in DeleteOperations)
			{
				yield return opObj;
			}
			yield return this;
		}

		/// <summary>
		/// Library references and DefaultCurrencyRef come first, then every object's ChildRefs,
		/// which are only filled once IdentifyAllChildRefs has run.
		/// </summary>
		public IEnumerable<BusinessObjectRef> GetAllReferences()
		{
			foreach (var libRef in JobProperties.LibraryReferences)
			{
				yield return libRef;
			}
			if (JobProperties.DefaultCurrencyRef != null)
			{
				yield return JobProperties.DefaultCurrencyRef;
			}

			foreach (var apiObj in GetAllApiObjects())
			{
				foreach (var childRef in apiObj.ChildRefs)
				{
					yield return childRef;
				}
			}
		}
	}

	/// <summary>
	/// A list of mixed BusinessObjectData types, each written and read under its own element name.
	/// </summary>
	public class Operations : List<BusinessObjectData>, IXmlSerializable
	{
		/// <summary>
		/// Built once when the type is first used: every non-abstract BusinessObjectData type in
		/// JobData's assembly, except references and JobData, keyed by its ApiTypeMappings XML
		/// name. A duplicate name makes ToDictionary throw, which fails type initialization.
		/// </summary>
		public static Dictionary<string, XmlSerializer> RegisteredOperationSerializers =
			// get all (Xml) types that derive from BusinessObjectData, but not childRef or JobData (references handled separately)
			typeof(JobData).Assembly.GetTypes().Where(type => typeof(BusinessObjectData).IsAssignableFrom(type) &&
		!typeof(BusinessObjectRef).IsAssignableFrom(type) && type != typeof(JobData) && !type.IsAbstract).Select(type => new { type, typeName = ApiTypeMappings.GetXmlNameForType(type) }).
		Select(e => new { e.type, e.typeName }).ToDictionary(entry => entry.typeName, entry => new XmlSerializer(entry.type));

		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			// An empty element such as <Insert/> has no end tag, so it is only read past and the
			// list stays empty.
			if (reader.IsEmptyElement)
			{
				reader.Read(); // move past the empty element
				return;
			}
			reader.ReadStartElement();
			// Each Deserialize call moves past one child; the loop stops at the first node that is
			// not an element, normally the end tag.
			while (reader.NodeType == XmlNodeType.Element)
			{
				XmlSerializer serializer;

				// An element name with no registered serializer aborts the whole read.
				if (!RegisteredOperationSerializers.TryGetValue(reader.Name, out serializer))
				{
					throw new XmlException(string.Format(TalvoNix.UserInterface.UIContent.ApiErrorUnrecognizedOperationElement, reader.Name));
				}

				Add(serializer.Deserialize(reader) as BusinessObjectData);
			}

			reader.ReadEndElement();
		}

		public void WriteXml(XmlWriter writer)
		{
			// The enclosing element is written by the caller; each item goes out under its own
			// type's XML name.
			foreach (var element in this)
			{
				var xmlSerializer = new XmlSerializer(element.GetType());
				xmlSerializer.Serialize(writer, element);
			}
		}
	}


}
