/*
 * Connects the game's achievements and leaderboard to the Google Play Games services on Android
 * through the shared Game1.GClient. Callers pass the game's own achievement keys, which
 * IdentifierMap turns into service IDs, and an achievement is unlocked only when it is reported as
 * complete. A loginComplete flag, guarded by lock(this), is written by SignIn and SetCredentials
 * and read by IsLoginComplete. IsAuthenticated also requires both player fields to be set and the
 * client to be connected. The Show methods open the service's own screens as Android activities.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using PrilaTro;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Games;
using Android.Gms.Games.LeaderBoard;
using Android.Gms.Games.Achievement;
using Android.Gms.Games.Snapshot;

public class GameCenterManager : GameComponent
{
    Game1 game1;

    /// <summary>
    /// Maps the game's reverse-domain achievement keys to Play Games achievement IDs;
    /// SubmitAchievement ignores any key that is not in this map.
    /// </summary>
    public Dictionary<string, string> IdentifierMap = new Dictionary<string, string>();

    // These strings are used to set which GameCenter game
    // (i.e., set of achievements) you are connecting to.
    public string PlayerID = "NULL";
    /// <summary>
    /// "NULL" here is a string sentinel, not a null reference; IsAuthenticated treats either field
    /// that still holds it as signed out.
    /// </summary>
    public string PlayerDisplayName = "NULL";
    public string LeaderBoardID = "LEADERBOARD_ID";
    /// <summary>
    /// Request codes passed to StartActivityForResult; both Show methods set them to 1337 before
    /// launching, so these starting values last only until the first of those calls.
    /// </summary>
    public int LeaderBoardCode = 19898;
    public int AchievmentCode = 19797;

    public GameCenterManager(Game1 game1) : base(game1)
    {
        this.game1 = game1;
        // Keys must match the strings callers pass to SubmitAchievement exactly, because lookup is
        // an exact dictionary match.
        IdentifierMap["com.aldezo.tinydicedungeon.heroreachlevelone"] = "ACHIEVEMENT_ID_01";
        IdentifierMap["com.aldezo.tinydicedungeon.heroreachlevelten"] = "ACHIEVEMENT_ID_02";
        IdentifierMap["com.aldezo.tinydicedungeon.heroreachlevelthirty"] = "ACHIEVEMENT_ID_03";
        IdentifierMap["com.aldezo.tinydicedungeon.heroreachlevelfifty"] = "ACHIEVEMENT_ID_04";
        IdentifierMap["com.aldezo.tinydicedungeon.captureonemonster"] = "ACHIEVEMENT_ID_05";
        IdentifierMap["com.aldezo.tinydicedungeon.capturethirtymonsters"] = "ACHIEVEMENT_ID_06";
        IdentifierMap["com.aldezo.tinydicedungeon.captureonehundredmonsters"] = "ACHIEVEMENT_ID_07";
        IdentifierMap["com.aldezo.tinydicedungeon.capturetwentyuniquemonsters"] = "ACHIEVEMENT_ID_08";
        IdentifierMap["com.aldezo.tinydicedungeon.capturefortyuniquemonsters"] = "ACHIEVEMENT_ID_09";
        IdentifierMap["com.aldezo.tinydicedungeon.captureonehundreduniquemonsters"] = "ACHIEVEMENT_ID_10";
        IdentifierMap["com.aldezo.tinydicedungeon.releaseonemonster"] = "ACHIEVEMENT_ID_11";
        IdentifierMap["com.aldezo.tinydicedungeon.buildonedice"] = "ACHIEVEMENT_ID_12";
        IdentifierMap["com.aldezo.tinydicedungeon.buildtendice"] = "ACHIEVEMENT_ID_13";
        IdentifierMap["com.aldezo.tinydicedungeon.buildtwentydice"] = "ACHIEVEMENT_ID_14";
        IdentifierMap["com.aldezo.tinydicedungeon.unlockwizard"] = "ACHIEVEMENT_ID_15";
        IdentifierMap["com.aldezo.tinydicedungeon.unlockninja"] = "ACHIEVEMENT_ID_16";
        IdentifierMap["com.aldezo.tinydicedungeon.unlockhunter"] = "ACHIEVEMENT_ID_17";
        IdentifierMap["com.aldezo.tinydicedungeon.collectitemattackapull"] = "ACHIEVEMENT_ID_18";
        IdentifierMap["com.aldezo.tinydicedungeon.smashonedice"] = "ACHIEVEMENT_ID_19";
        IdentifierMap["com.aldezo.tinydicedungeon.smashtendice"] = "ACHIEVEMENT_ID_20";
        IdentifierMap["com.aldezo.tinydicedungeon.buildfifteendiceonhero"] = "ACHIEVEMENT_ID_21";
        IdentifierMap["com.aldezo.tinydicedungeon.buildfifteencapturedice"] = "ACHIEVEMENT_ID_22";
        IdentifierMap["com.aldezo.tinydicedungeon.completealllevels"] = "ACHIEVEMENT_ID_23";
        IdentifierMap["com.aldezo.tinydicedungeon.killtwohundredmonsters"] = "ACHIEVEMENT_ID_24";
        IdentifierMap["com.aldezo.tinydicedungeon.catchheartbeater"] = "ACHIEVEMENT_ID_25";
        IdentifierMap["com.aldezo.tinydicedungeon.rolltwothousanddamage"] = "ACHIEVEMENT_ID_26";
        IdentifierMap["com.aldezo.tinydicedungeontrainmonstertolevelthirty"] = "ACHIEVEMENT_ID_27";
        IdentifierMap["com.aldezo.tinydicedungeon.winonepvp"] = "ACHIEVEMENT_ID_28";
        IdentifierMap["com.aldezo.tinydicedungeon.wintenpvp"] = "ACHIEVEMENT_ID_29";
        IdentifierMap["com.aldezo.tinydicedungeon.winfiftypvp"] = "ACHIEVEMENT_ID_30";
        IdentifierMap["com.aldezo.tinydicedungeon.winonehundredpvp"] = "ACHIEVEMENT_ID_31";
        IdentifierMap["com.aldezo.tinydicedungeon.winfivehundredpvp"] = "ACHIEVEMENT_ID_32";
        IdentifierMap["com.aldezo.tinydicedungeon.takefivehundredtrophydice"] = "ACHIEVEMENT_ID_33";

    }

    public override void Update(GameTime gameTime)
    {
        base.Update(gameTime);
    }

    public void SetCredentials()
    {
        // When signed in it lets the controller know.
        SignInController.mInstance.SetSignInType("GameCentre", true);
        // The flag is read only through IsLoginComplete under the same lock, so a reader on
        // another thread sees either the old or the new value, never a torn state.
        lock (this)
        {
            loginComplete = true;
        }
    }

    /// <summary>
    /// Clears the flag and then completes sign-in at once through SetCredentials, so
    /// IsLoginComplete already returns true by the time SignIn returns.
    /// </summary>
    public void SignIn()
    {
        lock (this)
        {
            loginComplete = false;
        }

        SetCredentials();
    }

    public bool IsLoginComplete()
    {
        lock (this)
        {
            return loginComplete;
        }
    }
    


    // Show a GameCenter screen with the player's current achievement progress.
    public void ShowAchievements()
    {

        LeaderBoardCode = 1337;
        AchievmentCode = 1337;
        // Opens the Play Games achievements screen for the connected client; the request code
        // identifies this launch when the activity result comes back.
        Game1.Activity.StartActivityForResult(Android.Gms.Games.GamesClass.Achievements.GetAchievementsIntent(Game1.GClient), AchievmentCode);
    }

    // Show a GameCenter screen with the player's current leaderboard progress.
    public void ShowLeaderboard(string category)
    {
        LeaderBoardCode = 1337;
        AchievmentCode = 1337;

        // Shows the board named by LeaderBoardID, the same ID that SubmitScore posts to.
        Game1.Activity.StartActivityForResult(Android.Gms.Games.GamesClass.Leaderboards.GetLeaderboardIntent(Game1.GClient, LeaderBoardID), LeaderBoardCode);

    }

    // Returns true if the player is already signed in with GameCenter.
    public bool IsAuthenticated
    {
        get
        {
            // Example: PlayerID "abc" with PlayerDisplayName still "NULL" returns false without
            // asking the client; only when both are set does the live connection decide.
            if(PlayerID == "NULL" || PlayerDisplayName == "NULL")
            {
                return false;
            }
            else
            {
                return Game1.GClient.IsConnected;
            }
        }
    }

    // Used to submit a new score to the player's GC leader board.
    public void SubmitScore(string category,int value)
    {
        lock (this)
        {
            // Only the highest-value-rolled category is forwarded; any other category string is
            // dropped without an error.
            if (category == "com.aldezo.tinydicedungeon.highestvaluerolled")
            {
                Android.Gms.Games.GamesClass.Leaderboards.SubmitScore(Game1.GClient, LeaderBoardID, value);
            }

        }

    }

    public void ResetAchievements()
    {

       
    }

    // Used to submit a new progress level for a given achievement.
    public void SubmitAchievement(string identifier,float percentComplete)
    {
        lock (this)
        {
            
            // Returns when the client is offline; nothing is queued here, so an unlock attempted
            // while disconnected has to be submitted again later.
            if (!Game1.GClient.IsConnected)
                return;

            try
            {
                // Submit the new progress.
                if (IdentifierMap.ContainsKey( identifier) && percentComplete >= 99.9f)
                {
                    Android.Gms.Games.GamesClass.Achievements.Unlock(Game1.GClient, IdentifierMap[identifier]);
                    submittingAchievements++;
                }

            }
            catch (Exception)
            {
                // Exceptions from the services call are logged with the key and swallowed so
                // gameplay carries on.
                Console.WriteLine("PROBLEM WITH ACHIEVEMENT::" + identifier);
            }
        }
    }

    /// <summary>
    /// Read and written only under lock(this) in the methods above.
    /// </summary>
    bool loginComplete = false;
    int submittingAchievements = 0;

}
