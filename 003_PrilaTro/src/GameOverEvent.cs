using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace PrilaTro
{
    /// <summary>
    /// The hero has died: the level is failed and a sad tune plays. After a moment a tap (or, left
    /// alone, a few seconds) ends it, once, and the battle fades to the results.
    /// </summary>
    public class GameOverEvent
    {
        float Timer;
        bool Finished;
        internal bool DiedFromPoison;

        const float TapAfter = 1.5f;
        const float EndsAfter = 5f;

        public void SetUpGameOver(bool PoisonDeath, ref ContentManager MusicMngr)
        {
            DiedFromPoison = PoisonDeath;
            Timer = 0;
            Finished = false;
            Game1.LevelFailed = true;
            Game1.PlaySpecificSoundEffect(SoundEffectType.Defeated);
            MusicManager.playsong(SongTitle.SadTune, ref MusicMngr, false);
        }

        /// <summary>
        /// True on the one frame the game over ends.
        /// </summary>
        public bool UpdateGameOver(float DeltaTime, Vector2[] MultiTouchTapArray)
        {
            if (Finished)
            {
                return false;
            }
            Timer += DeltaTime;
            bool Tapped = false;
            for (int i = 0; i < MultiTouchTapArray.Length; i++)
            {
                if (MultiTouchTapArray[i].X >= 0)
                {
                    Tapped = true;
                }
            }
            if ((Tapped && Timer > TapAfter) || Timer > EndsAfter)
            {
                Finished = true;
            }
            return Finished;
        }
    }
}
