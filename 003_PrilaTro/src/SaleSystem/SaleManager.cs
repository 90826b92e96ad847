#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using System.Linq;
using PrilaTro.Overworld.MapPieceTypes;
using PrilaTro.Overworld;
#endregion

namespace PrilaTro.SaleSystem
{
    /// <summary>
    /// Decides whether a promotional sale is active. It prefers server time over the device clock
    /// once server time is known.
    /// </summary>
    class SaleManager
    {
        /// <summary>
        /// When true, every check in this class returns false whatever the dates are.
        /// </summary>
        internal static bool SaleDisabled = false;

        static DateTime GoogleSaleStartDate = new DateTime(14, 7, 27);
        static DateTime ChristmasSaleStartDate = new DateTime(14, 12, 23);
        static DateTime Google40SaleStartDate = new DateTime(15, 1, 29);

        static DateTime GoogleSaleEndDate = new DateTime(14, 8, 15);
        static DateTime ChristmasSaleEndDate = new DateTime(15, 1, 5);
        static DateTime Google40SaleEndDate = new DateTime(15, 2, 5);
        //dates are normally all set so that there is no active sale

        internal static bool SetFromServerTime = false;
        //actually checks to see if the server time has been set in ServerDateTime class. If so then we wont use the users computer time
        //because this is flawed and can be modified

        internal static string SaleType = "";

        internal static bool SaleIsNotYetActive;//debugging.. just means that we are waiting for time to be synced up

        /// <summary>
        /// Before the fixed cut-off, the building is allowed. Server time is also reset to its
        /// default and requested again, so SetFromServerTime stays false until a reply arrives.
        /// </summary>
        internal static bool CheckLocalTimeForBuildingAppearance()
        {
            //check system computer time
            bool AlloweBuildingAppearance = false;
            if (DateTime.UtcNow <= new DateTime(2014,8, 15))
            {//hack for now.. sale is such that a building is always there if sale isnt on (saledisabled...)
                AlloweBuildingAppearance = true;
                SaleManager.SetFromServerTime = false;
                ServerDateTime.ServerDataTime = new DateTime();
                ServerDateTime.GetServerDateTime();
            }
            // The disable flag overrides the date result.
            if (SaleManager.SaleDisabled == true)
            {
                AlloweBuildingAppearance = false;
            }
            return AlloweBuildingAppearance;
        }
        internal static bool SaleQuickCheck()
        {
            bool IsSaleActive = false;
            // Until server time is set, only the device clock is compared against a fixed cut-off.
            if (!SetFromServerTime)
            {//set from server time will be set as soon as the time has been retrieved ( should be very quickly )
                if (DateTime.UtcNow <= new DateTime(2014, 8, 15))
                {//hack for now.. sale is such that a building is always there if sale isnt on (saledisabled...)
                    IsSaleActive = true;
                }
            }
            else {
                // Once server time is set, the decision comes from CheckSaleActive and the stored
                // sale dates.
                if ( CheckSaleActive() )
                {
                    IsSaleActive = true;
                }
            }
            if (SaleManager.SaleDisabled == true)
            {
                IsSaleActive = false;
            }

            return IsSaleActive;
        }
        internal static bool CheckSaleActive()
        {
            bool IsSaleActive= false;
            // A default DateTime means the server has not answered yet. The first real value sets
            // SetFromServerTime, so later quick checks switch to this path.
            if (ServerDateTime.ServerDataTime != new DateTime()){//dont treat this new time check as valid if still in its initial form
                SaleManager.SetFromServerTime = true;
                // Stays true only if the server time is before every start date checked below.
                SaleIsNotYetActive = true;
                if (ServerDateTime.ServerDataTime >= GoogleSaleStartDate)
                {
                    SaleIsNotYetActive = false;
                    if (ServerDateTime.ServerDataTime < GoogleSaleEndDate)
                    {
                        IsSaleActive = true;
                        SaleType = "SUMMER";
                    }
                }
                // The checks run in order, so if two periods overlapped the later one would win
                // SaleType.
                if (ServerDateTime.ServerDataTime >= ChristmasSaleStartDate)
                {
                    SaleIsNotYetActive = false;
                    if (ServerDateTime.ServerDataTime < ChristmasSaleEndDate)
                    {
                        IsSaleActive = true;
                        SaleType = "WINTER";
                    }
                }
            }
            // This check runs even when server time is still the default value.
            if (ServerDateTime.ServerDataTime >= Google40SaleStartDate)
            {
                SaleIsNotYetActive = false;
                if (ServerDateTime.ServerDataTime < Google40SaleEndDate)
                {
                    IsSaleActive = true;
                    SaleType = "GOOGLE";
                }
            }
            // The disable flag overrides every period above.
            if (SaleManager.SaleDisabled == true)
            {
                IsSaleActive = false;
            }
            return IsSaleActive;
        }
    }
}
