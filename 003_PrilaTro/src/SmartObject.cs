using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.attack;

namespace PrilaTro
{
    /// <summary>
    /// A character in the game, hero or monster: its sprite and walk animation, its battle data,
    /// where it attacks from and is hit, and its state in a fight.
    /// </summary>
    public class SmartObject : AnimatedGameObject
    {
        public BattleData battledata = new BattleData();

        /// <summary>
        /// The same battle data, under the name the attack effects use.
        /// </summary>
        public BattleData GameBattleData
        {
            get { return battledata; }
        }

        /// <summary>
        /// Where attacks leave this character and where they hit it.
        /// </summary>
        public AttackBody GameAttackBody = new AttackBody();

        public MonsterAIController monsterAIcontroller = new MonsterAIController();
        public AnimationState animationstate;

        /// <summary>
        /// The character's entry in the hero or monster data.
        /// </summary>
        public int TemplateCharacterArrayIndexID;
        public string CharacterName;

        /// <summary>
        /// In sprite pixels: how far a flyer floats above the ground, and the height of its head.
        /// </summary>
        public int FlightHeight;
        public int HeadHeight;

        /// <summary>
        /// Where in the world the character is heading.
        /// </summary>
        public Vector2 TargetWorldPosition;

        /// <summary>
        /// On the other side: it faces the other way and is drawn mirrored.
        /// </summary>
        public bool IsOpponnet;
        public bool Boss;
        public bool Dead;
        public bool Attacking;
        public bool ReadyToAttack;
        public bool HasBeenCaught;
        public bool HiddenSelectedForAttack;
        public bool AllowCharacterMovement;
        /// <summary>
        /// The character pops in when it first appears.
        /// </summary>
        public bool PokeSpawningActive = true;
        /// <summary>
        /// Killed by poison and waiting for the phoenix-up offer that could revive it.
        /// </summary>
        public bool CharacterIsWaitingForRevivalFromPoisonMessage;

        /// <summary>
        /// How fast, in world pixels a second, the character walks to TargetWorldPosition; and how
        /// wide its body is, in sprite pixels.
        /// </summary>
        public float WalkSpeed = 300f;
        public int CharacterWidth;

        /// <summary>
        /// The tint the character is drawn with now.
        /// </summary>
        public Color GetModfiedColour()
        {
            return GetColour();
        }

        /// <summary>
        /// Takes the points off health, down to 0 at the least, whatever kind of dice they came
        /// from.
        /// </summary>
        public virtual void TakeDamage(int Damage, DicePointsType PointsType)
        {
            battledata.Health = Math.Max(0, battledata.Health - Damage);
            if (battledata.characterhealthbar != null)
            {
                battledata.characterhealthbar.SetBarColours(battledata.Health, true);
            }
        }

        public void IncreaseHealth(int ExtraHealth)
        {
            battledata.IncreaseHealth(ExtraHealth);
        }

        /// <summary>
        /// At the start of its turn a poisoned character loses its poison value in health, with a
        /// burst of poison above it. Returns true when the poison killed it.
        /// </summary>
        public virtual bool DoPoisonDamageAtStartOfTurn(Game1 game, PoisonDeathEffect poisoneffect)
        {
            if (battledata.CurrentPoisonValue <= 0 || battledata.Health <= 0)
            {
                return false;
            }
            battledata.Health = Math.Max(0, battledata.Health - battledata.CurrentPoisonValue);
            poisoneffect.SpawnPosionDeathEffect(vLocation - new Vector2(0f, (HeadHeight * 0.5f + FlightHeight) * scale), new Vector3(0.8f, 0f, 1f), scale / 20f, 0.4f, 20);
            Game1.PlaySpecificSoundEffect(SoundEffectType.InGamePoisonDamage);
            return battledata.Health < 1;
        }

        /// <summary>
        /// Fades a killed character out.
        /// </summary>
        public void SetKillFade()
        {
            SetAlpha(true, 0.5f, fAlpha, 0f);
        }

        /// <summary>
        /// Clears the fight state before a new game: alive, seen in full, not attacking or caught.
        /// </summary>
        public void ResetForGame()
        {
            Dead = false;
            Attacking = false;
            ReadyToAttack = false;
            HasBeenCaught = false;
            HiddenSelectedForAttack = false;
            SetAlpha(false, 0f, 1f, 1f);
            battledata.ResetLevelUpStatsAtGameStart();
        }

        /// <summary>
        /// Shows the first frame of the walk, the one the character stands in.
        /// </summary>
        public void SetStandingDrawRectangle()
        {
            ShowFrame(0);
        }

        /// <summary>
        /// Shows the second frame of the walk.
        /// </summary>
        public void SetSecondaryRectangle()
        {
            ShowFrame(1);
        }

        void ShowFrame(int frame)
        {
            if (IsAnimated)
            {
                Frame = frame;
                SetAnimationDrawRectangle();
            }
        }

