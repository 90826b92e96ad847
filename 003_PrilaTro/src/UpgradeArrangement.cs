using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.PVP_UpgradeTree;

namespace PrilaTro
{
    /// <summary>
    /// The PVP upgrade tree itself: a column of twenty tiers for each class that can be bought
    /// (Attack, Investment, MonsterSlot), tier 0 at the bottom. Tapping an entry selects it and
    /// opens its information tab; a purchase there is reported so the tree is built again.
    /// </summary>
    public class UpgradeArrangement
    {
        /// <summary>
        /// Where tier 0 of the first column stands, in the tree's space.
        /// </summary>
        static readonly Vector2 TreeBase = new Vector2(380, 660);
        const int Classes = 3;

        public MenuStatusBar_MiniStatusBar ministatusbar;
        List<UpgradeTreeEntry> entries = new List<UpgradeTreeEntry>();
        UpgradeInformationTab informationtab;

        public void SetUpUpgradeArrangment(Player localplayer)
        {
            entries.Clear();
            for (int UpgradeClass = 0; UpgradeClass < Classes; UpgradeClass++)
            {
                for (int Tier = 0; Tier < PVP_UpgradeData.EntriesPerClass; Tier++)
                {
                    entries.Add(new UpgradeTreeEntry(UpgradeClass, Tier, localplayer));
                }
            }
            informationtab = null;
            ministatusbar = new MenuStatusBar_MiniStatusBar();
            ministatusbar.SetUpNewMiniStatusBar(false, false, true);
        }

        /// <summary>
        /// True on the frame an upgrade is bought.
        /// </summary>
        public bool UpdateArrangement(float DeltaTime, Vector2[] MultiTouchTapArray, Vector2 Offset, Vector2[] MultiTouchReleaseTapArray, SpriteFont GameFont, Player localplayer)
        {
            ministatusbar.UpdateMenuStatusBar(DeltaTime);
            foreach (UpgradeTreeEntry entry in entries)
            {
                if (entry.UpdateEntry(DeltaTime, MultiTouchTapArray, Offset + TreeBase, MultiTouchReleaseTapArray))
                {
                    foreach (UpgradeTreeEntry other in entries)
                    {
                        other.HotSelected = other == entry;
                    }
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                    informationtab = new UpgradeInformationTab(entry, GameFont, localplayer);
                }
            }
            return informationtab != null && informationtab.UpdateInformationTab(DeltaTime, MultiTouchTapArray, localplayer, GameFont);
        }

        public void DrawArrangement(SpriteBatch pointspritebatch, Texture2D HUDSheet, SpriteFont GameFont, Vector2 Offset, Texture2D SpriteSheet, Vector2 LerpOffset, Player localplayer)
        {
            foreach (UpgradeTreeEntry entry in entries)
            {
                entry.DrawEntry(pointspritebatch, HUDSheet, Offset + TreeBase, SpriteSheet);
            }
            informationtab?.DrawInformationTab(pointspritebatch, HUDSheet, GameFont, SpriteSheet, LerpOffset, localplayer);
            ministatusbar.DrawMiniStatusBar(pointspritebatch, HUDSheet, SpriteSheet, GameFont, localplayer);
        }
    }
}
