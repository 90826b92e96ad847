/*
 * Runs the scene in which the monster chosen for release leaves. SetUpFreedomRoom must run first:
 * it builds the two escort sprites and the emoticon, and places the monster. After that,
 * UpdateFreedomRoomManagr advances a four-step state machine and DrawFreedomRoomManager renders
 * it. The monster fades in, walks to a random point while dropping loot one item per frame, and
 * shows an emoticon. It then pauses and runs far to the right before the game returns to the menu.
 * All monster data goes through the shared CharacterSelect_MonsterSellSystem.MonsterBeingSetFree,
 * and loot counts are kept for one metrics report sent at the end.
 */
namespace PrilaTro
{
    class FreedomRoomController
    {
        /// <summary>
        /// Set at setup from CaptureDice, then replaced by GetDropCounts when the walk starts;
        /// counted down by one per shard spawned.
        /// </summary>
        int DiceShardsToBeReturned;
        int COinsToSPawn;
        int PhoenixUpsToSpawn;
        int UncutDiceToSpawn;
        GameObject[] Freedomecharacter;
        /// <summary>
        /// Moves from CharactersWalkinOn to MonsterSpawnedMovingToEmotionPoint to
        /// MonsterPoignantPause to MonsterExit, in that order, and never goes back.
        /// </summary>
        FreedomState state;
        EmoticonForFreeMonster emoticon;
        /// <summary>
        /// False until 0.5 s in; gates the monster's update and draw.
        /// </summary>
        bool MonsterACtive;
        /// <summary>
        /// Seconds since setup; zeroed when the pause and exit steps start, so each step times out
        /// from its own start.
        /// </summary>
        float ScreenTimer;
        /// <summary>
        /// Guards the menu switch and the metrics report so they happen only once.
        /// </summary>
        bool GameCOmplete;
        /// <summary>
        /// Set up between 0 and -200 and added to the escorts' X when they are drawn.
        /// </summary>
        LerpHandler_Float lerper;

        float SpawnTimer;


        //These are all recorded for our metrics.
        int Loot_Coins_ForMetrics;
        /// <summary>
        /// Item metrics rise only when the spawn call returns true, while coins are added in full.
        /// </summary>
        int Loot_PheonixUps_ForMetrics;
        int Loot_UncutDice_ForMetrics;
        int Loot_DIceShard_ForMetrics;

        string FreeMonsterName_ForMetrics;
        int MonsterLevel_ForMetrics;

        public void SetUpFreedomRoom()
        {
            Loot_Coins_ForMetrics = 0;
            Loot_PheonixUps_ForMetrics = 0;
            Loot_UncutDice_ForMetrics = 0;
            Loot_DIceShard_ForMetrics = 0;
            FreeMonsterName_ForMetrics = "";
            MonsterLevel_ForMetrics = -1;

            lerper = new LerpHandler_Float();
            lerper.SetLerp(true, 0f, -200f, 1f);
            GameCOmplete = false;

           


            emoticon = new EmoticonForFreeMonster();
            SpawnTimer = 0.0f;

            // This is a static flag, so health bars are turned off for all monsters, not just this
            // one.
            Monster.DrawHealthBarsForMonsters = false;
            MonsterACtive = false;
            ScreenTimer = 0.0f;
            Freedomecharacter = new GameObject[2];
            for (int i = 0; i < Freedomecharacter.Length; ++i)
            {
                Freedomecharacter[i] = new GameObject();
                if (i == 0)
                {
                    Freedomecharacter[i].DrawRect = CharacterRectangles.ActivistJ;
                }
                else
                {
                    Freedomecharacter[i].DrawRect = CharacterRectangles.GetActivistMRect();
                }
                Freedomecharacter[i].scale = Game1.PixelScale;
                Freedomecharacter[i].SetDrawOriginToCentre();
                // Origin at the bottom middle, so vLocation marks the base of each escort sprite.
                Freedomecharacter[i].DrawOrigin.Y = Freedomecharacter[i].DrawRect.Height;


            }
            state = FreedomState.CharactersWalkinOn;


            Freedomecharacter[0].vLocation = new Microsoft.Xna.Framework.Vector2(-90.0f, 0.0f);
            Freedomecharacter[1].vLocation = new Microsoft.Xna.Framework.Vector2(50.0f, 0.0f);
                 

            // Example: 8 capture dice gives 6, and Next(3, 6) then picks 3 to 5. 3 capture dice
            // gives 1, and Next(0, 1) always returns 0. GetDropCounts overwrites this value at
            // 0.95 s.
            DiceShardsToBeReturned = CharacterSelect_MonsterSellSystem.MonsterBeingSetFree.battledata.CaptureDice - 2;
            if (DiceShardsToBeReturned > 0)
            {
                DiceShardsToBeReturned = Game1.Rnd.Next((DiceShardsToBeReturned / 2), (DiceShardsToBeReturned));
            }

            // Target equals position, so the monster stays at x 100 until its target moves at 0.95
            // s.
            CharacterSelect_MonsterSellSystem.MonsterBeingSetFree.vLocation = new Microsoft.Xna.Framework.Vector2(100.0f, 0.0f);
            CharacterSelect_MonsterSellSystem.MonsterBeingSetFree.TargetWorldPosition = new Microsoft.Xna.Framework.Vector2(100.0f, 0.0f);
            CharacterSelect_MonsterSellSystem.MonsterBeingSetFree.AllowCharacterMovement = true;
            CharacterSelect_MonsterSellSystem.MonsterBeingSetFree.WalkSpeed = 300f;
            CharacterSelect_MonsterSellSystem.MonsterBeingSetFree.IsOpponnet = false;


            FreeMonsterName_ForMetrics = CharacterSelect_MonsterSellSystem.MonsterBeingSetFree.CharacterName;
            MonsterLevel_ForMetrics = CharacterSelect_MonsterSellSystem.MonsterBeingSetFree.battledata.CurrentXPLevel;

        }

