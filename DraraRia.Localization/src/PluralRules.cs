namespace DraraRia;

/// <summary>
/// Plural categories of the supported languages.
/// </summary>
public static class PluralRules
{
	public const string One = "one", Few = "few", Many = "many", Other = "other";

	/// <summary>Forms that a plural language *has to* fill — a field less is an error.</summary>
	public static IReadOnlyList<string> RequiredForms( string language )
	{
		string code = Localization.Normalize( language );
		// Example: any language not listed, Ukrainian or Russian included, must fill all four
		// forms.
		return code is "en" or "de" or "it" or "es" ? [ One, Other ] : [ One, Few, Many, Other ];
	}

	/// <summary>
	/// Plural rule of the language for an amount `count`, following
	/// the Unicode CLDR plural rules.
	/// </summary>
	public static string Select( string language, double count )
	{
		double abs = Math.Abs( count );

		// The upper bound is 2^63; larger doubles would overflow the cast to long.
		if ( abs != Math.Floor( abs ) || abs >= 9.223372036854776E+18 )
		{
			// Fractions and values beyond the range of a long use the "other" form.
			return Other;
		}

		long n = ( long )abs;
		long mod10 = n % 10;
		long mod100 = n % 100;

		// Example in Polish: 22 gives few, 12 gives many, 21 gives many because only n == 1 gives
		// one.
		switch ( language == "qps" ? "pl" : Localization.Normalize( language ) ?? "en" )
		{
			case "pl":
				// Polish example: 1 plik, 2 pliki, 5 plików.
				if ( n == 1 )
				{
					return One;
				}

				// Precedence groups this as mod10 in 2..4 and (mod100 < 12 or > 14), which keeps
				// 12–14 out of few.
				return mod10 is >= 2 and <= 4 && mod100 is < 12 or > 14 ? Few : Many;

			case "uk":
			case "ru":
				// 1, 21, 31… but not 11.
				if ( mod10 == 1 && mod100 != 11 )
				{
					return One;
				}

				return mod10 is >= 2 and <= 4 && mod100 is < 12 or > 14 ? Few : Many;

			default:
				return n == 1 ? One : Other;
		}
	}
}
