/*
 * Turns the player's saved statistics into achievement state, writing the result both into the
 * on-screen viewer's entries and into submissions to Game1.GameCenter as a percentage from 0 to
 * 100. One shared instance, mInstance, owns the table of target counts and the viewer.
 * SetupAchievementViewerPage prepares the viewer and then runs the conversion, while Update and
 * Draw pass each frame's input and drawing straight through to the viewer. Most achievements form
 * ladders, such as hero levels, captures, dice built and PVP wins. In a ladder a higher tier is
 * only tested once the lower tier is reached, and progress is reported against the first tier not
 * yet reached.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

/*****************************************************************
 * Achievement Validation Class. Called to initalise and execute *
 * a check for any achievements that have been reached. Then     *
 * passes that acievement and calls it's update function         *
 *****************************************************************/

namespace PrilaTro
{
    class AchievementValidator
    {
        // We create a static instance of this class
        static public AchievementValidator mInstance = new AchievementValidator();

        // Member Variables
        // -----------------------------------------------------
        private int[] mAchievementMax = new int[33];
        /// <summary>
        /// Holds one entry per achievement. Every unlock and progress value written in this class
        /// goes through GetAchievementEntry on this viewer.
        /// </summary>
        private Achievement_Viewer mAchievementViewer = new Achievement_Viewer();

        // Constructors
        // -----------------------------------------------------
        public AchievementValidator()
        {
            // The targets must be in place before any progress is computed, because every fraction
            // in this class divides a stat by one of them.
            SetEntryMaxValue();
        }


        // Gets
        // -----------------------------------------------------
        public int GetAchievementMaxValue(AchievementType _type)
        {
            // The enum value is used directly as the array index. For example, the slot
            // SetEntryMaxValue sets to 30 returns 30.
            return mAchievementMax[(int)_type];
        }


        // Sets
        // -----------------------------------------------------
        public void SetAchievementMaxValue( AchievementType _type, int _max)
        {
            // Overwrites the shared target, so later conversions and AddValueToAchievementEntry
            // calls divide by the new value. A target of 0 makes those float divisions give
            // Infinity or NaN rather than throw.
            mAchievementMax[(int)_type]= _max;
        }

        public float GetAchievementPercentageToCompletion(AchievementType _type )
        {
            // Reads the progress from the viewer's entry, not from the target table. It therefore
            // shows whatever was last written there by the conversion or by
            // AddValueToAchievementEntry.
            return mAchievementViewer.GetAchievementEntry(_type).GetProgressValue();
        }

        // Whenever the achievement is updated pass the value for the progress bar
        public void AddValueToAchievementEntry( AchievementType _type, int value)
        {
            int maxValue = mAchievementMax[(int)_type];
            // Turns the raw count into a fraction of the target. For example, 5 against a target
            // of 10 gives 0.5. Nothing here clamps the result, so a count above the target gives a
            // fraction above 1.
            float percentageToCompletion = (float)value/(float)maxValue;
            mAchievementViewer.GetAchievementEntry(_type).AmountAddToProgressBar(percentageToCompletion);
        }

        public void LoadAchievementValueFromPlayer()
        {
        }

        public void SetupAchievementViewerPage(Player _localPlayer)
        {
            // Setup runs first, so whatever it does to the entries happens before the player's
            // stats are written into them by the conversion.
            mAchievementViewer.Setup();

            ConvertPlayerStatsToAchievement(_localPlayer);
        }


        // Complex functions
        // -----------------------------------------------------

        public bool Update(float _deltaTime, Vector2[] _multiTouchTapArray, SpriteFont _gameFont, Player localplayer)
        {
            // Hands the frame's delta time, tap positions, font and player to the viewer, and
            // returns the viewer's bool result unchanged.
            return mAchievementViewer.UpdateAchievementViwer(_deltaTime, _multiTouchTapArray, _gameFont, localplayer);

        }

