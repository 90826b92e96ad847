using System;
using System.Linq;
using Microsoft.Xna.Framework;
using System.Xml.Serialization;

namespace PrilaTro.attack
{
    /// <summary>
    /// Contains attacking origin and start point, which is
    /// always sit on the model object, can be pushed on the 
    /// SmartObject, takes care of the logic on which side
    /// are we currently attacking from
    /// </summary>
    [Serializable]
    public class AttackBody
    {
        /// <summary>
        /// Model points are in texture space and are serialized; the world points below are
        /// recomputed from them and never serialized.
        /// </summary>
        public Vector2 ModelAttackOrigin { get; set; }
        public Vector2 ModelTargetStartPoint { get; set; }

        [XmlIgnore]
        Vector2 mWorldAttackOrigin;
        [XmlIgnore]
        public Vector2 WorldAttackOrigin { get { return mWorldAttackOrigin; } }
        [XmlIgnore]
        Vector2 mWorldTargetStartPoint;
        [XmlIgnore]
        public Vector2 WorldTargetStartPoint { get { return mWorldTargetStartPoint; } }

        public AttackBody()
        {
            ModelAttackOrigin = new Vector2(0.0f);
            ModelTargetStartPoint = new Vector2(0.0f);
            mWorldAttackOrigin = new Vector2(0.0f);
            mWorldTargetStartPoint = new Vector2(0.0f);
        }        

        //midptX is the x-coordinate of the middle of the texture
        public void UpdateTransform(float localScale, Vector2 origin, Vector2 worldPosition, float midptX, bool flip)
        {
            // Moves the draw origin to zero, with its Y scaled by the screen ratio, then scales,
            // then moves to the world position; this order is required for scaling to happen about
            // the origin.
            Matrix m = 
                Matrix.CreateTranslation(-origin.X,-origin.Y*Game1.ScreenRatioUpwardsMultiplier.Y,0.0f) *
                Matrix.CreateScale(localScale) *
                Matrix.CreateTranslation(worldPosition.X, worldPosition.Y,0.0f);

            Vector2 attOrigin = ModelAttackOrigin;
            Vector2 tgtStart = ModelTargetStartPoint;

            if (flip)
            {
                // Mirrors X about midptX, which gives 2*midptX - x; with midptX 50, x 20 becomes
                // 80.
                attOrigin.X = attOrigin.X + 2 * (midptX - attOrigin.X);
                tgtStart.X = tgtStart.X + 2 * (midptX - tgtStart.X);
            }

            mWorldAttackOrigin = Vector2.Transform(attOrigin, m);
            mWorldTargetStartPoint = Vector2.Transform(tgtStart, m);
        }
    }
}
