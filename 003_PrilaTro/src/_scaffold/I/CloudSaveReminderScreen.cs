// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace PrilaTro.CloudSaveReminder
{
    public class CloudSaveReminderScreen
    {
        public static bool isFromHintPage() { return default; }
        public static void setFromHintPage(bool p0) { }
        public void SetUpCloudSaveReminderScreen(Player localplayer, SpriteFont GameFont, int SelectedLocalPlayerID) { }
        public void UpdateCloudSaveReminderScreen(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont) { }
        public void DrawCloudSaveReminderScreen(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, Player localplayer) { }
    }
}
