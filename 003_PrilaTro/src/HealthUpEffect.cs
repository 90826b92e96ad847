using System.Collections.Generic;

namespace PrilaTro
{
    /// <summary>
    /// The "+health" that rises over a character healed by health dice; the healing itself is the
    /// caller's. While any is showing the battle holds the end of a room (CheckActive).
    /// </summary>
    public class HealthUpEffect
    {
        class HealthNumber
        {
            public SmartObject Character;
            public int Value;
            public float Timer;
        }

        List<HealthNumber> numbers = new List<HealthNumber>();

        /// <summary>
        /// Seconds a number shows.
        /// </summary>
        const float ShowTime = 1.2f;

        /// <summary>
        /// Nothing shows for a bonus of 0 or less.
        /// </summary>
        public void SpawnHealthEffect(SmartObject Character, int CurrentHealthBonusValue)
        {
            if (CurrentHealthBonusValue > 0)
            {
                numbers.Add(new HealthNumber { Character = Character, Value = CurrentHealthBonusValue });
            }
        }

        public void UpdateHealthEffect(float DeltaTime)
        {
            for (int i = numbers.Count - 1; i >= 0; i--)
            {
                numbers[i].Timer += DeltaTime;
                if (numbers[i].Timer > ShowTime)
                {
                    numbers.RemoveAt(i);
                }
            }
        }

        public bool CheckActive()
        {
            return numbers.Count > 0;
        }

        public void ResetHeathEffect()
        {
            numbers.Clear();
        }
    }
}
