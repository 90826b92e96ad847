/*
 * Holds the static spirit mission data and counts rows for a given page. Call order matters.
 * GetNumberOfMissionRowsForThisPageOfTheSpiritWorld creates an empty array when none exists.
 * SpawnMissionDataArray fills the array only while it is null, so calling it after the count
 * leaves the data empty.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using PrilaTro.CombatEncounter;
using PrilaTro.SaveSystem;

namespace PrilaTro.SpiritWorld.SpiritWorldMenu
{
    class SpiritWorldMissionArray
    {
        public void SpawnMissionDataArray()
        {
            // Fills the array only if nothing has created it yet, so repeat calls keep the first
            // contents.
            if (spiritMissionDataArray == null)
            {
                spiritMissionDataArray = new SpiritMissionInfo[] 
                                     { new SpiritMissionInfo(0,new int[] {0,1},0,0,0,0),
                                        

                                     };


            }

        }
        internal static SpiritMissionInfo[] spiritMissionDataArray;



        internal static void CreateSpiritMissionInfo()
        {
            // Replaces any existing data with an empty array.
            spiritMissionDataArray = new SpiritMissionInfo[0];
                                    
   
        }


        /// <summary>
        /// Creates an empty array first if needed, so the loop never sees null.
        /// </summary>
        internal static int GetNumberOfMissionRowsForThisPageOfTheSpiritWorld(int Page)
        {
            if (spiritMissionDataArray == null)
            {
               CreateSpiritMissionInfo();
            }

            int DisplayRows = 0;
            List<int> RowsWithMissions = new List<int>();//Which rows have something to show for his page

            for (int i = 0; i < spiritMissionDataArray.Length; i++)
            {
                if (spiritMissionDataArray[i].MissionPage == Page)
                {
                }
            }

            return DisplayRows;
        }

        /// <summary>
        /// Every mission reports 5 icons, whatever its contents.
        /// </summary>
        internal static int GetNumberOfIconesForThisMission()
        {
            return 5;
        }



      
               
    }
}
