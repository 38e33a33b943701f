namespace Monitor.ComponentModel
{
	/// <summary>
	/// Perfoms basic arithmetic operations.
	/// </summary>
	/// <typeparam name="T">Type of operands.</typeparam>
	public interface IBasicArithmeticOperations<T>
	{
		/// <summary>
		/// Adds a to b.
		/// </summary>
		/// <param name="a">Left operand.</param>
		/// <param name="b">Right operand.</param>
		/// <returns>Sum of operands.</returns>
		T Add(T a, T b);

		/// <summary>
		/// Subtracts b from a.
		/// </summary>
		/// <param name="a">Left operand.</param>
		/// <param name="b">Right operand.</param>
		/// <returns>Result of subtraction.</returns>
		T Subtract(T a, T b);

		/// <summary>
		/// Multiplies a by b.
		/// </summary>
		/// <param name="a">Left operand.</param>
		/// <param name="b">Right operand.</param>
		/// <returns>Result of multiplication.</returns>
		T Multiply(T a, T b);

		/// <summary>
		/// Divides a by b.
		/// </summary>
		/// <param name="a">Left operand.</param>
		/// <param name="b">Right operand.</param>
		/// <returns>Result of division.</returns>
		T Divide(T a, T b);
	}

	/// <summary>
	/// Perfoms basic arithmetic operations which takes parameters of different types.
	/// </summary>
	/// <typeparam name="T1">Type of left operand.</typeparam>
	/// <typeparam name="T2">Type of right operand.</typeparam>
	public interface IBasicArithmeticOperations<T1, T2>
	{
		/// <summary>
		/// Adds a to b.
		/// </summary>
		/// <param name="a">Left operand.</param>
		/// <param name="b">Right operand.</param>
		/// <returns>Sum of operands.</returns>
		T1 Add(T1 a, T2 b);

		/// <summary>
		/// Subtracts b from a.
		/// </summary>
		/// <param name="a">Left operand.</param>
		/// <param name="b">Right operand.</param>
		/// <returns>Result of subtraction.</returns>
		T1 Subtract(T1 a, T2 b);

		/// <summary>
		/// Multiplies a by b.
		/// </summary>
		/// <param name="a">Left operand.</param>
		/// <param name="b">Right operand.</param>
		/// <returns>Result of multiplication.</returns>
		T1 Multiply(T1 a, T2 b);

		/// <summary>
		/// Divides a by b.
		/// </summary>
		/// <param name="a">Left operand.</param>
		/// <param name="b">Right operand.</param>
		/// <returns>Result of division.</returns>
		T1 Divide(T1 a, T2 b);
	}
}