        public void Draw( SpriteBatch _pointSpriteBatch, SpriteBatch _pointSpriteBatchTopLayer, Texture2D _HUDSheet, Texture2D _spriteSheet, SpriteFont _gameFont)
        {
            // The viewer takes the font before the two textures, so the arguments are passed in a
            // different order from this method's own parameters.
            mAchievementViewer.DrawAchievementViewer(_pointSpriteBatch,_pointSpriteBatchTopLayer, _gameFont, _HUDSheet, _spriteSheet );
        }
        
        
        /// <summary>
        /// Fills every slot from 0 to 32. Each value is the count the matching stat must reach,
        /// except the level tiers, which hold hero levels. The ladders in
        /// ConvertPlayerStatsToAchievement load a lower tier's target before testing a higher one,
        /// so each higher tier's target should be at least the lower one's for the nesting to hold.
        /// </summary>
        public void SetEntryMaxValue()
        {
            mAchievementMax[0] = 1;
            mAchievementMax[1] = 10;    // Reach Lvl 10
            mAchievementMax[2] = 30;    // Reach Lvl 30
            mAchievementMax[3] = 50;    // Reach Lvl 50
            mAchievementMax[4] = 1;     // Capture 1 Monster
            mAchievementMax[5] = 30;    // Capture 30 Monsters
            mAchievementMax[6] = 100;    // Capture 100 Monsters
            mAchievementMax[7] = 20;    // Capture 20 Unique Monsters
            mAchievementMax[8] = 40;   // Capture 40 Unique Monsters
            mAchievementMax[9] = 100;   // Capture 100 Unique Monsters
            mAchievementMax[10] = 1;    // Release a Monster
            mAchievementMax[11] = 1;    // Build 1 Dice
            mAchievementMax[12] = 10;   // Build 10 Dice
            mAchievementMax[13] = 50;   // Build 50 Dice
            mAchievementMax[14] = 1;
            mAchievementMax[15] = 1;
            mAchievementMax[16] = 1;
            mAchievementMax[17] = 1;   // Obtain the attack a pull item
            mAchievementMax[18] = 1;    // Smash 1 Dice
            mAchievementMax[19] = 10;   // Smash 10 Dice
            mAchievementMax[20] = 15;   // Build 15 Capture dice on the wizard
            mAchievementMax[21] = 50;   // Build 50 Capture Dice on the wizard


            mAchievementMax[22] = 50;   // Complete 50 Quests
            mAchievementMax[23] = 200;   // Defeat 200 enemies
            mAchievementMax[24] = 1;    // Capture Heart Beater

            mAchievementMax[25] = 2000;   // Roll 2000 damage on dice

            mAchievementMax[26] = 30;   // Train a monster to level 30
            mAchievementMax[27] = 1;    // Win 1 PVP game
            mAchievementMax[28] = 10;   // Win 10 PVP games
            mAchievementMax[29] = 50;   // Win 50 PVP games

            mAchievementMax[30] = 100;   // Win 100 PVP games
            mAchievementMax[31] = 500;  // Win 500 PVP games
            mAchievementMax[32] = 500;  // steal 500 Trophy Dice
        }

