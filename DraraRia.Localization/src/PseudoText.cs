using System.Text;
using System.Text.RegularExpressions;

namespace DraraRia;

/// <summary>
/// Pseudo-localisation for the "qps" language: letters outside `{placeholders}` are
/// replaced with accented look-alikes, the text is bracketed and padded by about 40%,
/// which exposes hard-coded strings and text that gets cut off.
/// </summary>
public static partial class PseudoText
{
	private const string From = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
	/// <summary>
	/// Each letter in From maps to the character at the same index here, so the two strings must
	/// stay the same length.
	/// </summary>
	private const string To = "àƀçđéƒĝĥîĵķĺɱñöƥɋŕšţûṽŵẋýẑÀƁÇĐÉƑĜĤÎĴĶĹṀÑÖƤɊŔŠŢÛṼŴẊÝẐ";

	/// <summary>True if the text has already been run through the pseudo-localisation.</summary>
	public static bool IsPseudo( string text )
		=> text is not null && Marker().IsMatch( text );

	public static string Transform( string text )
	{
		// Text that already carries the marker is returned unchanged, so transforming twice does
		// not wrap it twice.
		if ( string.IsNullOrEmpty( text ) || IsPseudo( text ) )
		{
			return text;
		}

		StringBuilder sb = new( text.Length * 2 + 4 );
		sb.Append( '[' );

		int depth = 0;
		int letters = text.Count( char.IsLetter );

		foreach ( char c in text )
		{
			switch ( c )
			{
				case '{': depth++; break;
				// A stray closing brace at depth 0 is ignored, so it cannot make the depth
				// negative.
				case '}' when depth > 0: depth--; break;
			}

			int i = depth == 0 ? From.IndexOf( c ) : -1;
			sb.Append( i >= 0 ? To[ i ] : c );
		}

		// About 40% more length, to show where text gets cut off.
		sb.Append( ' ' ).Append( '~', Math.Max( 1, ( int )Math.Ceiling( letters * 0.4 ) ) ).Append( ']' );

		return sb.ToString();
	}

	/// <summary>
	/// Matches the bracket-and-tilde ending that Transform adds, brackets inside it included.
	/// </summary>
	[System.Text.RegularExpressions.GeneratedRegex( "\\[[\\s\\S]*~\\]", RegexOptions.CultureInvariant )]
	private static partial Regex Marker();
}
