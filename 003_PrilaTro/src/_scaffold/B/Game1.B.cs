// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    public partial class Game1
    {
        public void DisableOrEneableSwipes(bool p0, bool p1, bool p2, bool p3) { }
        public void DoEveryLoop() { }
        protected override void Draw(GameTime gameTime) { }
        public void GetScreenResolution() { }
        public void InitializeVariables() { }
        public void LerpSubMenuOffScreen(bool p0, bool p1, bool p2, bool p3) { }
        public int LevelsBeatenSinceStartingThisSession;
        public void LoadSFX() { }
        public delegate void LoadingContent();
        public void OnFirstLoopDoThis() { }
        public void PerformFirstEssentialLoadDuringSplash() { }
        public void PerformLoadDuringSplash() { }
        public void PerformPriorityLoad() { }
        public void SetUpMenu() { }
        public void SetUpModeButtons() { }
        public static int TouchLocationArrayLength;
        public void TransitionButtonsBakToOrigin(List<FramedButton> p0) { }
        public void UpdateForceMenuState() { }
        public void UpdateMenu() { }
        public void UpdateOverlays() { }
        public void UpdateWorldOrigin() { }
        public static CustomizationMode forcemenustatetoThis;
        public void loadcontentvariables() { }
        public void setupsubmenubuttons(int p0) { }
    }
}
