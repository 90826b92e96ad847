/*
 * Plays background music through MediaPlayer, one looping track at a time, chosen by SongTitle and
 * loaded through the caller's ContentManager. playsong stops and reloads only when the requested
 * title differs from the current one or a restart is forced. It picks battle tracks at random
 * without repeating either of the last two. BeginFadeOut records a fade, and UpdateMusic, called
 * each frame, lowers the volume linearly to zero, then stops playback and starts the queued title
 * if there is one. Option volume changes are ignored during a fade, and all fade and volume work
 * is skipped when CustomSoundtrack is set.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Input.Touch;

namespace PrilaTro
{
    static class MusicManager
    {
        /// <summary>
        /// The last two random battle picks, with -1 meaning none yet; the picker rejects both.
        /// </summary>
        static int LastRandomBattleSong = -1;
        static int SecondLastRandomBattleSOng = -1;

        static bool FadeOut = false;

        internal static bool CustomSoundtrack = false;
        internal static SongTitle CurrentlyPlayingSong;
        private static SongTitle SongToPlayNextAfterFade;
        /// <summary>
        /// Holds the most recently loaded track; it is replaced only when one of the branches below
        /// loads a new one.
        /// </summary>
        private static Song song;

        static float fadetime;

        /// <summary>
        /// Volume when the fade began; each step removes a fixed share of it, so the fade length
        /// doesn't depend on the starting volume.
        /// </summary>
        static float OriginalVolume;
        internal static bool PlayingCaptureGameMusic;

        static bool resumedFromBackground;

        internal static void SetUpCustomSOundtrack()
        {
        }

        public static void onResumedFromBackground(){
        }

        public static void playsong(SongTitle SongToPlay, ref ContentManager MusicMngr, bool restart)
        {
            bool songchanged = false;

            // With restart set, the track reloads and replays even when the same title is already
            // current.
            if (CurrentlyPlayingSong != SongToPlay || restart == true)
            {
                MediaPlayer.Stop();
                songchanged = true;
                CurrentlyPlayingSong = SongToPlay;
            }


            if (songchanged)
            {
          
                float ForceAnySongVolumeDown = 1.0f;
                MediaPlayer.Stop();
                // Each track loops until another one is played or playback is stopped.
                MediaPlayer.IsRepeating = true;

                if (SongToPlay == SongTitle.IntroTrack) song = MusicMngr.Load<Song>("Music/AnIntroductionToTheSlayer");
                else if (SongToPlay == SongTitle.CaptureDice) song = MusicMngr.Load<Song>("Music/TheRiseOfTheMastodon");
                else if (SongToPlay == SongTitle.VictoryTune) song = MusicMngr.Load<Song>("Music/TheVictoriousAnnihilator");
                else if (SongToPlay == SongTitle.Train) song = MusicMngr.Load<Song>("Music/TrainOfConsequences");
                else if (SongToPlay == SongTitle.SadTune) song = MusicMngr.Load<Song>("Music/SleepOfIsis");
                else if (SongToPlay == SongTitle.BocBoc) song = MusicMngr.Load<Song>("Music/TheDemiseOfBocBoc");
                else if (SongToPlay == SongTitle.Spa) song = MusicMngr.Load<Song>("Music/Spa");
                else if (SongToPlay == SongTitle.Town) song = MusicMngr.Load<Song>("Music/Town");



                else if (SongToPlay == SongTitle.RandomBattleMusic)
                {
                 

                    bool foundone = false;

                    while (!foundone)
                    {

                        // Picks 0 to 3. At most two values are excluded, so at least two always
                        // remain and the loop ends; e.g. with last 2 and second-last 0, only 1 or
                        // 3 is accepted.
                        int val = Game1.Rnd.Next(0, 4);

                        if (val != LastRandomBattleSong && val != SecondLastRandomBattleSOng)
                        {
                            foundone = true;

                            // Shifts the history so the next pick avoids this one and the one
                            // before it.
                            SecondLastRandomBattleSOng = LastRandomBattleSong;
                            LastRandomBattleSong = val;

                            if (val == 0) song = MusicMngr.Load<Song>("Music/Dungeons_Of_Doom_Metal");
                            else if (val == 1) song = MusicMngr.Load<Song>("Music/Hall_Of_The_Death_Angel");
                            else if (val == 2) song = MusicMngr.Load<Song>("Music/TheDemiseOfBocBoc");
                            else song = MusicMngr.Load<Song>("Music/AnIntroductionToTheSlayer");
                        }


                    }

                }


                if (song != null) {
                   
                    MediaPlayer.Stop();
                    MediaPlayer.Play(song);
                    // Volume is set after Play, taken from the game's music setting.
                    MediaPlayer.Volume = Game1.MusicVolume * ForceAnySongVolumeDown;
                }
            }


        }

        public static void BeginFadeOut(float FadeOutTime, SongTitle nextsongtoplay)
        {
            if (CustomSoundtrack == false)
            {
                FadeOut = true;
                fadetime = FadeOutTime;
                // Captured so UpdateMusic can step the volume down by a fixed share of it.
                OriginalVolume = MediaPlayer.Volume;

                SongToPlayNextAfterFade = nextsongtoplay;
            }
        }

        internal static void SetVolumeForOptions(float MusicVol)
        {
            if (CustomSoundtrack == false)
            {
                // Ignored during a fade, so an options change doesn't raise the volume the fade is
                // lowering.
                if (FadeOut == true) return;

                MediaPlayer.Volume = MusicVol;
            }
        }

        public static bool CheckForCustomSoundTrack()
        {
            bool customsoundTrackfound = false;


            return customsoundTrackfound;
        }

        public static void UpdateMusic(float DeltaTime, ref ContentManager MusicMngr)
        {
            
            
            
            if (CustomSoundtrack == false)
            {
                if (FadeOut == true)
                {
                    // With OriginalVolume 0.8, fadetime 2 and DeltaTime 0.016, each frame removes
                    // 0.0064, so the volume reaches zero after about 125 frames, i.e. 2 seconds.
                    float Timetotake = 0;

                    // A zero fade time removes 1 in a single step, which takes any volume in
                    // MediaPlayer's 0 to 1 range straight to zero.
                    if (fadetime == 0) Timetotake = 1;
                    else Timetotake = (OriginalVolume) * DeltaTime * (1.0f / fadetime);

                    float CurrVol = MediaPlayer.Volume;

                    CurrVol -= Timetotake;

                    // Clamped so the exact zero test below is reached.
                    CurrVol = MathHelper.Max(CurrVol, 0);

                    MediaPlayer.Volume = CurrVol;

                    if (CurrVol == 0)
                    {
                        FadeOut = false;

                        // Set to none so the queued title, or any later playsong call, counts as a
                        // change of song.
                        CurrentlyPlayingSong = SongTitle.None;
                        MediaPlayer.Stop();
                        
                        // A fade queued with SongTitle.None ends in silence.
                        if (SongToPlayNextAfterFade != SongTitle.None)
                        {
                            playsong(SongToPlayNextAfterFade, ref MusicMngr, true);
                        }
                    }
                }
            }


        }



    }
}