        /// <summary>
        /// Rebuilds every achievement from the player's current stats on each call. Each test
        /// either unlocks the entry and submits 100, or writes the fraction stat / target into the
        /// entry and submits that fraction times 100. The variables entry and maxValue are reused
        /// throughout. Each else branch therefore refers to the last tier assigned before it, which
        /// is the first tier the player has not reached.
        /// </summary>
        public void ConvertPlayerStatsToAchievement(Player _localPlayer)
        {
            // Called before any submission, so every SubmitAchievement call below follows this
            // reset within the same call.
            Game1.GameCenter.ResetAchievements();

            Achievement_Entry entry;
            int maxValue = 0;

            // Easy
            int topleveloverall = 0;
            // The loop scans every slot in heroes, locked or not, to find the highest level. Only
            // the unlock checks inside the loop look at IsUnlocked.
            int totalHeroes = _localPlayer.heroes.Length;

            for( int curheroID = 0; curheroID<totalHeroes; curheroID++)
            {
                // Obtain the highest hero level
                if( topleveloverall < _localPlayer.heroes[curheroID].battledata.CurrentXPLevel)
                {
                    topleveloverall = _localPlayer.heroes[curheroID].battledata.CurrentXPLevel;
                }

                // Unlock Achievements for new heroes
                if( _localPlayer.heroes[curheroID].IsUnlocked)
                {
                    // Only Wizard, Ninja and Hunter have unlock achievements. An unlocked hero of
                    // any other type adds nothing here.
                    if( _localPlayer.heroes[curheroID].herotype == HeroType.Wizard)
                    {
                        // Unlocked Wizard
                        entry = mAchievementViewer.GetAchievementEntry( AchievementType.Unlock_Wizard);
                        entry.SetAchievementToUnlocked();

                        Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.unlockwizard", 100f);
                    }
                    else 
                        if( _localPlayer.heroes[curheroID].herotype == HeroType.Ninja)
                    {
                        entry = mAchievementViewer.GetAchievementEntry(AchievementType.Unlock_Ninja);
                        entry.SetAchievementToUnlocked();

                        Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.unlockninja", 100f);
                    }
                    else
                        if( _localPlayer.heroes[curheroID].herotype == HeroType.Hunter)
                    {
                        entry = mAchievementViewer.GetAchievementEntry(AchievementType.Unlock_Hunter);
                        entry.SetAchievementToUnlocked();

                        Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.unlockhunter", 100f);
                    }
                }
            }

            // Validate all Level achievements
            if( topleveloverall>= 1)
            {

                // Level 1 Achievement
                entry = mAchievementViewer.GetAchievementEntry(AchievementType.Level_AnyHeroToLevel1);
                // No target lookup is needed for level 1, because entering this block already
                // requires a top level of at least 1. With a top level of 0 the whole level ladder
                // is skipped and nothing is submitted for it.
                entry.SetAchievementToUnlocked();

                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.heroreachlevelone", 100f);

                  // Level 10 Achievement
                entry = mAchievementViewer.GetAchievementEntry(AchievementType.Level_AnyHeroToLevel10);
                // From here on, each tier's target is loaded into maxValue before its test. The
                // else branch that closes each tier therefore divides by that tier's own target.
                maxValue = mAchievementMax[(int)AchievementType.Level_AnyHeroToLevel10];

                // Level up up to 30
                if( topleveloverall >= maxValue)
                {
                    entry.SetAchievementToUnlocked();

                    Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.heroreachlevelten", 100f);

                    // The ladder moves on only after level 10 is reached. From here, entry and
                    // maxValue point at the level 30 tier.
                    entry = mAchievementViewer.GetAchievementEntry(AchievementType.Level_AnyHeroToLevel30);
                    maxValue = mAchievementMax[(int)AchievementType.Level_AnyHeroToLevel30];

                    if( topleveloverall >= maxValue)
                    {
                        entry.SetAchievementToUnlocked();

                        Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.heroreachlevelthirty", 100f);

                        // Level 50
                        entry = mAchievementViewer.GetAchievementEntry(AchievementType.Level_AnyHeroToLevel50);
                        maxValue = mAchievementMax[(int)AchievementType.Level_AnyHeroToLevel50];

                        if( topleveloverall >= maxValue)
                        {
                            entry.SetAchievementToUnlocked();

                            Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.heroreachlevelfifty", 100f);
                        }
                        else
                        {
                            // Example: a top level of 42 passes the 10 and 30 tiers and lands here
                            // with 42/50 = 0.84, submitted as 84.
                            float percentageToCompletion = (float)topleveloverall/(float)maxValue;
                            entry.AmountAddToProgressBar(percentageToCompletion);

                            Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.heroreachlevelfifty", percentageToCompletion*100f);
                        }
                    }
                    else
                    {
                        // Example: a top level of 25 passes the level 10 test, fails the level 30
                        // test and lands here with 25/30 ≈ 0.833, submitted as about 83.3.
                        float percentageToCompletion = (float)topleveloverall/(float)maxValue;
                        entry.AmountAddToProgressBar(percentageToCompletion);

                        Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.heroreachlevelthirty", percentageToCompletion*100f);
                    }
                    
                }
                else
                {
                    // Reached for a top level between 1 and 9. For example, 4 gives 4/10 = 0.4,
                    // submitted as 40.
                    float percentageToCompletion = (float)topleveloverall/(float)maxValue;
                    entry.AmountAddToProgressBar(percentageToCompletion);

                    Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.heroreachlevelten", percentageToCompletion*100f);
                }


            }

            
            
            //Capture 1st Monster  
            if( Player.MonstersCaught_AllTimeCount  >= 1)
            {
                // Only players with at least one capture enter this ladder. With zero captures,
                // none of the three capture-count tiers gets a progress value.
                entry = mAchievementViewer.GetAchievementEntry(AchievementType.Capture_your1stmonster);
                entry.SetAchievementToUnlocked();

                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.captureonemonster", 100f);

                // Capture 30
                entry = mAchievementViewer.GetAchievementEntry(AchievementType.Capture_30monsters);
                maxValue = mAchievementMax[(int)AchievementType.Capture_30monsters];

                if( Player.MonstersCaught_AllTimeCount >= maxValue)
                {
                    entry.SetAchievementToUnlocked();

                    Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.capturethirtymonsters", 100f);

                    // Capture 100 monsters
                    entry= mAchievementViewer.GetAchievementEntry(AchievementType.Capture_100monsters);
                    maxValue = mAchievementMax[(int)AchievementType.Capture_100monsters];

                    if( Player.MonstersCaught_AllTimeCount >= maxValue)
                    {
                        entry.SetAchievementToUnlocked();

                        Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.captureonehundredmonsters", 100f);
                    }
                    else
                    {
                        // Example: 45 captures passes the 30 tier and gives 45/100 = 0.45 here,
                        // submitted as 45.
                        float percentageToCompletion = (float)Player.MonstersCaught_AllTimeCount/(float)maxValue;
                        entry.AmountAddToProgressBar(percentageToCompletion);

                        Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.captureonehundredmonsters", percentageToCompletion*100f);
                    }

                }
                else
	            {
                    // Here maxValue holds the 30 tier's target. For example, 12 captures gives
                    // 12/30 = 0.4, submitted as 40.
                    float percentageToCompletion = (float)Player.MonstersCaught_AllTimeCount/(float)maxValue;
                    entry.AmountAddToProgressBar(percentageToCompletion);

                    Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.capturethirtymonsters", percentageToCompletion*100f);
	            }
            }

            // Capture unique Monsters
            entry = mAchievementViewer.GetAchievementEntry( AchievementType.Capture_20UniqueMonsters);
            // Unlike the capture-count ladder, this one always runs. The 20 tier therefore gets a
            // progress value even with no unique captures (0/20 = 0).
            maxValue = mAchievementMax[(int)AchievementType.Capture_20UniqueMonsters];
            
            if( Player.UniqueMonstersCaught >= maxValue)
            {
                entry.SetAchievementToUnlocked();

                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.capturetwentyuniquemonsters", 100f);

                
                // Capture 40 Unique Monsters
                entry = mAchievementViewer.GetAchievementEntry( AchievementType.Capture_40UniqueMonsters);
                maxValue = mAchievementMax[(int)AchievementType.Capture_40UniqueMonsters];
        
                if( Player.UniqueMonstersCaught >= maxValue)
                {
                    entry.SetAchievementToUnlocked();

                    Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.capturefortyuniquemonsters", 100f);


                    // Capture 100 Unique Monsters
                    entry = mAchievementViewer.GetAchievementEntry( AchievementType.Capture_100UniqueMonsters);
                    maxValue = mAchievementMax[(int)AchievementType.Capture_100UniqueMonsters];
        
                    if( Player.UniqueMonstersCaught >= maxValue)
                    {
                        entry.SetAchievementToUnlocked();

                        Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.captureonehundreduniquemonsters", 100f);
                    }
                    else
                    {
                        // Example: 70 unique monsters passes the 20 and 40 tiers and gives 70/100
                        // = 0.7, submitted as 70.
                        float percentageToCompletion = (float)Player.UniqueMonstersCaught/(float)maxValue;
                        entry.AmountAddToProgressBar(percentageToCompletion);

                        Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.captureonehundreduniquemonsters", percentageToCompletion*100f);
                    }
                }
                else
                {
                    float percentageToCompletion = (float)Player.UniqueMonstersCaught/(float)maxValue;
                    entry.AmountAddToProgressBar(percentageToCompletion);

                    Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.capturefortyuniquemonsters", percentageToCompletion*100f);
                }
            }
            else
            {
                // Example: 8 unique monsters gives 8/20 = 0.4, submitted as 40.
                float percentageToCompletion = (float)Player.UniqueMonstersCaught/(float)maxValue;
                entry.AmountAddToProgressBar(percentageToCompletion);

                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.capturetwentyuniquemonsters", percentageToCompletion*100f);
            }
            // Release Monster Achievement
            if( Player.StatNumberOfMonstersSetFree_Released > 0 )
            {
                // Any released count above zero unlocks this achievement. Nothing is submitted for
                // it otherwise.
                entry = mAchievementViewer.GetAchievementEntry( AchievementType.Release_1Monster);
                entry.SetAchievementToUnlocked();

                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.releaseonemonster", 100f);
            }

         
            // Build Dice Achievements - Build 1 Die
            entry = mAchievementViewer.GetAchievementEntry( AchievementType.Build_your1stDice);
            maxValue = mAchievementMax[(int)AchievementType.Build_your1stDice];
       
            // With no dice built, nothing in this ladder is submitted. From one die onwards, the
            // 10 and 50 tiers are tested in turn.
            if( Player.Stat_AllTimeDiceBuilt >= 1)
            {
                entry.SetAchievementToUnlocked();

                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.buildonedice", 100f);

                // Build 10 dice
                entry = mAchievementViewer.GetAchievementEntry( AchievementType.Build_10Dice);
                maxValue = mAchievementMax[(int)AchievementType.Build_10Dice];
        
                if( Player.Stat_AllTimeDiceBuilt >= maxValue)
                {
                    entry.SetAchievementToUnlocked();

                    Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.buildtendice", 100f);


                    // Build 50 Dice
                    entry = mAchievementViewer.GetAchievementEntry( AchievementType.Build_50Dice);
                    maxValue = mAchievementMax[(int)AchievementType.Build_50Dice];
        
                    if( Player.Stat_AllTimeDiceBuilt >= maxValue)
                    {
                        entry.SetAchievementToUnlocked();

                        Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.buildtwentydice", 100f);
                    }
                    else
                    {
                        // Example: 20 dice built passes the 10 tier and gives 20/50 = 0.4 here,
                        // submitted as 40.
                        float percentageToCompletion = (float)Player.Stat_AllTimeDiceBuilt/(float)maxValue;
                        entry.AmountAddToProgressBar(percentageToCompletion);

                        Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.buildtwentydice", percentageToCompletion*100f);
                    }
                }
                else
                {
                    // Example: 3 dice built gives 3/10 = 0.3 on the 10 tier, submitted as 30.
                    float percentageToCompletion = (float)Player.Stat_AllTimeDiceBuilt/(float)maxValue;
                    entry.AmountAddToProgressBar(percentageToCompletion);

                    Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.buildtendice", percentageToCompletion*100f);
                }
            }

            // Obtain the attack a pull item
        
            entry = mAchievementViewer.GetAchievementEntry(AchievementType.ObtainItem_AttackAPull);
            maxValue =mAchievementMax[(int)AchievementType.ObtainItem_AttackAPull];

            // Index 59 relates to PullAttack
            if( _localPlayer.ItemsCollected_Unassigned[59] >= 0)
            {
                entry.SetAchievementToUnlocked();

                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.collectitemattackapull", 100f);
            }

        

           // Smash Dice Achievements - Smash 1 Dice
            entry = mAchievementViewer.GetAchievementEntry( AchievementType.Smash_1Dice);
            maxValue = mAchievementMax[(int)AchievementType.Smash_1Dice];
       
            // With fewer smashes than the first target, nothing in this ladder is submitted.
            // Progress is only ever reported for the 10 tier.
            if( Player.Stat_NumSmashDice >= maxValue)
            {
                entry.SetAchievementToUnlocked();

                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.smashonedice", 100f);

                // Smash 10 dice
                entry = mAchievementViewer.GetAchievementEntry( AchievementType.Smash_10Dice);
                maxValue = mAchievementMax[(int)AchievementType.Smash_10Dice];
        
                if( Player.Stat_NumSmashDice >= maxValue)
                {
                    entry.SetAchievementToUnlocked();

                    Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.smashtendice", 100f);
                }
                else
                {
                    // Example: 4 smashes gives 4/10 = 0.4, submitted as 40.
                    float percentageToCompletion = (float)Player.Stat_NumSmashDice/(float)maxValue;
                    entry.AmountAddToProgressBar(percentageToCompletion);

                    Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.smashtendice", percentageToCompletion*100f);
                }
            }
            


            // 15 capture dice to wizard (index 1 relates to the Wizard)
            entry = mAchievementViewer.GetAchievementEntry( AchievementType.Build_15CaptureDiceToWizard);
            maxValue = mAchievementMax[(int)AchievementType.Build_15CaptureDiceToWizard];
       
            // The unlock test reads heroes[1]'s capture dice whatever its lock state. Only the
            // progress value below depends on IsUnlocked.
            if( _localPlayer.heroes[1].battledata.CaptureDice >= maxValue)
            {
                entry.SetAchievementToUnlocked();

                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.buildfifteendiceonhero", 100f);
            }
            else
            {
                // Stays 0 while heroes[1] is locked, so a locked hero reports no progress. For
                // example, an unlocked hero with 6 capture dice gives 6/15 = 0.4, submitted as 40.
                float percentageToCompletion = 0;
                
                if( _localPlayer.heroes[1].IsUnlocked )
                {
                    percentageToCompletion = (float)_localPlayer.heroes[1].battledata.CaptureDice/(float)maxValue;
                }
                
                entry.AmountAddToProgressBar(percentageToCompletion);

                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.buildfifteendiceonhero", percentageToCompletion*100f);
            }
            
            // 50 capture dice to wizard
            entry = mAchievementViewer.GetAchievementEntry( AchievementType.Build_50CaptureDiceToWizard);
            // This tier is tested on its own rather than inside the 15 tier, so it always gets
            // either an unlock or a progress value.
            maxValue = mAchievementMax[(int)AchievementType.Build_50CaptureDiceToWizard];
       
            if( _localPlayer.heroes[1].battledata.CaptureDice >= maxValue)
            {
                entry.SetAchievementToUnlocked();

                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.buildfifteencapturedice", 100f);
            }
            else
            {
                // As with the 15 tier, a locked heroes[1] reports 0. For example, an unlocked hero
                // with 20 capture dice gives 20/50 = 0.4.
                float percentageToCompletion = 0f;
                
                if( _localPlayer.heroes[1].IsUnlocked)
                {
                    percentageToCompletion = (float)_localPlayer.heroes[1].battledata.CaptureDice/(float)maxValue;
                }

                entry.AmountAddToProgressBar(percentageToCompletion);

                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.buildfifteencapturedice", percentageToCompletion*100f);
            }
            // complete 50 quests
            entry = mAchievementViewer.GetAchievementEntry( AchievementType.Complete_50Quests);
            maxValue = mAchievementMax[(int)AchievementType.Complete_50Quests];
       
            // The quest target is compared with Player.LevelsPlayed. For example, 10 gives 10/50 =
            // 0.2, submitted as 20.
            if( Player.LevelsPlayed >= maxValue)
            {
                entry.SetAchievementToUnlocked();

                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.completealllevels", 100f);
            }
            else
                {
                    float percentageToCompletion = (float)Player.LevelsPlayed/(float)maxValue;
                    entry.AmountAddToProgressBar(percentageToCompletion);

                    Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.completealllevels", percentageToCompletion*100f);
                }


            // 200 Monsters Defeated Achievement
            entry = mAchievementViewer.GetAchievementEntry( AchievementType.Kill_200Monsters);
            maxValue = mAchievementMax[(int)AchievementType.Kill_200Monsters];
       
            // This count is read from the player instance passed in, whereas most other stats here
            // are static members of Player. For example, 50 kills gives 50/200 = 0.25.
            if( _localPlayer.Stat_TotalEnemiesKilled >= maxValue)
            {
                entry.SetAchievementToUnlocked();

                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.killtwohundredmonsters", 100f);
            }
            else
            {
                float percentageToCompletion = (float)_localPlayer.Stat_TotalEnemiesKilled/(float)maxValue;
                entry.AmountAddToProgressBar(percentageToCompletion);

                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.killtwohundredmonsters", percentageToCompletion*100f);
            }

            // Heart Beater monster (index 38 relates to the Heart Beater)
            entry = mAchievementViewer.GetAchievementEntry( AchievementType.Capture_HeartBeaterMonster);
            maxValue = mAchievementMax[(int)AchievementType.Capture_HeartBeaterMonster];
       
            if( _localPlayer.MonstersSeenOrCaptured[38] >= 0 )
            {
                // Unlock only: this achievement has no progress branch, so nothing is submitted
                // when the test fails.
                entry.SetAchievementToUnlocked();

                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.catchheartbeater", 100f);
            }
            
            // 2000 damage dice
            entry = mAchievementViewer.GetAchievementEntry( AchievementType.Roll_2000DiceDamage);
            maxValue = mAchievementMax[(int)AchievementType.Roll_2000DiceDamage];
       
            // Compared with the highest single attack value, not a running total. For example, a
            // best of 1500 gives 1500/2000 = 0.75, submitted as 75.
            if( Player.Stat_HighestAttackValue >= maxValue)
            {
                entry.SetAchievementToUnlocked();

                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.rolltwothousanddamage", 100f);
            }
            else
            {
                float percentageToCompletion = (float)Player.Stat_HighestAttackValue/(float)maxValue;
                entry.AmountAddToProgressBar(percentageToCompletion);

                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.rolltwothousanddamage", percentageToCompletion*100f);
            }
            

            // Train a monster to level 30
            entry = mAchievementViewer.GetAchievementEntry( AchievementType.Train_MonsterTolvl30);
            maxValue = mAchievementMax[(int)AchievementType.Train_MonsterTolvl30];

            // -1 means no party monster has been found yet. It also stays -1 when the flag below
            // is already set, because the scan is then skipped.
            int highestmonsterLevel = -1;
       
            // The flag is static on Player and is only ever set to true here. Once a level 30
            // monster has been seen, the achievement stays unlocked and later calls skip the party
            // scan.
            if(!Player.AchievementReached_TrainMonsterToLevel30)
            {

                // Check for any monsters in the heroes party
                for( int curHero = 0; curHero < Game1.TotalNumberOfHeroes; curHero++)
                {
                    if( _localPlayer.heroes[curHero].IsUnlocked)
                    {
                        for( int curpartymember = 0; curpartymember < _localPlayer.heroes[curHero].PetMonsters.Length; curpartymember++)
                        {
                            if( _localPlayer.heroes[curHero].PetMonsters[curpartymember].MonsterID >-1)
                            {
                                // find the highest level on the monster
                                if( highestmonsterLevel < _localPlayer.heroes[curHero].PetMonsters[curpartymember].petmonster.battledata.CurrentXPLevel)
                                {
                                    highestmonsterLevel = _localPlayer.heroes[curHero].PetMonsters[curpartymember].petmonster.battledata.CurrentXPLevel;
                                }
                            }
                        }
                    }
                }

                // The level is compared with 30 directly rather than with the target table.
                if( highestmonsterLevel >= 30)
                {
                    Player.AchievementReached_TrainMonsterToLevel30 = true;
                }   
            }
            
            if( Player.AchievementReached_TrainMonsterToLevel30)
            {
                entry.SetAchievementToUnlocked();

                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeontrainmonstertolevelthirty", 100f);
            }
            else
            {
                // Here maxValue holds the Train_MonsterTolvl30 target. For example, a best party
                // monster at level 12 gives 12/30 = 0.4, submitted as 40.
                float percentageToCompletion = (float)highestmonsterLevel/(float)maxValue;
                entry.AmountAddToProgressBar(percentageToCompletion);

                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeontrainmonstertolevelthirty", percentageToCompletion*100f);
            }


            // Total Multiplayer Games Won
            entry = mAchievementViewer.GetAchievementEntry( AchievementType.Defeat_1inPVP);
            maxValue = mAchievementMax[(int)AchievementType.Defeat_1inPVP];
         
            // Five nested tiers, each tested only once every lower one is reached. With no wins at
            // all, nothing in this ladder is submitted.
            if( Player.Stat_AllTime_MultiplayerGamesWon >= maxValue)
            {
                entry.SetAchievementToUnlocked();

                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.winonepvp", 100f);

                // 10 PVP Defeats
                entry = mAchievementViewer.GetAchievementEntry( AchievementType.Defeat_10inPVP);
                maxValue = mAchievementMax[(int)AchievementType.Defeat_10inPVP];
        
                if( Player.Stat_AllTime_MultiplayerGamesWon >= maxValue)
                {
                    entry.SetAchievementToUnlocked();

                    Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.wintenpvp", 100f);

                    // 50 Wins
                    entry  = mAchievementViewer.GetAchievementEntry( AchievementType.Defeat_50inPVP);
                    maxValue = mAchievementMax[(int)AchievementType.Defeat_50inPVP];

                    if( Player.Stat_AllTime_MultiplayerGamesWon >= maxValue)
                    {
                        entry.SetAchievementToUnlocked();

                        Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.winfiftypvp", 100f);

                        // 100 wins
                        entry  = mAchievementViewer.GetAchievementEntry( AchievementType.Defeat_100inPVP);
                        maxValue = mAchievementMax[(int)AchievementType.Defeat_100inPVP];

                        if( Player.Stat_AllTime_MultiplayerGamesWon >= maxValue)
                        {
                            entry.SetAchievementToUnlocked();

                            Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.winonehundredpvp", 100f);

                            // 500 wins
                            entry  = mAchievementViewer.GetAchievementEntry( AchievementType.Defeat_500inPVP);
                            maxValue = mAchievementMax[(int)AchievementType.Defeat_500inPVP];

                            if( Player.Stat_AllTime_MultiplayerGamesWon >= maxValue)
                            {
                                entry.SetAchievementToUnlocked();

                                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.winfivehundredpvp", 100f);
                            }
                            else
                            {
                                // Example: 300 wins passes the 100 tier and gives 300/500 = 0.6,
                                // submitted as 60.
                                float percentageToCompletion = (float)Player.Stat_AllTime_MultiplayerGamesWon/(float)maxValue;
                                entry.AmountAddToProgressBar(percentageToCompletion);

                                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.winfivehundredpvp", percentageToCompletion*100f);
                            }

                        }
                        else
                        {
                            // Example: 60 wins passes the 50 tier and gives 60/100 = 0.6,
                            // submitted as 60.
                            float percentageToCompletion = (float)Player.Stat_AllTime_MultiplayerGamesWon/(float)maxValue;
                            entry.AmountAddToProgressBar(percentageToCompletion);

                            Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.winonehundredpvp", percentageToCompletion*100f);
                        }
                    }
                    else
                    {
                        // Example: 25 wins passes the 10 tier and gives 25/50 = 0.5, submitted as
                        // 50.
                        float percentageToCompletion = (float)Player.Stat_AllTime_MultiplayerGamesWon/(float)maxValue;
                        entry.AmountAddToProgressBar(percentageToCompletion);

                        Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.winfiftypvp", percentageToCompletion*100f);
                    }
                }
                else
                {
                    // Example: 4 wins gives 4/10 = 0.4, submitted as 40.
                    float percentageToCompletion = (float)Player.Stat_AllTime_MultiplayerGamesWon/(float)maxValue;
                    entry.AmountAddToProgressBar(percentageToCompletion);

                    Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.wintenpvp", percentageToCompletion*100f);
                }
            }

            // Steal 500 Treasred Trophy Dice Achievement
            entry = mAchievementViewer.GetAchievementEntry( AchievementType.Steal_500TrophyDice);
            maxValue = mAchievementMax[(int)AchievementType.Steal_500TrophyDice];
       
            if( Player.Stat_AllTime_TotalTrophieDiceStolenFromOpponentPlayers >= maxValue)
            {
                entry.SetAchievementToUnlocked();

                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.takefivehundredtrophydice", 100f);
            }
            else
            {
                // Example: 125 dice stolen gives 125/500 = 0.25, submitted as 25.
                float percentageToCompletion = (float)Player.Stat_AllTime_TotalTrophieDiceStolenFromOpponentPlayers/(float)maxValue;
                entry.AmountAddToProgressBar(percentageToCompletion);

                Game1.GameCenter.SubmitAchievement("com.aldezo.tinydicedungeon.takefivehundredtrophydice", percentageToCompletion*100f);
            }


        }
    }
}
