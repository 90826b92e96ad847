namespace PrilaTro
{
    /// <summary>
    /// One lock on the PVP opponent's crate: a mini-quest the player's turn can meet, such as an
    /// attack over a value or a failed turn. Met once, it stays broken.
    /// </summary>
    public class Critical
    {
        internal enum CriticalType { AttackMoreThan, AttackLessThan, Exactly, FailATurn }

        internal CriticalType Type;
        internal int Value;
        internal bool Broken;

        /// <summary>
        /// A new random lock; the attack values are in the range a few dice roll.
        /// </summary>
        internal Critical()
        {
            Type = (CriticalType)Game1.Rnd.Next(0, 4);
            switch (Type)
            {
                case CriticalType.AttackMoreThan: Value = Game1.Rnd.Next(15, 31); break;
                case CriticalType.AttackLessThan: Value = Game1.Rnd.Next(4, 9); break;
                case CriticalType.Exactly: Value = Game1.Rnd.Next(6, 19); break;
            }
        }

        internal string Description()
        {
            switch (Type)
            {
                case CriticalType.AttackMoreThan: return AllGameText.Critical_AttackMoreThan + Value;
                case CriticalType.AttackLessThan: return AllGameText.Critical_AttackLessThan + Value;
                case CriticalType.Exactly: return AllGameText.Critical_Exactly + Value;
                default: return AllGameText.Critical_FailATurn;
            }
        }

        /// <summary>
        /// Whether a player turn that attacked for AttackValue (or failed, rolling a one) meets the
        /// lock.
        /// </summary>
        internal bool IsMetBy(int AttackValue, bool FailedTurn)
        {
            switch (Type)
            {
                case CriticalType.AttackMoreThan: return !FailedTurn && AttackValue > Value;
                case CriticalType.AttackLessThan: return !FailedTurn && AttackValue > 0 && AttackValue < Value;
                case CriticalType.Exactly: return !FailedTurn && AttackValue == Value;
                default: return FailedTurn;
            }
        }
    }
}
