/*
 * Plays a sound and builds a revenge message from the revenge count and the signed-in display
 * name. RevengeCount is a value parameter, so the adjustment below changes only the local copy.
 */
using System;
using Microsoft.Xna.Framework;
using PrilaTro.PVP_Mode;

namespace PrilaTro
{
	internal class Results_SendPushNotification
	{
		internal static string LocalPushNotificationHeader = AllGameText.SendNotifications_UnderAttack;

		static internal void    ActivatePushNotification(int RevengeCount)
		{
			
			Game1.PlaySpecificSoundEffect (SoundEffectType.WheelComplete);

			// In a revenge battle a count of 0 is treated as 1 and a console warning is written,
			// so the double-revenge header and second part are picked.
			if (PVP_Mode.PVPBattleRecord_Manager.ThisIsARevengeBattle == true)
			{
				if (RevengeCount == 0)
				{
					RevengeCount++;
					Console.WriteLine("This is being called too early!!! warning!!! tell Robin if you see this print out line!!!");
				}
			}



			string textToUse = "";

			// A count of 0 picks the first-revenge texts; any other count, negative ones included,
			// picks the double-revenge texts.
			if (RevengeCount == 0)
			{
				textToUse = AllGameText.HeaderFirstRevenge;
			}
			else
			{
				textToUse = AllGameText.HeaderDoubleRevenge;
			}


			string PunchLine = "";
			if (RevengeCount == 0)
			{
				PunchLine = AllGameText.HeaderFirstRevengePt2_1;
			}
			else
			{
				PunchLine = AllGameText.HeaderDoubleRevengePt2_2;
			}


			textToUse += SignInController.mInstance.GetDisplayName();
			textToUse += PunchLine;
		}
	}

}
