/*
 * Runs an overlay that turns one dice shard into a capture dice for a hero or a monster. Set-up
 * counts the player's shards to choose the message and builds one button per shard kind, disabling
 * the kinds the player has none of. Update has two stages, chosen by ChosenShard: the shard list
 * with a back button, then a confirm and cancel pair for the chosen kind. A confirmed choice
 * spends the shard, adds the capture dice, saves and closes. GetShardCount, GetShardName and
 * BuildCaptureDice map each shard kind to its own inventory field or text in the same way.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// Building a capture dice for a hero or monster out of one dice shard of any kind: a shard
    /// kind is tapped, the conversion confirmed, and the character gains a capture dice, up to the
    /// most its level allows.
    /// </summary>
    public class OverlayForBuyingCaptureDice
    {
        /// <summary>
        /// This order fixes button order, and ChosenShard is an index into it. Seven kinds at four
        /// per row give a row of four and a row of three.
        /// </summary>
        static readonly DiceShardType[] ShardKinds = { DiceShardType.normal, DiceShardType.rare, DiceShardType.Ultra_Rare, DiceShardType.fire, DiceShardType.water, DiceShardType.Forest, DiceShardType.Health };

        SmartObject CharacterBeingUpgraded;
        TutorialBox infobox;
        FramedButton[] shardbuttons;
        BackOKButton backbutton;
        Shop_Purchase_CancelButtons confirmbuttons;
        /// <summary>
        /// -1 means no kind is chosen yet, so the shard list is active. Any other value selects the
        /// confirm stage.
        /// </summary>
        int ChosenShard;

        public void SetUpBuyCaptureDice(SmartObject Character, Player localplayer, SpriteFont GameFont)
        {
            CharacterBeingUpgraded = Character;
            ChosenShard = -1;

            // The total across all kinds picks the message: zero gives the not-enough-shards text,
            // otherwise the hero or monster wording depending on the character's type.
            int shards = 0;
            for (int i = 0; i < ShardKinds.Length; i++)
                shards += GetShardCount(localplayer.DiceShardInventory, ShardKinds[i]);
            string text = shards == 0 ? AllGameText.PurchaseCaptureDice_NotENoughShard
                : Character is Hero ? AllGameText.CaptureDicePurchaseScreen : AllGameText.CaptureDicePurchaseScreen_Monster;
            infobox = new TutorialBox();
            infobox.SetUpTutorial(text, GameFont, ActiveTutorialMode.None, true, new Vector2(50, 50), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", 3, false);

            shardbuttons = new FramedButton[ShardKinds.Length];
            for (int i = 0; i < shardbuttons.Length; i++)
            {
                // Column i % 4 steps 250 pixels from x 140, and row i / 4 steps 130 pixels from y
                // 400. For i = 5 the button sits at (390, 530).
                shardbuttons[i] = new FramedButton(ButtonResult.OK, new Vector2(140 + (i % 4) * 250, 400 + (i / 4) * 130), false, 0, 1, false, 0, false, false, false, false, localplayer);
                shardbuttons[i].scale = 4;
                shardbuttons[i].DrawRect.Width = 50;
                shardbuttons[i].SetButtonText(true, GetShardName(ShardKinds[i]), AllGameText.CaptureDice_X + GetShardCount(localplayer.DiceShardInventory, ShardKinds[i]));
                // A kind with no shards still gets a button, shown disabled.
                if (GetShardCount(localplayer.DiceShardInventory, ShardKinds[i]) == 0)
                    shardbuttons[i].SetDisabled();
            }

            backbutton = new BackOKButton(localplayer);
            backbutton.BackOKButtonForInteriors(localplayer);
        }

        /// <summary>
        /// The default case covers normal shards and any kind not listed here.
        /// </summary>
        internal static int GetShardCount(DiceShardInventory inventory, DiceShardType shardtype)
        {
            switch (shardtype)
            {
                case DiceShardType.rare: return inventory.RareShardCount;
                case DiceShardType.Ultra_Rare: return inventory.VeryRareShardCount;
                case DiceShardType.fire: return inventory.FireShardCount;
                case DiceShardType.water: return inventory.WaterShardCount;
                case DiceShardType.Forest: return inventory.ForestShardCount;
                case DiceShardType.Health: return inventory.HealthShardCount;
                default: return inventory.NormalShardCount;
            }
        }

        static string GetShardName(DiceShardType shardtype)
        {
            switch (shardtype)
            {
                case DiceShardType.rare: return AllGameText.ShardType_Rare;
                case DiceShardType.Ultra_Rare: return AllGameText.ShardType_VeryRare;
                case DiceShardType.fire: return AllGameText.ShardType_Fire;
                case DiceShardType.water: return AllGameText.ShardType_Water;
                case DiceShardType.Forest: return AllGameText.ShardType_Forest;
                case DiceShardType.Health: return AllGameText.ShardType_Defence;
                default: return AllGameText.ShardType_Normal;
            }
        }

        /// <summary>
        /// True when the overlay closes, after a capture dice is built or on back.
        /// </summary>
        public bool UpdateBuyCaptureDice(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer)
        {
            infobox.UpdateTutorialBox(DeltaTime);

            if (ChosenShard > -1)
            {
                ButtonResult result;
                // Until the confirm buttons report a result, the overlay stays in the confirm
                // stage and returns false.
                if (!confirmbuttons.UpdateShop_Purchase_CancelButtons(MultiTouchTapArray, DeltaTime, out result, localplayer, Vector2.Zero))
                    return false;
                // Cleared as soon as a result arrives, before it is checked, so both confirm and
                // cancel leave the static flag false.
                Shop_Purchase_CancelButtons.isPurchasingOverlay = false;
                if (result != ButtonResult.PurchaseScreeb_Confirm)
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                    // Cancelling goes back to the shard list; the overlay stays open.
                    ChosenShard = -1;
                    return false;
                }

                // The sound, save and close follow whether or not BuildCaptureDice changed
                // anything.
                BuildCaptureDice(localplayer.DiceShardInventory, ShardKinds[ChosenShard]);
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Kaching);
                SaveLoad.SaveScores(localplayer, 0);
                return Leave();
            }

            // Only the first button that reports a tap in a frame is taken. New confirm buttons
            // are built on every pick, so nothing carries over from an earlier pick.
            for (int i = 0; i < shardbuttons.Length; i++)
            {
                if (shardbuttons[i].UpdateButton(MultiTouchTapArray, DeltaTime))
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                    ChosenShard = i;
                    confirmbuttons = new Shop_Purchase_CancelButtons();
                    confirmbuttons.setUpNewPurchaseCancel(true, false, localplayer, 680);
                    confirmbuttons.SwapButtonsToConfirmCancel();
                    return false;
                }
            }

            // The on-screen back button and the device back button both close the overlay. The
            // device flag is cleared here so it is handled only once.
            bool back = backbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);
            if (localplayer.playerinput.BackbuttonPressed)
            {
                localplayer.playerinput.BackbuttonPressed = false;
                back = true;
            }
            if (back)
            {
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Back);
                return Leave();
            }
            return false;
        }

        /// <summary>
        /// Sets the global exiting flag and returns true, so callers can write "return Leave()".
        /// </summary>
        static bool Leave()
        {
            Game1.OverlayExiting = true;
            return true;
        }

        /// <summary>
        /// One shard of the kind becomes one capture dice, while the character is under its
        /// level's most.
        /// </summary>
        void BuildCaptureDice(DiceShardInventory inventory, DiceShardType shardtype)
        {
            // Nothing changes if the player has no shard of that kind, or if the character already
            // has the most capture dice allowed at its current level, a limit that differs for
            // heroes and monsters. If that limit is 3 and CaptureDice is 3, the shard is kept.
            if (GetShardCount(inventory, shardtype) == 0 || CharacterBeingUpgraded.battledata.CaptureDice >= CaptureDiceCalculator.GetMaxCaptureDiceForThisLevel(CharacterBeingUpgraded.battledata.CurrentXPLevel, CharacterBeingUpgraded is Hero))
                return;

            // Each case decrements the same field that GetShardCount reads for that kind, so the
            // count checked above is the one spent.
            switch (shardtype)
            {
                case DiceShardType.rare: inventory.RareShardCount--; break;
                case DiceShardType.Ultra_Rare: inventory.VeryRareShardCount--; break;
                case DiceShardType.fire: inventory.FireShardCount--; break;
                case DiceShardType.water: inventory.WaterShardCount--; break;
                case DiceShardType.Forest: inventory.ForestShardCount--; break;
                case DiceShardType.Health: inventory.HealthShardCount--; break;
                default: inventory.NormalShardCount--; break;
            }
            CharacterBeingUpgraded.battledata.CaptureDice++;
        }

        public void DrawBuyCaptureDice(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Texture2D HUDSheet, SpriteFont GameFont)
        {
            infobox.DrawTutorialBox(GameFont, pointspritebatch, HUDSheet);
            // In the confirm stage the shard list and back button are hidden, and the chosen
            // kind's sentence and the confirm buttons are drawn instead.
            if (ChosenShard > -1)
            {
                TextFunctions.DrawJustifiedText(AllGameText.CaptureDicePurchaseScreen_TypePt1 + GetShardName(ShardKinds[ChosenShard]) + AllGameText.CaptureDicePurchaseScreen_TypePt2, 4, new Vector2(512, 560), Color.Goldenrod, 1, GameFont, pointspritebatch, true, true);
                confirmbuttons.DrawShop_Purchase_CancelButtons(pointspritebatch, GameFont, SpriteSheet, Vector2.Zero);
                return;
            }
            for (int i = 0; i < shardbuttons.Length; i++)
                shardbuttons[i].DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, Vector2.Zero);
            backbutton.DrawBackOKButton(pointspritebatch, SpriteSheet, GameFont, Vector2.Zero);
        }
    }
}
