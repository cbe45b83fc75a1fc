/*
 * Applies API unit-of-measure data to the job's units of measure, using the factories with the job
 * held in mJob. Validation requires a Name except on Modify. It also checks that any default
 * alternate exists and has the same measurement type the unit will end up with. Creation resolves
 * type, system, factor and default alternate with fallbacks, creates the unit, and then runs the
 * update path with wasCreated true. Updates of existing units can also change type, system, factor
 * and default alternate.
 */
using System;
using TalvoNix.DataAccess;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.UnitConversionServices;
using TalvoNix.UserInterface;

namespace TalvoNix.ServiceProviders.Api
{
  public class UnitOfMeasureWorker : ApiWorker<UnitOfMeasureData, UnitOfMeasure, UnitOfMeasureRef>
  {
    protected override bool IsValidData(UnitOfMeasureData apiObject, Operation actionType)
    {
      // Starts from the base result so its errors are kept; the checks below can only turn it
      // false.
      bool valid = base.IsValidData(apiObject, actionType);

      if (actionType == Operation.Add || actionType == Operation.Modify || actionType == Operation.Restore)
      {
        // Add and Restore need a Name; a Modify may leave it out.
        if (string.IsNullOrEmpty(apiObject.Name) && actionType != Operation.Modify)
        {
          JobStatusManager.AddError(mJob.Code, actionType,
            string.Format(UIContent.ApiErrorMissingElement, @"Name", @"UnitOfMeasure"));
          valid = false;
        }
        // The alternate check runs only when an alternate is given, and it records its own errors.
        if (!string.IsNullOrEmpty(apiObject.DefaultAlternate) && !ValidateDefaultAlternateMeasurement(apiObject, actionType))
        {
          valid = false;
        }
      }

      return valid;
    }

    private bool ValidateDefaultAlternateMeasurement(UnitOfMeasureData apiObject, Operation actionType)
    {
      bool valid = true;
      UnitOfMeasure existingMeasure = null;
      UnitOfMeasure newDefaultAltMeasure = null;
      MeasurementType hypotheticalType = null;
      MeasurementType newDefaultAltType = null;

      // See what we already have, in case we don't have a whole new measurement type
      if (apiObject.ObjectRef != null)
      {
        // The type starts as the existing unit's type. A type named in the payload overrides it,
        // and 'Unit' is the fallback, matching how CreateObjectInternal picks a type.
        existingMeasure = UnitOfMeasureFactory.GetFactory().GetUnitOfMeasure(mJob, apiObject.ObjectRef.UID);
        if (existingMeasure != null)
          hypotheticalType = existingMeasure.MeasurementType;
      }
      if (!string.IsNullOrEmpty(apiObject.MeasurementType))
      {
        // If the named type is not found, this sets null, so 'Unit' is used rather than the
        // existing unit's type.
        hypotheticalType =
        MeasurementTypeFactory.GetFactory().GetMeasurementType(mJob, apiObject.MeasurementType);
      }
      if (hypotheticalType == null)
      {
        hypotheticalType =
        MeasurementTypeFactory.GetFactory().GetMeasurementType(mJob, "Unit");
      }

      // The alternate is looked up by name; a name that matches no unit is reported as an error.
      newDefaultAltMeasure = UnitOfMeasureFactory.GetFactory().GetUnitOfMeasure(mJob, apiObject.DefaultAlternate);

      if (newDefaultAltMeasure != null)
      {
        newDefaultAltType = newDefaultAltMeasure.MeasurementType;
        // A mismatch is reported only when both types are known; if either is null, this check
        // passes.
        if (hypotheticalType != null && newDefaultAltType != null && !newDefaultAltType.Equals(hypotheticalType))
        {
          JobStatusManager.AddError(mJob.Code, actionType,
            string.Format("Default Alternate Measurement '{0}' has a measurement type that does not match one of the main Measurement Types", apiObject.DefaultAlternate));
          valid = false;
        }
      }
      else
      {
        JobStatusManager.AddError(mJob.Code, actionType,
          string.Format("Default Alternate Measurement is not valid: {0}", apiObject.DefaultAlternate));
        valid = false;
      }

      return valid;
    }

    /// <summary>
    /// Fallback lookup that uses the reference's Name key, and returns null when the reference has
    /// no such key.
    /// </summary>
    protected override UnitOfMeasure GetObjectSecondChance(UnitOfMeasureRef objectRef)
    {
      string uomName = GetReferenceKeyValue(objectRef, "Name");
      if (uomName == null)
        return null;

      return UnitOfMeasureFactory.GetFactory().GetUnitOfMeasure(mJob, uomName);
    }

