using System.Linq;

namespace Lormebex.Common
{
	/// <summary>
	/// Texts of the report chosen by a radio button (its number, 1 for the first) or by checkbox flags.
	/// </summary>
	public class Strings
	{
		public static string GetString(int n, string[] strings)
		{
			return n >= 1 && n <= strings.Length ? strings[n - 1] : "";
		}

		public static string GetCombination(int flags, string[] strings)
		{
			return string.Join(", ", strings.Where((s, i) => (flags & (1 << i)) != 0));
		}

		public class Jama
		{
			public static readonly string[] ECHOGEN_NERKI = { "niższa", "porównywalna", "wyższa" };
			public static readonly string[] ZMIANY_ECHA_NERKI = { "poszerzenie układu kielichowo-miedniczkowego",
				"rozdwojenie echa centralnego", "torbiel okołomiedniczkowa", "złogi" };
		}
	}
}
