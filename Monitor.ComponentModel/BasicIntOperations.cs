/*
 * Integer arithmetic for IBasicArithmeticOperations<int>. Divide truncates toward zero (7 / 2 is
 * 3, -7 / 2 is -3) and throws DivideByZeroException when b is 0.
 */
using Monitor.ComponentModel.ObjectModel;

namespace Monitor.ComponentModel
{
    public sealed class BasicIntOperations : Singleton<BasicIntOperations>, IBasicArithmeticOperations<int>
    {
        public int Add(int a, int b)
        {
            return a + b;
        }

        public int Subtract(int a, int b)
        {
            return a - b;
        }

        public int Multiply(int a, int b)
        {
            return a * b;
        }

        public int Divide(int a, int b)
        {
            return a / b;
        }
    }
}
