/*
 * Fixed palette of fifteen series colours plus a separate grey line colour. GetColor wraps the
 * index, so series beyond the fifteenth reuse colours from the start.
 */
namespace Monitor.ComponentModel
{
	public static class ChartSeriesPalette
	{
		public static readonly RgbA[] Colors = {
			RgbA.Create(175, 218, 61),
			RgbA.Create(131, 212, 241),
			RgbA.Create(195, 170, 239),
			RgbA.Create(254, 170, 192),
			RgbA.Create(254, 190, 88),
			RgbA.Create(131, 170, 27),
			RgbA.Create(50, 157, 195),
			RgbA.Create(141, 110, 196),
			RgbA.Create(213, 92, 123),
			RgbA.Create(200, 142, 31),
			RgbA.Create(72, 203, 94),
			RgbA.Create(72, 121, 210),
			RgbA.Create(177, 96, 211),
			RgbA.Create(200, 86, 86),
			RgbA.Create(231, 211, 44)
		};

		public static readonly RgbA LineColor = RgbA.Create(180, 180, 180);

		public static RgbA GetColor(int index)
		{
			// The modulo wraps the index, e.g. index 17 gives 17 % 15 = 2, the third colour.
			return Colors[index % Colors.Length];
		}
	}
}