        public void UpdateFreedomRoomManagr(float DeltaTime, Game1 Game1Instance, Microsoft.Xna.Framework.Vector2[] MultiTouchTapArray, ScreenFade screenfade, Player localplayer, ref Microsoft.Xna.Framework.Content.ContentManager MusicMngr)
        {
            // ScreenTimer and the escort lerp advance every frame, whatever the state.
            ScreenTimer += DeltaTime;
            lerper.UpdateLerpHandler(DeltaTime);

            if (MonsterACtive)
            {
                CharacterSelect_MonsterSellSystem.MonsterBeingSetFree.GenericSmartObjectUpdate(DeltaTime);
                CharacterSelect_MonsterSellSystem.MonsterBeingSetFree.UpdateFlightSin(DeltaTime);
            }


            Game1.TargetWorldOriginandScale.Z = 0.7f;

            if (state == FreedomState.CharactersWalkinOn)
            {
                // At 0.5 s the monster is switched on and its fade begins. After 0.95 s it gets a
                // random target X from 300 to 699, and the drop counts are fetched.
                if (ScreenTimer > 0.5f)
                {
                   if (!MonsterACtive)
                   {
                       MonsterACtive = true;
                       CharacterSelect_MonsterSellSystem.MonsterBeingSetFree.SetAlpha(false, 0.3f, 0.0f, 1.0f);
                    }
                   if (ScreenTimer > 0.95f)
                   {
                       state = FreedomState.MonsterSpawnedMovingToEmotionPoint;
                       CharacterSelect_MonsterSellSystem.MonsterBeingSetFree.TargetWorldPosition = new Microsoft.Xna.Framework.Vector2(Game1.Rnd.Next(300, 700), 0.0f);
                       GameBalancing_FreeEnemy_ItemDrop.GetDropCounts(CharacterSelect_MonsterSellSystem.MonsterBeingSetFree, out DiceShardsToBeReturned, out UncutDiceToSpawn, out COinsToSPawn, out PhoenixUpsToSpawn);
                   }
                }
            }
            else if (state == FreedomState.MonsterSpawnedMovingToEmotionPoint)
            {
                // Once the monster passes x 150, one item spawns per frame at its position offset
                // by -100 in Y. Coins spawn only after shards, uncut dice and phoenix-ups are all
                // used up, and then all at once.
                if (CharacterSelect_MonsterSellSystem.MonsterBeingSetFree.vLocation.X > 150)
                {
                    Microsoft.Xna.Framework.Vector2 SpawnLocation = CharacterSelect_MonsterSellSystem.MonsterBeingSetFree.vLocation + new Microsoft.Xna.Framework.Vector2(0.0f, -100.0f);

                    LootObject lo = new LootObject();
                    // When all three kinds remain, one is picked at random, and two remaining
                    // kinds are split evenly. When only shards and uncut dice remain, the chain
                    // falls to the shard branch first.
                    if (DiceShardsToBeReturned > 0 || UncutDiceToSpawn > 0 || PhoenixUpsToSpawn > 0)
                    {
                        if (DiceShardsToBeReturned > 0 && UncutDiceToSpawn > 0 && PhoenixUpsToSpawn > 0)
                        {
                            //Spawn a random COmbination of the 3..
                            int value = Game1.Rnd.Next(0, 3);
                            if (value == 0)
                            {
                                //Spawn an uncut dice
                                UncutDiceToSpawn -- ;
                                lo.loottype = LootType.UncutDice;
                                lo.NumberOfDuplicates = 1;
                                // Each count drops whether or not the spawn succeeds; the metric
                                // rises only on success.
                                if (Game1Instance.SpawnGameCoinsWithValues(1, SpawnLocation, lo)) 
                                {
                                    Loot_UncutDice_ForMetrics ++;
                                }
                            }
                            else if (value == 1)
                            {    
                                //Spawnan phonix up
                                PhoenixUpsToSpawn--;
                                lo.loottype = LootType.PhoenixUp;
                                lo.NumberOfDuplicates = 1;
                                if (Game1Instance.SpawnGameCoinsWithValues(1, SpawnLocation, lo))
                                {
                                    Loot_PheonixUps_ForMetrics ++ ;
                                }
                            }
                            else
                            {
                                //spawn a dice shard
                                DiceShardsToBeReturned--;
                                lo.loottype = LootType.DiceShard;
                                lo.NumberOfDuplicates = 1;
                                if (Game1Instance.SpawnGameCoinsWithValues(1, SpawnLocation, lo))
                                {
                                    Loot_DIceShard_ForMetrics ++;
                                }
                            }                            
                        }
                        else if (DiceShardsToBeReturned > 0 && PhoenixUpsToSpawn > 0)
                        {
                            //Spawn a DiceShard or a PheonixUp..
                            int value = Game1.Rnd.Next(0, 2);
                            if (value == 0)
                            {
                                //Spawn a dice shard
                                DiceShardsToBeReturned--;
                                lo.loottype = LootType.DiceShard;
                                lo.NumberOfDuplicates = 1;
                                if (Game1Instance.SpawnGameCoinsWithValues(1, SpawnLocation, lo))
                                {
                                    Loot_DIceShard_ForMetrics ++;
                                }
                            }
                            else
                            {
                                //Spawnan phonix up
                                PhoenixUpsToSpawn--; ;
                                lo.loottype = LootType.PhoenixUp;
                                lo.NumberOfDuplicates = 1;
                                if (Game1Instance.SpawnGameCoinsWithValues(1, SpawnLocation, lo))
                                {
                                    Loot_PheonixUps_ForMetrics ++;
                                }
                            }
                        }
                        else if (UncutDiceToSpawn > 0 && PhoenixUpsToSpawn > 0)
                        {
                            //Spawn a Uncutdice or a PheonixUp..
                            int value = Game1.Rnd.Next(0, 2);
                            if (value == 0)
                            {
                                //Spawn an uncut dice
                                UncutDiceToSpawn--;
                                lo.loottype = LootType.UncutDice;
                                lo.NumberOfDuplicates = 1;
                                if (Game1Instance.SpawnGameCoinsWithValues(1, SpawnLocation, lo))
                                {
                                    Loot_UncutDice_ForMetrics ++;
                                }
                            }
                            else if (value == 1)
                            {
                                //Spawnan phonix up
                                PhoenixUpsToSpawn--;
                                lo.loottype = LootType.PhoenixUp;
                                lo.NumberOfDuplicates = 1;
                                if (Game1Instance.SpawnGameCoinsWithValues(1, SpawnLocation, lo))
                                {
                                    Loot_PheonixUps_ForMetrics ++;
                                }
                            }
                        }
                        else if (DiceShardsToBeReturned > 0)
                        {
                            DiceShardsToBeReturned--;
                            lo.loottype = LootType.DiceShard;
                            lo.NumberOfDuplicates = 1;
                            if (Game1Instance.SpawnGameCoinsWithValues(1, SpawnLocation, lo))
                            {
                                Loot_DIceShard_ForMetrics++;
                            }
                        }
                        else if (UncutDiceToSpawn > 0)
                        {
                            UncutDiceToSpawn--;
                            lo.loottype = LootType.UncutDice;
                            lo.NumberOfDuplicates = 1;
                            if (Game1Instance.SpawnGameCoinsWithValues(1, SpawnLocation, lo))
                            {
                                Loot_UncutDice_ForMetrics++;
                            }
                        }
                        else if (PhoenixUpsToSpawn > 0)
                        {
                            PhoenixUpsToSpawn--;
                            lo.loottype = LootType.PhoenixUp;
                            lo.NumberOfDuplicates = 1;
                            if (Game1Instance.SpawnGameCoinsWithValues(1, SpawnLocation, lo))
                            {
                                Loot_PheonixUps_ForMetrics++;
                            }
                        }
                    }
                    else if (COinsToSPawn > 0)
                    {
                        // All remaining coins go out in one call with no loot object. The metric
                        // adds the whole count without checking the result, and zeroing the count
                        // stops this branch repeating.
                        Game1Instance.SpawnGameCoinsWithValues(COinsToSPawn, SpawnLocation, null);
                        Loot_Coins_ForMetrics += COinsToSPawn;
                        COinsToSPawn = 0;

                    }

                }

                // Exact vector equality: this step ends only when movement has placed the monster
                // precisely on its target.
                if (CharacterSelect_MonsterSellSystem.MonsterBeingSetFree.vLocation == CharacterSelect_MonsterSellSystem.MonsterBeingSetFree.TargetWorldPosition)
                {
                    // Guarded so activation, with its random face, happens once rather than every
                    // frame.
                    if (!emoticon.bActive)
                    {
                        emoticon.ACivateEmoticon();
                    }

                    bool CoinsStillActive = false;
                    // The pause starts only after every object in Game1Instance.coins is inactive,
                    // so the dropped loot has finished first.
                    foreach (Coins co in Game1Instance.coins)
                    {
                        if (co.bActive)
                        {
                            CoinsStillActive = true;
                        }
                    }
                    
                    if (!CoinsStillActive)
                    {                    
                        state = FreedomState.MonsterPoignantPause;
                        ScreenTimer = 0.0f;
                    }


                }
            }

            // A plain if, so a state entered above is checked in the same frame. ScreenTimer was
            // just zeroed, so only a tap in that frame skips the pause.
            if (state == FreedomState.MonsterPoignantPause)
            {
                // A non-negative X in the first tap slot counts as a tap and cuts the 1 s pause
                // short.
                if (ScreenTimer > 1.0f || (MultiTouchTapArray[0].X >= 0.0f))
                {
                    state = FreedomState.MonsterExit;
                    // The target moves 3000 units right and the speed rises to 2900, so the
                    // monster leaves quickly.
                    CharacterSelect_MonsterSellSystem.MonsterBeingSetFree.TargetWorldPosition.X += 3000.0f;
                    CharacterSelect_MonsterSellSystem.MonsterBeingSetFree.WalkSpeed = 2900f;
                    ScreenTimer = 0.0f;
                    emoticon.Deactivate();

                }
            }
            if (state == FreedomState.MonsterExit)
            {
                if (!GameCOmplete)
                {

                    // Moves on after 3 s or a tap. Because && binds tighter than ||, the
                    // GameCOmplete test here applies only to the tap side; the outer check already
                    // covers the timer side.
                    if (ScreenTimer > 3.0f || (MultiTouchTapArray[0].X >= 0.0f) && (!GameCOmplete))
                    {
                        Game1.nextgamestate = GameState.Menu;
                        GameCOmplete = true;
                        MusicManager.playsong(SongTitle.IntroTrack, ref MusicMngr, true);
                        screenfade.BeginFade(true);

                        // Sent once, with counts of items whose spawn succeeded plus the full coin
                        // count.
                        Metrics.release_captured_monster.Set_release_captured_monster(localplayer, FreeMonsterName_ForMetrics, Loot_Coins_ForMetrics, Loot_UncutDice_ForMetrics, Loot_DIceShard_ForMetrics, Loot_PheonixUps_ForMetrics, MonsterLevel_ForMetrics);

                    }
                }            
            }

            // Called every frame; the emoticon advances its fade only while it is active.
            emoticon.UpdateEmoticon(DeltaTime);
        }


