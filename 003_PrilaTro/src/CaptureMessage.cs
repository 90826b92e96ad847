/*
 * Shows a floating counter above an enemy that counts its health down as dice are rolled, telling
 * the player when it can be captured and switching to a failure message when a roll overshoots too
 * far. SetUpCaptuerMessage arms the message once with the starting health. DiceRolled previews a
 * roll against a stored baseline, RollAOne and GotHealthBonus move the target back, and
 * AttackPerformed commits the target as the new baseline. UpdateCanCapture runs each frame to
 * animate the number, pulse its size and colour, and detect failure. DrawCanCapture then picks
 * which text and icons to draw from the same lerp state.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Linq;

namespace PrilaTro
{
    [Serializable]
    public class CaptureMessage : GameObject
    {
        /// <summary>
        /// Static, so every instance shares it, and each constructor call sets it up again. It is
        /// drawn by DrawCanCapture whenever the catcher is active or owned.
        /// </summary>
        private static Shop_ItemIconButton catchericon;

        private string Message;
        /// <summary>
        /// Holds the health target (committed or previewed) and the value currently shown on its
        /// way there. Most decisions compare these two numbers with zero and with the negative
        /// overroll limit.
        /// </summary>
        private NumberLerp RollLerper;
        private CaptureFailedMessage CaptureFailedObject;
        /// <summary>
        /// Cleared when the target has gone past the overroll limit while the shown value is still
        /// moving, so that the failure message appears once the counter catches up.
        /// </summary>
        private bool ReadyForCapture;
        /// <summary>
        /// Baseline that each roll is subtracted from. It changes only on setup, a health bonus or
        /// AttackPerformed, so several DiceRolled calls before an attack each replace the preview
        /// rather than stacking.
        /// </summary>
        private int HealthValueForReversion;
        private bool DisplayCaptureFailed;

        /// <summary>
        /// The first message built in UpdateCanCapture, kept fixed and passed to every
        /// DrawJustifiedText call so that all lines use one reference string.
        /// </summary>
        private string MessageLength;
        private bool StringSet;

        LerpHandler_Float floatscaler;
        float TickMinTimer;//this is to limit the amount of times it colurs are lerped every second.

        bool FadingOut;

        /// <summary>
        /// Runs from 0 to 1 while poison is active; DrawCanCapture lifts the message by this value
        /// times 60 pixels.
        /// </summary>
        LerpHandler_Float VerticalMessagelerper;

        public bool MonsterIstooPowerfull_PlayerhasnoCaptureDice;

        bool isBoss;

        public CaptureMessage()
        {
            VerticalMessagelerper = new LerpHandler_Float ();

            catchericon = new Shop_ItemIconButton();
            catchericon.SetUpShopIconButton(ShopButtonType.MonsterCatcher, Vector2.Zero);

            FadingOut = false;

            floatscaler = new LerpHandler_Float();
            floatscaler.SetLerp (true, 1f, 1f, 2f);
            StringSet = false;

            bActive = false;
            RollLerper = new NumberLerp();
            Message = "";
            MessageLength = "";

            ReadyForCapture = true;
            SetColoursToXNAColours(false, Color.Orange);

            DisplayCaptureFailed = false;

            CaptureFailedObject = new CaptureFailedMessage();
        }

        public void setIsBoss(bool val)
        {
            isBoss = val;
        }

        /// <summary>
        /// Item effects change the roll unless it is a poison attack. For example, with a baseline
        /// of 5 and a converted roll of 3, the target becomes 2. With a roll of 8, the target
        /// becomes -3, which is an overroll.
        /// </summary>
        public void DiceRolled(int ValueRolled, bool IsPoisonAttack)
        {
            if(!IsPoisonAttack)
            {
                ValueRolled = ItemEffectsCalculator.ConvertAttackPointsToValueWithItems(ValueRolled);
            }

            RollLerper.SetNewValue(HealthValueForReversion - ValueRolled);
        }

        /// <summary>
        /// Only the shown target moves, and the baseline stays as it was.
        /// </summary>
        public void RollAOne(int health)
        {
            //restore the health back to its origin value:

            RollLerper.SetNewValue(health);
        }

        /// <summary>
        /// Commits the previewed target as the baseline. The message fades when the target is dead
        /// at 0, or when MonsterCatcherIsACtivated holds for a small overroll.
        /// </summary>
        public void AttackPerformed()
        {
            HealthValueForReversion = RollLerper.CurrentTargetValue_DoNotDraw;

            if (HealthValueForReversion ==0)
            {
                //target is dead - there is no need for the capture message show:
                FadingOut = true;
                SetAlpha(true, 0.3f, 1f, 0f);
            }
            else if (MonsterCatcherIsACtivated())
            {
                FadingOut = true;
                SetAlpha(true, 0.3f, 1f, 0f);
            }
        }

        public void SetUpCaptuerMessage (int Health, bool tooPowerfull_PlayerhasnoCaptureDice)
        {
            // The guard makes repeated calls harmless while the message is showing, so the first
            // health value stays as the baseline.
            if (!bActive)
            {
                MonsterIstooPowerfull_PlayerhasnoCaptureDice = tooPowerfull_PlayerhasnoCaptureDice;

                RollLerper.SetBasicNumberAndTarget(Health, 0.5f);
                HealthValueForReversion = Health;
                bActive = true;
            }
        }

        /// <summary>
        /// The baseline and the target both move, so later rolls subtract from the raised health.
        /// </summary>
        public void GotHealthBonus(int CurrentHealthValue)
        {
            HealthValueForReversion = CurrentHealthValue;
            RollLerper.SetNewValue(CurrentHealthValue);
        }

        /// <summary>
        /// Does nothing until SetUpCaptuerMessage has armed the message. Once the failure message
        /// is showing, only that message is updated.
        /// </summary>
        public void UpdateCanCapture(float DeltaTime, int PoisonValue)
        {
            if (bActive)
            {
                // Checking TargetValue first restarts the vertical lerp only when the poison state
                // changes. Without it, the lerp would restart every frame and never progress.
                if (PoisonValue > 0 && VerticalMessagelerper.TargetValue == 0f)
                {
                    VerticalMessagelerper.SetLerp(false, 1f, 0f, 1f);
                }
                else if (PoisonValue <= 0 && VerticalMessagelerper.TargetValue != 0f)
                {
                    VerticalMessagelerper.SetLerp(false, 0f, 0f, 1f);
                }
                VerticalMessagelerper.UpdateLerpHandler(DeltaTime);

                if (!DisplayCaptureFailed)
                {
                    TickMinTimer -= DeltaTime;
                    floatscaler.UpdateLerpHandler(DeltaTime);
                    bool b = RollLerper.UpdateNumberLerp(DeltaTime);

                    // The size pulse and the colour flash are retriggered only when the counter
                    // update reports true. TickMinTimer keeps the gap between them at 0.04 seconds
                    // or more.
                    if (b && TickMinTimer < 0f)
                    {
                        //scale up the text too:
                        floatscaler.SetLerp(true, 1f, 1.5f, 1f);

                        SetAllColours(0f, 1f, 0f);
                        SetColoursToXNAColours(true, Color.Orange);
                        TickMinTimer = 0.04f;
                    }

                    // With an overroll allowance of 2, a target of -3 passes this test. If the
                    // shown value already equals -3, failure shows at once; otherwise
                    // ReadyForCapture is cleared and the next check waits for the counter.
                    if (RollLerper.CurrentTargetValue_DoNotDraw < -Shop_PurchasedItemsWaitingForTransfer.GetOverrollValueForCapture())
                    {
                        if (RollLerper.CurrentTransitioningValue == RollLerper.CurrentTargetValue_DoNotDraw)
                        {
                            CaptureFailedObject.SetUpCaptureFailedMessage();
                            DisplayCaptureFailed = true;
                        }
                        else
                        {
                            ReadyForCapture = false;
                        }
                    }

                    // Once ReadyForCapture is false, failure shows unless the shown value is below
                    // the target, which is the case while health is being raised.
                    if ((!ReadyForCapture && RollLerper.CurrentTransitioningValue > RollLerper.CurrentTargetValue_DoNotDraw) || (!ReadyForCapture && RollLerper.CurrentTransitioningValue == RollLerper.CurrentTargetValue_DoNotDraw) ) //stops it from appearing when the health is being pushed back up.
                    {
                        CaptureFailedObject.SetUpCaptureFailedMessage();
                        DisplayCaptureFailed = true;
                    }

                    // The cast truncates toward zero, so a shown value of 2.7 reads 2 and -0.5
                    // reads 0.
                    Message = AllGameText.InGame_CanCaptureSplitOne + (int)RollLerper.CurrentTransitioningValue + AllGameText.InGame_CanCaptureSplietTwo;

                    if (!StringSet)
                    {
                        StringSet = true;
                        MessageLength = Message;
                    }

                    // The idle alpha pulse stops during a fade-out and for the too-powerful case,
                    // so it does not override those alpha settings.
                    if (!FadingOut && !MonsterIstooPowerfull_PlayerhasnoCaptureDice)
                    {
                        AlphaCycle(0.1f, 1f, 0.7f);
                    }

                    UpdateColours(DeltaTime);
                }
                else
                {
                    CaptureFailedObject.UpdateCaptureFailedmessage(DeltaTime);
                }
            }
        }

        /// <summary>
        /// Bosses get nothing drawn, because both text branches require isBoss to be false.
        /// </summary>
        public void DrawCanCapture(Vector2 AboveHeadOrigin, SpriteBatch poinspritebatchtoplayer, SpriteFont GameFont, Texture2D SpriteSheet)
        {
            if (bActive)
            {
                // Subtracting moves the message up the screen; at a full lerp value of 1, it sits
                // 60 pixels higher.
                AboveHeadOrigin.Y += -VerticalMessagelerper.Value * 60f;

                float TextScaling = 4.5f;
                const float TextPushDown2 = 40f;

                //for the catcher stuff:
                const float TextPushDown70 = 80f;
                const float IconPushDown = 60f;

                // The base size of 4.5 is multiplied by the current pulse, so a pulse of 1.5 gives
                // 6.75.
                TextScaling *= floatscaler.Value;

                if (MonsterIstooPowerfull_PlayerhasnoCaptureDice && !isBoss)
                {
                    TextFunctions.DrawJustifiedText(AllGameText.CaptureMessage_TooPowerfull, 6f, new Vector2(AboveHeadOrigin.X + TextPushDown2, AboveHeadOrigin.Y - TextPushDown2 - 50), new Color(1f, 0.2f, 0f), fAlpha, GameFont, poinspritebatchtoplayer, true, false, MessageLength, true);
                    TextFunctions.DrawJustifiedText(AllGameText.CaptureMessage_TooPowerfull2, 6f, new Vector2(AboveHeadOrigin.X, AboveHeadOrigin.Y - TextPushDown2 ), new Color(1f, 0.2f, 0f), fAlpha, GameFont, poinspritebatchtoplayer, true, false, MessageLength, true);
                }
                else if (!isBoss)
                {
                    if (!DisplayCaptureFailed)
                    {
                        // A target of exactly 0 is caught here first, so the catcher branch below
                        // is reached only for negative targets within the overroll allowance.
                        if (RollLerper.CurrentTargetValue_DoNotDraw == 0 && RollLerper.LerpComplete())
                        {
                            TextFunctions.DrawJustifiedText(AllGameText.InGame_CanCaptureNow, 6f, new Vector2(AboveHeadOrigin.X, AboveHeadOrigin.Y - TextPushDown2), Color.Green,fAlpha, GameFont, poinspritebatchtoplayer, true, false, MessageLength, true);
                        }
                        else
                        {
                            if (MonsterCatcherIsACtivated())
                            {
                                catchericon.DrawShopIconButton(poinspritebatchtoplayer, SpriteSheet, new Vector2(AboveHeadOrigin.X - 130, AboveHeadOrigin.Y-IconPushDown), 0.75f, false, fAlpha, false);

                                TextFunctions.DrawJustifiedText(AllGameText.CaptureMessage_CatcherOn, 4f, new Vector2(AboveHeadOrigin.X - 25, AboveHeadOrigin.Y - TextPushDown70),Color.Orange, fAlpha * CharacterSelect.FastFlashingForSelect.fRed, GameFont, poinspritebatchtoplayer, true, true, MessageLength, true);
                                TextFunctions.DrawJustifiedText(AllGameText.InGame_CanCaptureNow, 6f, new Vector2(AboveHeadOrigin.X, AboveHeadOrigin.Y - TextPushDown2), Color.Green, fAlpha, GameFont, poinspritebatchtoplayer, true, true, MessageLength, true);
                                
                            }
                            else
                            {
                                if (Player.ShopItems_MonsterCatcherActive)
                                {
                                    catchericon.DrawShopIconButton(poinspritebatchtoplayer, SpriteSheet, new Vector2(AboveHeadOrigin.X, AboveHeadOrigin.Y - TextPushDown70 * (1.6f)), 0.4f, false, 1, false);

                                    // The displayed level is the stored upgrade level plus one, so
                                    // a stored 0 reads as 1.
                                    TextFunctions.DrawJustifiedText(AllGameText.CaptureMessage_Catcher + (Player.ShopItems_MonsterCatcher_UpgradeLevelLevel + 1) + AllGameText.CaptureMessage_OverRoll, 2.5f, new Vector2(AboveHeadOrigin.X - 50, AboveHeadOrigin.Y - TextPushDown70), Color.Gray, 1f, GameFont, poinspritebatchtoplayer, true, true, MessageLength, true);
                                }
                                TextFunctions.DrawJustifiedText(Message, TextScaling, new Vector2(AboveHeadOrigin.X, AboveHeadOrigin.Y - TextPushDown2), GetColour(), fAlpha, GameFont, poinspritebatchtoplayer, true, false, MessageLength, true);
                            }
                        }
                    }
                    else
                    {
                        CaptureFailedObject.DrawCaptureFailedMessage(poinspritebatchtoplayer, GameFont, AboveHeadOrigin);
                    }
                }
            }
        }

        /// <summary>
        /// True only after the counter has settled on a target from 0 down to minus the overroll
        /// allowance. With an allowance of 2, targets 0, -1 and -2 pass, while -3 and 1 fail.
        /// </summary>
        private bool MonsterCatcherIsACtivated()
        {
            bool Bool = false;

            if (RollLerper.CurrentTargetValue_DoNotDraw <= 0 && RollLerper.CurrentTargetValue_DoNotDraw >= -(Shop_PurchasedItemsWaitingForTransfer.GetOverrollValueForCapture()) && RollLerper.LerpComplete())
            {
                Bool = true;
            }

            return Bool; ;
        }
    }
}
