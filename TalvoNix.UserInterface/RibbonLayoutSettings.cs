/*
 * Loads, saves, backs up and clears per-user ribbon layout blobs stored in the RibbonLayouts
 * table, keyed by user name and layout name. The public methods check
 * DataAccessManager.IsNetworkAlive, then pass the name of a matching Work method to
 * DataAccessManager.RequestDatabaseWork and show failures through ErrorHandler. The Work methods
 * open the connection and run the SQL. A static cache shared by all of them lets repeated reads of
 * one layout name skip the database.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using TalvoNix.ActiveDirectoryServices;
using TalvoNix.DataAccess;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.UserInterface
{
  public static class RibbonLayoutSettings
  {
    /// <summary>
    /// Keyed by layout name only, so a cached entry is returned for any user name passed; it can
    /// also hold null for a layout that was looked up but not found.
    /// </summary>
    public static Dictionary<string, byte[]> mRibbonLayoutsCache = new Dictionary<string,byte[]>();
    
    #region Ribbon Layout

    public static byte[] GetRibbonLayout(string name)
    {
      return GetRibbonLayout(name, DirectoryEntryInfo.CurrentUserNameForPreferences);
    }

    public static byte[] GetRibbonLayout(string name, String userName)
    {
      byte[] layout = null;
      // A hit returns the cached value even when it is null, so a missing layout is queried once
      // and not retried.
      if (mRibbonLayoutsCache.TryGetValue(name, out layout))
        return layout;

      // When offline, null is returned and nothing is cached, so a later call tries the database
      // again.
      if (DataAccessManager.IsNetworkAlive)
      {
        try
        {
          layout = (byte[])DataAccessManager.RequestDatabaseWork(typeof(RibbonLayoutSettings), "GetRibbonLayoutWork", new object[] { name, userName });
          mRibbonLayoutsCache[name] = layout;
        }
        catch (Exception ex)
        {
          // On failure the error is shown, null is returned and the cache is left unchanged.
          ErrorHandler.Instance.ShowError("Error retrieving ribbon layout.", ex.ToString());
        }
      }
      return layout;
    }

    private static byte[] GetRibbonLayoutWork(string name, String userName)
    {
      byte[] layout = null;
      using (SqlConnection conn = DataAccessManager.GetBidMasterConnection())
      {
        try
        {
          using (SqlCommand cmd = DataAccessManager.CreateSqlCommand("SELECT Setting FROM RibbonLayouts WHERE UserName=@UserName AND Name=@Name", conn))
          {
            cmd.Parameters.AddWithValue("@UserName", userName ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Name", name ?? (object)DBNull.Value);

            // The as cast yields null both when no row matches and when Setting is DBNull.
            layout = cmd.ExecuteScalar() as byte[];
          }
        }
        catch (Exception ex)
        {
					// A missing table is swallowed and null returned; other errors are logged
					// unless they are column-name errors, then rethrown to the caller.
					if (ex.Message.IndexOf("Invalid object name") >= 0)
					{
						// Table RibbonLayouts doesn't exist, needs to be updated to the current version.
					}
					else
					{
						if (ex.Message.IndexOf("Invalid column name") < 0)
							LogManager.Log(ex);
						throw;
					}
        }
      }
      return layout;
    }

    public static void SaveRibbonLayout(string name, byte[] setting)
    {
      SaveRibbonLayout(name, DirectoryEntryInfo.CurrentUserNameForPreferences, setting);
    }

    public static void SaveRibbonLayout(string name, String userName, byte[] setting)
    {
      // A null setting is never saved, and the cache is updated only after RequestDatabaseWork
      // returns without throwing.
      if (DataAccessManager.IsNetworkAlive && setting != null)
      {
        try
        {
          DataAccessManager.RequestDatabaseWork(typeof(RibbonLayoutSettings), "SaveRibbonLayoutWork", new object[] { name, setting, userName });
          mRibbonLayoutsCache[name] = setting;
       }
        catch (Exception ex)
        {
          ErrorHandler.Instance.ShowError("Error saving ribbon layout.", ex.ToString());
        }
      }
    }

    private static void SaveRibbonLayoutWork(string name, byte[] setting, String userName)
    {
      using (SqlConnection conn = DataAccessManager.GetBidMasterConnection())
      {
        try
        {
          // Deleting before inserting replaces any existing row for this user and name, so at most
          // one row per pair results.
          using (SqlCommand cmd = DataAccessManager.CreateSqlCommand("DELETE FROM RibbonLayouts WHERE UserName=@UserName AND Name=@Name", conn))
          {
            cmd.Parameters.AddWithValue("@UserName", userName ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Name", name ?? (object)DBNull.Value);

            cmd.ExecuteNonQuery();

            // The same command is reused, so @UserName and @Name stay bound and only @Setting is
            // added for the insert.
            cmd.CommandText = "INSERT INTO RibbonLayouts (UserName, Name, Setting) VALUES (@UserName, @Name, @Setting)";
            cmd.Parameters.AddWithValue("@Setting", setting);
            int errOut = cmd.ExecuteNonQuery();
            // Anything but exactly one inserted row is treated as a failure.
            if (errOut != 1)
              throw new Exception(String.Format("Error saving ribbon layout. Affected {0} records instead of 1.", errOut));
          }
        }
        catch (Exception ex)
        {
					if (ex.Message.IndexOf("Invalid column name") < 0)
						LogManager.Log(ex);
					throw;
        }
      }
    }

    public static void BackUpRibbonLayoutsWork(string path)
    {
      using (SqlConnection conn = DataAccessManager.GetBidMasterConnection())
      {
        using (SqlCommand cmd = DataAccessManager.CreateSqlCommand("SELECT UserName, Name, Setting FROM RibbonLayouts", conn))
        {
          using (SqlDataReader reader = cmd.ExecuteReader())
          {
            while (reader.Read())
            {
              // Only the user name is cleaned for use in a file name; the layout name is used as
              // read.
              string userName = Utility.CleanFileName(reader.GetString(0), '-');
              string name = reader.GetString(1);
              byte[] setting = (byte[])reader.GetValue(2);
              String xmlString = Encoding.UTF8.GetString(setting);

              string outFile;
              int suffix = 1;
              // For user bob and layout Main this tries bob_Main.xml, then bob2_Main.xml,
              // bob3_Main.xml, and so on until an unused name is found, so existing files are
              // never overwritten.
              while (System.IO.File.Exists(outFile = System.IO.Path.Combine(path, userName + (suffix == 1 ? "" : suffix.ToString()) + "_" + name + ".xml")))
                suffix++;

              using (System.IO.StreamWriter writer = System.IO.File.CreateText(outFile))
                writer.WriteLine(xmlString);
            }
          }
        }
      }
    }

    public static void ClearRibbonLayouts()
    {
      if (DataAccessManager.IsNetworkAlive)
      {
        try
        {
          DataAccessManager.RequestDatabaseWork(typeof(RibbonLayoutSettings), "ClearRibbonLayoutsWork", new object[] { DirectoryEntryInfo.CurrentUserNameForPreferences });
          // The whole cache is cleared because its keys carry no user name.
          mRibbonLayoutsCache.Clear();
        }
        catch (Exception ex)
        {
          ErrorHandler.Instance.ShowError("Error clearing ribbon layouts.", ex.ToString());
        }
      }
    }

    public static void ClearRibbonLayoutsWork(String userName)
    {
      using (SqlConnection conn = DataAccessManager.GetBidMasterConnection())
      {
        try
        {
          using (SqlCommand cmd = DataAccessManager.CreateSqlCommand(null, conn))
          {
						// A null or empty user name deletes every user's layouts.
						if (String.IsNullOrEmpty(userName))
						{
							cmd.CommandText = "DELETE FROM RibbonLayouts";
							cmd.ExecuteNonQuery();
						}
						else
						{
							cmd.Parameters.AddWithValue("@UserName", userName ?? (object)DBNull.Value);

							cmd.CommandText = "DELETE FROM RibbonLayouts WHERE UserName=@UserName";
							cmd.ExecuteNonQuery();
						}
          }
        }
        catch (Exception ex)
        {
					// Errors here are logged (column-name errors excepted) but not rethrown, so
					// ClearRibbonLayouts still clears its cache.
					if (ex.Message.IndexOf("Invalid column name") < 0)
						LogManager.Log(ex);
        }
      }
    }

    #endregion Ribbon Layout
  }
}
