/*
 * Describes a unit of work as a set of UnitOfWorkType bit flags plus a string-to-string dictionary
 * of extra values, and lets callers test whether all of a requested set of flags are present.
 */
using System;
using System.Collections.Generic;

namespace TalvoNix.ServiceProviders.Api
{
  [Flags]
  public enum UnitOfWorkType
  {
    None = 0,
    NewJob = 1,
    JobProperties = 2,
    LibraryReference = 4,
    JobReference = 8,
    /// <summary>
    /// Combined value: JobProperties (2) plus LibraryReference (4) gives 6, so
    /// IsSet(JobPropertiesLibrary) needs both bits.
    /// </summary>
    JobPropertiesLibrary = 6,
    JobPropertiesJob = 10,
    LoadedJob = 16,
    FirstPass = 512,
  };

  [Serializable]
  public class ApiUnitOfWorkArgs
  {
    public ApiUnitOfWorkArgs(UnitOfWorkType workType)
      : this(workType, null)
    {
    }

    public ApiUnitOfWorkArgs(UnitOfWorkType workType, IDictionary<string, string> extraData)
    {
      WorkType = workType;
      // The caller's dictionary is copied, so later changes to it do not reach ExtraData; a null
      // argument gives an empty dictionary.
      if (extraData != null)
        ExtraData = new Dictionary<string, string>(extraData);
      else
        ExtraData = new Dictionary<string, string>();
    }

    public UnitOfWorkType WorkType { get; private set; }
    public Dictionary<string, string> ExtraData { get; set; }

    public bool IsSet(UnitOfWorkType flags)
    {
      // Every requested bit must be set. With WorkType = NewJob | JobProperties (3),
      // IsSet(JobPropertiesJob = 10) gives 3 & 10 = 2, which is not 10, so it is false.
      // IsSet(None) is always true.
      return (WorkType & flags) == flags;
    }
  }
}