        public void DrawFreedomRoomManager(Microsoft.Xna.Framework.Graphics.SpriteBatch pointspritebatch, Microsoft.Xna.Framework.Graphics.Texture2D SpriteSheet, Microsoft.Xna.Framework.Graphics.SpriteFont GameFont, Microsoft.Xna.Framework.Graphics.Texture2D HUDSheet) 
        {
            for (int i = 0; i < Freedomecharacter.Length; i++)
            {
                // Both escorts add lerper.Value to their own X, so they shift together as the lerp
                // runs.
                Freedomecharacter[i].WorldOffsetDraw(pointspritebatch, SpriteSheet, Freedomecharacter[i].vLocation + new Microsoft.Xna.Framework.Vector2(lerper.Value, 0.0f), Freedomecharacter[i].scale, 0.0f, true);
            }

            if (MonsterACtive)
            {
                CharacterSelect_MonsterSellSystem.MonsterBeingSetFree.DrawSmartObject(pointspritebatch, SpriteSheet, pointspritebatch, GameFont, 2, HUDSheet);
            }

            // Called in every state; DrawEmoticon itself skips drawing while the emoticon is
            // inactive.
            emoticon.DrawEmoticon(CharacterSelect_MonsterSellSystem.MonsterBeingSetFree, pointspritebatch, SpriteSheet);
            
        }
    }
}