    protected override UnitOfMeasure CreateObjectInternal(UnitOfMeasureData apiObject)
    {
      MeasurementType measType = null;
      MeasurementSystem measSys = null;
      if (!string.IsNullOrEmpty(apiObject.MeasurementType))
      {
        measType =
          MeasurementTypeFactory.GetFactory().GetMeasurementType(mJob, apiObject.MeasurementType);
      }
      if (measType == null)
      {
        measType =
          MeasurementTypeFactory.GetFactory().GetMeasurementType(mJob, "Unit");
      }
      if (!string.IsNullOrEmpty(apiObject.MeasurementSystem))
      {
        measSys =
          MeasurementSystemFactory.GetFactory().GetMeasurementSystem(mJob, apiObject.MeasurementSystem);
      }
      if (measSys == null)
      {
        // If no system was found, Unit-type measures get the 'both' system and all other types get
        // the English system.
        measSys = measType.IsUnit
          ? MeasurementSystemFactory.GetFactory().GetBothSystem(mJob)
          : MeasurementSystemFactory.GetFactory().GetEnglishSystem(mJob);
      }
      // A missing Factor defaults to 1.
      double factor = apiObject.Factor.HasValue ? apiObject.Factor.Value : 1;

      UnitOfMeasure defaultMeasure = null;

      if (!string.IsNullOrEmpty(apiObject.DefaultAlternate))
      {
        defaultMeasure =
          UnitOfMeasureFactory.GetFactory().GetUnitOfMeasure(mJob, apiObject.DefaultAlternate);
      }
      // An alternate that is missing or not of the chosen type is replaced by the base unit of
      // that type.
      if (defaultMeasure == null || defaultMeasure.MeasurementType != measType)
      {
        defaultMeasure =
          UnitOfMeasureFactory.GetFactory().GetBaseUnitOfMeasure(mJob, measType);
      }

      string name = apiObject.Name;
      UnitOfMeasure uom = UnitOfMeasureFactory.GetFactory().CreateUnitOfMeasure(mJob, name, measSys, measType, factor,
        defaultMeasure);
      // With wasCreated true, the update only copies Agency and the user-defined fields, because
      // the create call already set everything else.
      UpdateObjectInternal(apiObject, uom, true);
      return uom;
    }

    protected override void UpdateObjectInternal(UnitOfMeasureData apiObject, UnitOfMeasure busObject, bool wasCreated)
    {
      MeasurementType existingMeasurementType = null;
      MeasurementSystem existingMeasurementSystem = null;

      // Only existing units have their type, system, factor and alternate changed here.
      if (!wasCreated)
      {
        if (!string.IsNullOrEmpty(apiObject.MeasurementType))
        {
          existingMeasurementType =
            MeasurementTypeFactory.GetFactory().GetMeasurementType(mJob, apiObject.MeasurementType);
          // An unknown type name is ignored and the current type is kept.
          if (existingMeasurementType != null)
          {
            busObject.MeasurementType = existingMeasurementType;
          }
        }

        // For types where IsUnit is true, system, factor and alternate are never changed. This
        // test uses the type that may have just been updated above.
        if (!busObject.MeasurementType.IsUnit)
        {
          if (!string.IsNullOrEmpty(apiObject.MeasurementSystem))
          {
            existingMeasurementSystem =
              MeasurementSystemFactory.GetFactory().GetMeasurementSystem(mJob, apiObject.MeasurementSystem);
            if (existingMeasurementSystem != null)
            {
              busObject.MeasurementSystem = existingMeasurementSystem;
            }
          }
          if (apiObject.Factor.HasValue)
          {
            busObject.Factor = apiObject.Factor.Value;
          }

          if (!string.IsNullOrEmpty(apiObject.DefaultAlternate))
          {
            UnitOfMeasure defAltMeasure = UnitOfMeasureFactory.GetFactory().GetUnitOfMeasure(mJob, apiObject.DefaultAlternate);
            // An alternate of a different type is skipped without an error.
            if (defAltMeasure != null && defAltMeasure.MeasurementType == busObject.MeasurementType)
            {
              busObject.DefaultAlternate = defAltMeasure;
            }
          }
        }
      }

      // Null or empty values never clear these fields; only non-empty strings overwrite them.
      if (!string.IsNullOrEmpty(apiObject.Agency))
      {
        busObject.Agency = apiObject.Agency;
      }
      if (!string.IsNullOrEmpty(apiObject.UserDefined1))
      {
        busObject.UserDefined1 = apiObject.UserDefined1;
      }
      if (!string.IsNullOrEmpty(apiObject.UserDefined2))
      {
        busObject.UserDefined2 = apiObject.UserDefined2;
      }
      if (!string.IsNullOrEmpty(apiObject.UserDefined3))
      {
        busObject.UserDefined3 = apiObject.UserDefined3;
      }
    }
  }
}
