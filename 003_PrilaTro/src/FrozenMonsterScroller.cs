/*
 * Keeps one icon container per monster in frozen storage, built once in the constructor, so the
 * row shows storage as it was at that moment. Each update passes the taps to every container along
 * with the current page. When a container reports a tap, the single selection toggles, and then
 * PagaManager may change the page. Drawing shifts every icon by the parent's offset plus the
 * pager's scroll value, and only the selected monster's stats are drawn.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.ShopInterirors.CryoBuilding;

namespace PrilaTro
{
    /// <summary>
    /// The cryo room's bottom row: the monsters in frozen storage, in pages. Tapping one selects
    /// it, tapping it again lets go.
    /// </summary>
    public class FrozenMonsterScroller
    {
        /// <summary>
        /// Index into Player.MonsterCatcherMonstersStored, or -1.
        /// </summary>
        public int CurrentlySelectedFrozenMonster;

        /// <summary>
        /// Same length and order as Player.MonsterCatcherMonstersStored at construction, and each
        /// container gets its own index, so position i means storage index i.
        /// </summary>
        MonsterIconInfoContainer[] frozenmonsters;
        PagaManager pagemanager;
        Vector2 Origin;
        /// <summary>
        /// Starts at 0 and changes only when the page manager reports a page change during an
        /// update.
        /// </summary>
        int Page;

        public FrozenMonsterScroller(Player localplayer, int SelectedLocalPlayeID, Vector2 Origin)
        {
            this.Origin = Origin;
            CurrentlySelectedFrozenMonster = -1;
            frozenmonsters = new MonsterIconInfoContainer[Player.MonsterCatcherMonstersStored.Count];
            for (int i = 0; i < frozenmonsters.Length; i++)
            {
                frozenmonsters[i] = new MonsterIconInfoContainer(i);
                frozenmonsters[i].SetUpContainerForFrozenMonster(Player.MonsterCatcherMonstersStored[i]);
            }
            pagemanager = new PagaManager(Origin, localplayer, frozenmonsters.Length, false);
        }

        public void updateFrozenMonsterScroller(int SelectedLocalPlayerID, Vector2[] MultiTouchTapArray, float DeltaTime, FreezeButton freezebutton, out Vector3 SecondaryColour, out int SelectedIndex)
        {
            // The frame's defaults are a zero colour and the selection as it stands; both are
            // overwritten only when a container reports a tap.
            SecondaryColour = Vector3.Zero;
            SelectedIndex = CurrentlySelectedFrozenMonster;

            for (int i = 0; i < frozenmonsters.Length; i++)
            {
                if (frozenmonsters[i].UpdateMonsterIconInfoContainer(SelectedLocalPlayerID, DeltaTime, MultiTouchTapArray, Origin, Page, i))
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Select);
                    // Toggle with a single winner. Tapping the selected icon again gives select
                    // false and clears every icon, leaving -1. Tapping icon 3 while icon 1 is
                    // selected clears 1 and selects 3. If several containers report a tap in one
                    // frame, the last one in the loop decides.
                    bool select = !frozenmonsters[i].monstericon.HotSelected;
                    for (int x = 0; x < frozenmonsters.Length; x++)
                        frozenmonsters[x].monstericon.HotSelected = false;
                    frozenmonsters[i].monstericon.HotSelected = select;
                    CurrentlySelectedFrozenMonster = select ? i : -1;
                    SelectedIndex = CurrentlySelectedFrozenMonster;
                    SecondaryColour = frozenmonsters[i].monstericon.SecondaryColour;
                }
            }

            if (pagemanager.UpdatePageManager(DeltaTime, MultiTouchTapArray))
                Page = pagemanager.Page;
        }

        public void DrawFrozenMonsters(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Player localplayer, int SelectedHeroID, float OffsetValueFromParent, SpriteBatch BlendBatch)
        {
            // The pager's scroll value slides the whole row sideways while a page change animates,
            // and each container is given Page and its index to place itself.
            Vector2 Offset = Origin + new Vector2(OffsetValueFromParent + pagemanager.buttonsScrollLerper.Value, 0);
            for (int i = 0; i < frozenmonsters.Length; i++)
            {
                frozenmonsters[i].DrawIconForMonsterContainer(pointspritebatch, SpriteSheet, GameFont, localplayer, SelectedHeroID, Offset, Page, i);
                if (frozenmonsters[i].monstericon.HotSelected)
                    frozenmonsters[i].DrawStats(GameFont, new Vector2(40, Game1.ReferenceScreenRes.Y - 180), pointspritebatch, false, OffsetValueFromParent);
            }
            pagemanager.drawPageManager(pointspritebatch, SpriteSheet, GameFont, OffsetValueFromParent);
        }
    }
}
