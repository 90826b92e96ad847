/*
 * Forwards loading and saving of PVP battle records to PVPBattleRecord_Manager, using whatever
 * BinaryReader or BinaryWriter the caller has already positioned in its stream; no file is opened
 * here.
 */
using System.IO;
using System.IO.IsolatedStorage;
using PrilaTro.PVP_Mode;

namespace PrilaTro
{
    // Manages writing Battle Records to the Local Device
    class SaveRevengeBattles
    {
        public static float VersionNumberFromSave; 
        static string FileName = "RevengeBattles";

        internal static void LoadRevengeBattles(BinaryReader reader)
        {
            PVPBattleRecord_Manager.LoadFromFile(reader);            
        }

        internal static void SaveRevengeSystem(BinaryWriter writer)
        {
            PVPBattleRecord_Manager.SaveToFile(writer);
        }                        
    }
}
