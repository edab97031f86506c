namespace MethodExtensions
{
    public static class Extensions
    {
        /// <summary>
        /// A new array holding a clone of each element, so editing the copy leaves the source alone.
        /// </summary>
        public static T[] Clone<T>(T[] source) where T : ICloneable<T>
        {
            T[] copy = new T[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                copy[i] = source[i].Clone();
            }
            return copy;
        }
    }
}
