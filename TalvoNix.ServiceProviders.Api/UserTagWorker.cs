/*
 * Applies API user tag data and matches references to existing tags. The reference keys Register
 * and Field become RegisterUID and FieldUID filter conditions that hold names. After the base
 * post-processing, PostPopulateFilter resolves both names and rewrites each condition to the
 * referenced object's lookup display value. For the 'Jobs' register it first maps some job user
 * tag fields to option column names. Creation resolves register and field by name and then runs
 * the update path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.Api
{
  public class UserTagWorker : ApiWorker<UserTagData, UserTag, UserTagRef>
  {
    protected override void PopulateFilter(UserTagRef objectRef, HDPropertyMapping propertyMapping,
      Job job, string value, ref Filter filter)
    {
      if (propertyMapping.PropertyName == "Register")
      {
        filter.AddCondition("RegisterUID", Condition.OperatorType.Equal, value);
      }
      else if (propertyMapping.PropertyName == "Field")
      {
        filter.AddCondition("FieldUID", Condition.OperatorType.Equal, value);
      }
      else
      {
        base.PopulateFilter(objectRef, propertyMapping, job, value, ref filter);
      }
    }

    protected override void PostPopulateFilter(UserTagRef objectRef, Job job, ref Filter filter)
    {
      base.PostPopulateFilter(objectRef, job, ref filter);

      List<Condition> conditions = filter.Conditions.Cast<Condition>().ToList();
      Condition registerUidCondition = conditions.FirstOrDefault(cond => cond.FieldName == "RegisterUID");
      Condition fieldUidCondition = conditions.FirstOrDefault(cond => cond.FieldName == "FieldUID");

      // Rewriting needs both conditions; a reference with only one of them is left as the base
      // produced it.
      if (registerUidCondition == null || fieldUidCondition == null)
        return;

      // The register condition still holds the name from the API. An unknown register leaves both
      // conditions unchanged.
      Factory factory = FactoryFactory.GetFactory().GetFactory(mJob, (string) registerUidCondition.FilterValue);
      if (factory != null)
      {
        registerUidCondition.FilterValue = ApiKeyValueToFilterValue("RegisterUID", job, factory.UID);

        // For the 'Jobs' register, generic UserTag field names are translated before the field
        // lookup.
        if ((string)registerUidCondition.FilterValue == "Jobs")
        {
          NormalizeJobFields(fieldUidCondition);
        }

        // The lookup uses the register's UID and the field name, which may have been renamed
        // above. An unknown field keeps its current value.
        Field field = FieldFactory.GetFactory().GetField(mJob, factory.UID, (string) fieldUidCondition.FilterValue);
        if (field != null)
           fieldUidCondition.FilterValue = ApiKeyValueToFilterValue("FieldUID", job, field.UID);
      }
    }

    private void NormalizeJobFields(Condition fieldCondition)
    {
      // Only the seven listed names are renamed; any other value is left as it is.
      string fieldName = (string)fieldCondition.FilterValue;

      if (fieldName == "UserTag1")
      {
        fieldCondition.FilterValue = "OptCustomerTagUID";
      }
      else if (fieldName == "UserTag8")
      {
        fieldCondition.FilterValue = "OptEstimatorTagUID";
      }
      else if (fieldName == "UserTag9")
      {
        fieldCondition.FilterValue = "OptDistrictOfficeTagUID";
      }
      else if (fieldName == "UserTag10")
      {
        fieldCondition.FilterValue = "OptSalesOfficeTagUID";
      }
      else if (fieldName == "UserTag11")
      {
        fieldCondition.FilterValue = "OptJobStatusTagUID";
      }
      else if (fieldName == "UserTag12")
      {
        fieldCondition.FilterValue = "OptNew2TagUID";
      }
      else if (fieldName == "UserTag13")
      {
        fieldCondition.FilterValue = "OptBidTypeTagUID";
      }
    }

    private string ApiKeyValueToFilterValue(string columnName, Job job, Guid uid)
    {
      // Finds the object that the column refers to and returns its lookup display value. If no
      // object has that UID, it returns an empty string.
      ColumnInfo cinfo = Factory.GetColumnInfo(columnName);
      BusinessObject bo = cinfo.ReferencedFactory.GetBusinessObject(job, uid);
      if (bo != null)
      {
        return (string) bo.GetDisplayColumnValue(cinfo.LookupDisplayMember);
      }
      return string.Empty;
    }

    protected override UserTag CreateObjectInternal(UserTagData apiObject)
    {
      // A blank Register gives no register. No register or a blank Field gives no field. Either
      // missing piece is passed as Guid.Empty.
      Factory fac = string.IsNullOrEmpty(apiObject.Register) ? null : FactoryFactory.GetFactory().GetFactory(mJob, apiObject.Register);
      Field field = (fac == null || string.IsNullOrEmpty(apiObject.Field)) ? null : FieldFactory.GetFactory().GetField(mJob, fac.UID, apiObject.Field);
      UserTag ut = UserTagFactory.GetFactory().CreateUserTag(mJob, apiObject.Code, fac?.UID ?? Guid.Empty, field?.UID ?? Guid.Empty);
      // Although wasCreated is true, the update still reapplies Description, Register and Field.
      UpdateObjectInternal(apiObject, ut, true);
      return ut;
    }

    protected override void UpdateObjectInternal(UserTagData apiObject, UserTag busObject, bool wasCreated)
    {
      // Null leaves Description unchanged, while an empty string clears it.
      if (apiObject.Description != null)
      {
        busObject.Description = apiObject.Description;
      }

      // A non-null Register that matches no register clears both RegisterUID and FieldUID. A found
      // register with a null Field leaves FieldUID unchanged.
      if (apiObject.Register != null)
      {
        Factory fac = FactoryFactory.GetFactory().GetFactory(mJob, apiObject.Register);
        if (fac != null)
        {
          busObject.RegisterUID = fac.UID;
          if (apiObject.Field != null)
          {
            Field field = FieldFactory.GetFactory().GetField(mJob, fac.UID, apiObject.Field);
            if (field != null)
              busObject.FieldUID = field.UID;
            else
              busObject.FieldUID = Guid.Empty;
          }
        }
        else
        {
          busObject.FieldUID = Guid.Empty;
          busObject.RegisterUID = Guid.Empty;
        }
      }
    }
  }
}
