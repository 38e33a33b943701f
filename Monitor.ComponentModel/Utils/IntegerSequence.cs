namespace Monitor.ComponentModel.Utils
{
    /// <summary>
    /// manages a sequence of integer values
    /// </summary>
    public class IntegerSequence
    {
        private int current;
        private readonly int step;

        /// <summary>
        /// creates a new instance of <see cref="IntegerSequence"/>
        /// </summary>
        /// <param name="start">start values</param>
        /// <param name="step">step value</param>
        public IntegerSequence(int start, int step = 1)
        {
            // With start 5 and step 2, Take returns 5, then 7, and Peek then returns 9.
            current = start;
            this.step = step;
        }

        /// <summary>
        /// takes the next sequence value
        /// </summary>
        /// <returns>sequence value</returns>
        public int Take()
        {
            // Returns the value first and advances afterwards; Peek never advances.
            var t = current;
            current += step;
            return t;
        }

        /// <summary>
        /// peeks the next sequence value
        /// </summary>
        /// <returns>sequence value</returns>
        public int Peek()
        {
            return current;
        }
    }
}
