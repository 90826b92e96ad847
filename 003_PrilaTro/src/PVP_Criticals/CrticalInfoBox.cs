/*
 * Shows a critical-hit message in a tutorial box: ActivateNewCriticalMessage builds a fresh box
 * and resets state, UpdateCriticalsMessage closes it on a tap after half a second, and
 * DrawNewCriticalMessage renders it. Activation must come first, because the box exists only after
 * it.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Android.Content.PM;
using PrilaTro.PVP_Mode;

namespace PrilaTro.PVP_Criticals
{
    class CrticalInfoBox
    {
        Critical critical;

        TutorialBox tutbox;

        /// <summary>
        /// Set once a tap has closed the box, so later taps don't call DeactivateBox again.
        /// </summary>
        bool Deactivating = false;
        float Timer = 0;

        public void ActivateNewCriticalMessage(Critical critical, SpriteFont GameFont)
        {
            Deactivating = false;
            Timer = 0;
            tutbox = new TutorialBox();

            string Message = "";
            bool isrevenge = PVPBattleRecord_Manager.ThisIsARevengeBattle;



            tutbox.SetUpTutorial(Message, GameFont, ActiveTutorialMode.None, true, new Vector2(100, 100), "XXXXXXXXXXXXXXXXXXXXXXXXXXXX", 4,true);
        }


        
        
        public void UpdateCriticalsMessage(Vector2[] MultiTuchTapArray, float DeltaTime)
        {
            Timer += DeltaTime;
            // Taps in the first 0.5 seconds are ignored; with 0.016 s frames, a tap counts from
            // the 32nd frame, when Timer reaches 0.512.
            if (Deactivating == false && Timer > 0.5f)
            {
                // A positive X in the first tap slot counts as a tap.
                if (MultiTuchTapArray[0].X > 0 )
                {
                    Deactivating = true;
                    tutbox.DeactivateBox();
                }
            }
          
                // The box is updated every frame, also after deactivation.
                tutbox.UpdateTutorialBox(DeltaTime);
            
            

            
        }

        public void DrawNewCriticalMessage(SpriteFont GameFont, SpriteBatch pointspritebatchtoplayer, Texture2D HUDSheet)
        {
            
            
                tutbox.DrawTutorialBox(GameFont, pointspritebatchtoplayer, HUDSheet); 
        }


    }

    class PVP_EnemyLootViewer
    {

    }
}
