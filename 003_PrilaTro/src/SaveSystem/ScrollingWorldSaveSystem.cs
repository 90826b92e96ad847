/*
 * Saves and loads PVPStructManager.oppDatas as a text file in isolated storage, one value per
 * line. The layout is a count line followed by six lines per opponent: name, ID, colour X, Y, Z
 * and isHero. Saving overwrites the file with FileMode.Create. Loading updates the list in place,
 * replacing existing entries and appending where the list is shorter.
 */
using System;
using System.Diagnostics; // for debug messages
using System.Runtime.Serialization; // required to save data persistently
using System.Xml.Serialization;

using System.IO;
using System.IO.IsolatedStorage;

namespace PrilaTro.SaveSystem
{
  class ScrollingWorldSaveSystem
  {
    /// <summary>
    /// Both methods use this name in the store returned by SaveLoad, so they always address the
    /// same file.
    /// </summary>
    static string SaveFileName = "SavedEnemyList";

    #region Save Data
    #region Load

    /// <summary>
    ///     Only load the savegame we're currently playing...
    /// </summary>
    /// <param name="Index">Index of the Current PLayer</param>
    internal static void LoadSeenEnemiesStructArrayAndIndex(int Index)
    {
      string filename = SaveFileName;
      using (IsolatedStorageFile storageContainer = SaveLoad.GetUserStoreAsAppropriateForCurrentPlatform())
      {
        // With no file the method returns and leaves oppDatas unchanged.
        if (storageContainer.FileExists(filename))
        {
          using (var fileStream = new IsolatedStorageFileStream(filename, FileMode.Open, storageContainer))
          using (var fileReader = new StreamReader(fileStream))
          {

            String line;
            OpponentData newData = new OpponentData();

            // Each count line starts a block written from index 0; save writes one block, so one
            // pass is normal.
            while ((line = fileReader.ReadLine()) != null)
            {
              // A non-numeric count line makes Convert.ToInt32 throw, and the exception leaves the
              // load.
              int length = Convert.ToInt32(line);

              for (int i = 0; i < length; i++)
              {
                newData.name = Convert.ToString(fileReader.ReadLine());
                newData.ID = Convert.ToInt32(fileReader.ReadLine());
                newData.colour.X = (float)Convert.ToDouble(fileReader.ReadLine());
                newData.colour.Y = (float)Convert.ToDouble(fileReader.ReadLine());
                newData.colour.Z = (float)Convert.ToDouble(fileReader.ReadLine());
                newData.isHero = Convert.ToBoolean(fileReader.ReadLine());

                // Entries are appended when the list is shorter, else replaced. E.g. with 2 in the
                // list and 3 in the file, entries 0 and 1 are replaced and one is added. Entries
                // past the file's count are kept.
                if (PVPStructManager.oppDatas.Count <= i)
                  PVPStructManager.oppDatas.Add(newData);
                else
                  PVPStructManager.oppDatas[i] = newData;

              }
            }
          }
        }
      }
    }

    #endregion
    #region Save
    /// <summary>
    ///     Only save the savegame we're currently playing...
    /// </summary>
    /// <param name="Index">Index of the Current PLayer</param>
    internal static void SaveSeenEnemiesStructArrayAndIndex(int Index)
    {
      string filename = SaveFileName;
      using (IsolatedStorageFile storageContainer = SaveLoad.GetUserStoreAsAppropriateForCurrentPlatform())
      using (IsolatedStorageFileStream fileStream = new IsolatedStorageFileStream(filename, FileMode.Create, storageContainer))
      using (StreamWriter fileWriter = new StreamWriter(fileStream))
      {
        // The count goes first so the loader knows how many six-line records follow.
        fileWriter.WriteLine(PVPStructManager.oppDatas.Count); // create savefile.

        for (int i = 0; i < PVPStructManager.oppDatas.Count; i++)
        {
          fileWriter.WriteLine(PVPStructManager.oppDatas[i].name);
          fileWriter.WriteLine(PVPStructManager.oppDatas[i].ID);
          fileWriter.WriteLine(PVPStructManager.oppDatas[i].colour.X);
          fileWriter.WriteLine(PVPStructManager.oppDatas[i].colour.Y);
          fileWriter.WriteLine(PVPStructManager.oppDatas[i].colour.Z);
          fileWriter.WriteLine(PVPStructManager.oppDatas[i].isHero);
        }
      }
    }
    #endregion
  }
#endregion
}