        /// <summary>
        /// While AllowCharacterMovement is on, walks straight to TargetWorldPosition at WalkSpeed,
        /// stepping through the walk, and stands once it is there.
        /// </summary>
        public virtual void UpdateCharacterPosition(float DeltaTime)
        {
            if (!AllowCharacterMovement || vLocation == TargetWorldPosition)
            {
                return;
            }
            Vector2 ToTarget = TargetWorldPosition - vLocation;
            float Step = WalkSpeed * DeltaTime;
            if (ToTarget.Length() <= Step)
            {
                vLocation = TargetWorldPosition;
                SetStandingDrawRectangle();
            }
            else
            {
                vLocation += Vector2.Normalize(ToTarget) * Step;
                UpdateAnimation(DeltaTime);
            }
        }

        /// <summary>
        /// The update every character gets each frame in a scene: its fades, its walk and its
        /// health bar.
        /// </summary>
        public void GenericSmartObjectUpdate(float DeltaTime)
        {
            UpdateColours(DeltaTime);
            UpdateCharacterPosition(DeltaTime);
            if (battledata.characterhealthbar != null)
            {
                battledata.characterhealthbar.UpdateHealthBar(DeltaTime);
            }
        }

        /// <summary>
        /// The character in the world, facing its side, and over its head its health bar at
        /// HealthBarScale while bars are shown for its kind.
        /// </summary>
        public void DrawSmartObject(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteBatch spritebatch, SpriteFont GameFont, int HealthBarScale, Texture2D HUDSheet)
        {
            Vector2 Offset = GetDrawOffset();
            SimpleDrawCharacter(pointspritebatch, SpriteSheet, true, Offset);
            if (ShowsHealthBar() && battledata.characterhealthbar != null && !Dead)
            {
                const int BarWidth = 30;
                Vector2 OverHead = vLocation + Offset - new Vector2(0f, (FlightHeight + DrawRect.Height) * scale + 15f);
                Vector2 Location = Game1.TranslateLocationToWorldOffsetandScale(OverHead) - new Vector2(BarWidth * HealthBarScale * 0.5f, 0f);
                battledata.characterhealthbar.DrawHealthBar(ref Location, pointspritebatch, SpriteSheet, GameFont, false, false, HealthBarScale, false, BarWidth, 0, fAlpha,
                    battledata.ElementType, HUDSheet, battledata.capturemessage.bActive);
            }
        }

        /// <summary>
        /// Where the character is drawn from its place, and whether its health bar shows: what the
        /// kinds of character change.
        /// </summary>
        protected virtual Vector2 GetDrawOffset()
        {
            return Vector2.Zero;
        }

        protected virtual bool ShowsHealthBar()
        {
            return false;
        }

        public void SimpleDrawCharacter(SpriteBatch spritebatch, Texture2D SpriteSheet, bool InTheWorld, Vector2 Offset)
        {
            DrawCharacter(spritebatch, SpriteSheet, InTheWorld, IsOpponnet, false, Offset);
        }

        public void SimpleDrawCharacter(SpriteBatch spritebatch, Texture2D SpriteSheet, bool InTheWorld, bool FacingLeft)
        {
            DrawCharacter(spritebatch, SpriteSheet, InTheWorld, FacingLeft, false, Vector2.Zero);
        }

        /// <summary>
        /// InTheWorld draws through the camera's origin and zoom; otherwise vLocation is a place on
        /// the screen. A Selected character is drawn a fifth larger.
        /// </summary>
        public void SimpleDrawCharacter(SpriteBatch spritebatch, Texture2D SpriteSheet, bool InTheWorld, bool FacingLeft, bool Selected)
        {
            DrawCharacter(spritebatch, SpriteSheet, InTheWorld, FacingLeft, Selected, Vector2.Zero);
        }

        /// <summary>
        /// The sprite, raised by its flight height, and over it the layer tinted with the
        /// character's secondary colour, which sits one row above its frame on the sheet. A
        /// secondary colour of -1 means it has none.
        /// </summary>
        void DrawCharacter(SpriteBatch spritebatch, Texture2D SpriteSheet, bool InTheWorld, bool FacingLeft, bool Selected, Vector2 Offset)
        {
            float DrawScale = Selected ? scale * 1.2f : scale;
            Vector2 Scale = new Vector2(FacingLeft ? -DrawScale : DrawScale, DrawScale);
            Vector2 Location = vLocation + Offset - new Vector2(0f, FlightHeight * DrawScale);
            Rectangle SecondaryRect = new Rectangle(DrawRect.X, DrawRect.Y - (DrawRect.Height + 1), DrawRect.Width, DrawRect.Height);
            Vector3 Secondary = battledata.SecondaryColour;

            if (InTheWorld)
            {
                WorldOffsetDraw(spritebatch, SpriteSheet, Location, Scale, Rotation, true, DrawRect, fAlpha, GetModfiedColour());
                if (Secondary.X != -1f)
                {
                    WorldOffsetDraw(spritebatch, SpriteSheet, Location, Scale, Rotation, true, SecondaryRect, fAlpha, new Color(Secondary));
                }
            }
            else
            {
                Draw(spritebatch, SpriteSheet, Location, Scale, Rotation, true, DrawRect, fAlpha, GetModfiedColour());
                if (Secondary.X != -1f)
                {
                    Draw(spritebatch, SpriteSheet, Location, Scale, Rotation, true, SecondaryRect, fAlpha, new Color(Secondary));
                }
            }
        }
    }
}
