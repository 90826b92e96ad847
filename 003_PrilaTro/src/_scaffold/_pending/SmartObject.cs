// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
// PENDING: stands in for a declaration of the core branch until it lands; delete this file then.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.attack;

namespace PrilaTro
{
    public class SmartObject : GameObject
    {
        public bool AllowCharacterMovement;
        public bool Attacking;
        public bool Boss;
        public string CharacterName;
        public bool Dead;
        public bool DoPoisonDamageAtStartOfTurn(Game1 p0, PoisonDeathEffect p1) { return default; }
        public void Draw(SpriteBatch p0, Texture2D p1, Vector2 p2 = default, Vector2 p3 = default, float p4 = default, bool p5 = default, Rectangle p6 = default, int p7 = default, Color p8 = default, Vector2 p9 = default) { }
        public Vector2 DrawOrigin;
        public Rectangle DrawRect;
        public void DrawSmartObject(SpriteBatch p0, Texture2D p1, SpriteBatch p2, SpriteFont p3, int p4, Texture2D p5) { }
        public float FlightHeight;
        public AttackBody GameAttackBody;
        public BattleData GameBattleData;
        public void GenericSmartObjectUpdate(float p0) { }
        public Color GetModfiedColour() { return default; }
        public bool HasBeenCaught;
        public float HeadHeight;
        public bool HiddenSelectedForAttack;
        public void IncreaseHealth(int p0) { }
        public bool IsOpponnet;
        public bool PokeSpawningActive;
        public bool ReadyToAttack;
        public void ResetForGame() { }
        public void SetAlpha(bool p0, float p1, float p2, int p3) { }
        public void SetDrawOriginToCentre() { }
        public void SetKillFade() { }
        public void SetSecondaryRectangle() { }
        public void SetStandingDrawRectangle() { }
        public void SimpleDrawCharacter(SpriteBatch p0, Texture2D p1, bool p2 = default, object p3 = default, bool p4 = default) { }
        public void TakeDamage(int p0, DicePointsType p1) { }
        public Vector2 TargetWorldPosition;
        public int TemplateCharacterArrayIndexID;
        public void UpdateAnimation(float p0) { }
        public void UpdateFlightSin(float p0) { }
        public float WalkSpeed;
        public void WorldOffsetDraw(SpriteBatch p0, Texture2D p1, Vector2 p2, Vector2 p3, float p4, bool p5, Rectangle p6, float p7, Color p8) { }
        public AnimationState animationstate;
        public BattleData battledata;
        public float fAlpha;
        public MonsterAIController monsterAIcontroller;
        public float scale;
        public Vector2 vLocation;
    }
}
