using System.Collections.Generic;

namespace PrilaTro
{
    /// <summary>
    /// Draws whole numbers from Min to Max, both included, so that every number comes up once, in
    /// random order, before any comes up again.
    /// </summary>
    class UniqueRandomizer
    {
        int Min;
        int Max;
        List<int> ValuesLeft = new List<int>();

        public UniqueRandomizer(int Min, int Max)
        {
            this.Min = Min;
            this.Max = Max;
        }

        public int GetValue()
        {
            if (ValuesLeft.Count == 0)
            {
                for (int i = Min; i <= Max; i++)
                {
                    ValuesLeft.Add(i);
                }
            }
            int index = GlobalInstances.RandomObject.Next(ValuesLeft.Count);
            int value = ValuesLeft[index];
            ValuesLeft.RemoveAt(index);
            return value;
        }
    }
}
