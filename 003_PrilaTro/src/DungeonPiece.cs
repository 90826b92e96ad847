namespace PrilaTro
{
    /// <summary>
    /// One tile or prop of a dungeon. An animated piece (a burning house, running water) steps
    /// through the frames SetUpAnimation gave it; a null piece is a gap that is not drawn.
    /// </summary>
    public class DungeonPiece : AnimatedGameObject
    {
        public bool Animated;
        public bool NullPiece;

        public void UpdateDungeonPiece(float DeltaTime)
        {
            if (Animated)
            {
                UpdateAnimation(DeltaTime);
            }
        }
    }
}
