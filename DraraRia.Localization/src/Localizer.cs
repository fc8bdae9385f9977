using System.Globalization;
using System.Text;

namespace DraraRia;

/// <summary>
/// Translates catalogue keys for one language, falling back along a chain of languages.
/// </summary>
public sealed class Localizer
{
	private readonly string[] _chain;

	//Ensures the same missing key is not reported more than once. Access only while holding the lock.
	private readonly HashSet<string> _reported = new();

	internal Localizer(string language)
	{
		Language = language;
		// The chain always ends in Polish, so Polish is the last fallback; "qps" reads the Polish
		// catalogue and only changes its text later.
		_chain = language switch { "qps" or "pl" => new[] { "pl" }, "en" => new[] { "en", "pl" }, _ => new[] { language, "en", "pl" } };

		// "qps" has no culture of its own, so numbers and dates are formatted as Polish.
		Culture = Localization.CultureFor( language == "qps" ? "pl" : language );
	}

	/// <summary>Code of the language in use.</summary>
	public string Language { get; }
	/// <summary>Culture used to format numbers and dates.</summary>
	public CultureInfo Culture { get; }

	/// <summary>
	/// Finds the catalogue entry for the key, following the chain
	/// language → English → Polish. `null` if it does not exist in any of them.
	/// </summary>
	public LocalizedEntry? Find( string key )
	{
		foreach ( string language in _chain )
		{
			if ( Localization.Catalog( language ).TryGetValue( key, out LocalizedEntry? entry ) )
			{
				return entry;
			}
		}

		return null;
	}

	/// <summary>True if this language has the key itself and does not borrow it from the chain.</summary>
	public bool HasOwn( string key ) => Localization.Catalog( _chain[ 0 ] ).ContainsKey( key );

	/// <summary>Translation of the key. If it is missing, the key itself.</summary>
	public string Translate( string key ) => TranslateWith( key );

	/// <summary>Short name of <see cref="Translate"/>.</summary>
	public string T( string key ) => Translate( key );

	/// <summary>
	/// Same as <see cref="TranslateWith(string,(string,object)[])"/> but accepting an object
	/// whose fields become ``{name}``: `TranslateWith("x", new { name, count = 3 })`.
	/// </summary>
	public string TranslateWith<TArgs>( string key, TArgs args ) where TArgs : class => TranslateWith( key, ArgsOf( args ) );

	/// <summary>
	/// Translates and formats. In plural entries ``count`` chooses the
	/// form — if the caller passes `count`, it is also interpolated.
	/// </summary>
	public string TranslateWith( string key, params (string Name, object Value)[] args )
	{
		LocalizedEntry? entry = Lookup( key );

		if ( entry is null )
		{
			return key;
		}

		// A plural entry with no usable count, or a count that does not parse, picks the form for
		// 0.
		string? text = entry.IsPlural ? Form( entry, ToDouble( args.FirstOrDefault( a => a.Name == "count" ).Value ) ?? 0 ) : entry.Text;

		// If no form is found the key itself is formatted, so a caller never receives null.
		return Format( Finish( text ?? key ), args );
	}

	/// <summary>Plural: <paramref name="count"/> chooses the form and is interpolated as `{count}` unless the caller passes its own.</summary>
	public string TranslatePlural( string key, double count, params (string Name, object Value)[] args )
	{
		LocalizedEntry? entry = Lookup( key );

		if ( entry is null )
		{
			return key;
		}

		(string Name, object Value)[] all = args.Any( a => a.Name == "count" )
			? args
			: [ ( "count", count ), .. args ];

		string? text = entry.IsPlural ? Form( entry, count ) : entry.Text;

		return Format( Finish( text ?? key ), all );
	}

	// Reports each key missing from this language once.
	private LocalizedEntry? Lookup( string key )
	{
		LocalizedEntry? entry = Find( key );

		// A key borrowed from a fallback language is reported too, except for "qps", which borrows
		// everything from Polish by design.
		if ( entry is null || ( !Localization.Catalog( _chain[ 0 ] ).ContainsKey( key ) && Language != "qps" ) )
		{
			bool first;
			// The report runs outside the lock, so a slow or reentrant reporter cannot block other
			// threads.
			lock ( _reported )
			{
				first = _reported.Add( key );
			}

			if ( first )
			{
				Localization.ReportMissing( key, Language );
			}
		}

		return entry;
	}

	private string? Form( LocalizedEntry entry, double count )
	{
		string category = PluralRules.Select( Language, count );

		// Order of fallback: the selected category, then "other", then "many", then any form at
		// all; an empty Forms gives null.
		return entry.Forms.TryGetValue( category, out string? form )
			? form
			: entry.Forms.TryGetValue( PluralRules.Other, out form )
				? form
				: entry.Forms.TryGetValue( PluralRules.Many, out form ) ? form : entry.Forms.Values.FirstOrDefault();
	}

	// The pseudo-language "qps" runs every translation through the pseudo-localisation.
	private string Finish( string text )
		=> Language == "qps" ? PseudoText.Transform( text ) : text;

	/// <summary>
	/// Strings parse with the invariant culture so "1.5" means the same in every interface
	/// language.
	/// </summary>
	private static double? ToDouble( object? value ) => value switch
	{
		null => null,
		string s => double.TryParse( s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d ) ? d : null,
		IConvertible c => c.ToDouble( CultureInfo.InvariantCulture ),
		_ => null
	};

	/// <summary>`{name}` substitution, with `{{`/`}}` escapes and an optional `:format` qualifier.</summary>
	public string Format( string text, IReadOnlyList<(string Name, object Value)> args )
	{
		// Nothing to interpolate.
		if ( text.IndexOf( '{' ) < 0 && text.IndexOf( '}' ) < 0 )
		{
			return text;
		}

		StringBuilder sb = new( text.Length + 16 );

		for ( int i = 0; i < text.Length; i++ )
		{
			char c = text[ i ];

			// Doubled braces are checked before placeholders, so "{{name}}" prints "{name}"
			// literally.
			if ( c == '{' && i + 1 < text.Length && text[ i + 1 ] == '{' || c == '}' && i + 1 < text.Length && text[ i + 1 ] == '}' )
			{
				sb.Append( c );
				i++;
				continue;
			}

			if ( c != '{' )
			{
				sb.Append( c );
				continue;
			}

			// The placeholder ends at the first closing brace, so a name or format cannot contain
			// one.
			int close = text.IndexOf( '}', i + 1 );

			if ( close < 0 )
			{
				// An opening brace with no match is copied unchanged along with the rest of the
				// text.
				sb.Append( text, i, text.Length - i );
				break;
			}

			string inner = text[ ( i + 1 )..close ];
			int colon = inner.IndexOf( ':' );
			string name = colon < 0 ? inner : inner[ ..colon ];
			string? format = colon < 0 ? null : inner[ ( colon + 1 ).. ];
			bool replaced = false;

			foreach ( (string Name, object Value) a in args )
			{
				if ( string.Equals( a.Name, name, StringComparison.Ordinal ) )
				{
					// Only IFormattable values use the format and the language's culture; a null
					// value prints as empty.
					sb.Append( a.Value is IFormattable f ? f.ToString( format, Culture ) : a.Value?.ToString() ?? "" );
					replaced = true;
					break;
				}
			}

			// Unknown placeholders stay as they are.
			if ( !replaced )
			{
				sb.Append( text, i, close - i + 1 );
			}

			// Skips past the placeholder; the loop's increment then moves to the character after
			// it.
			i = close;
		}

		return sb.ToString();
	}

	/// <summary>
	/// Reflection results are cached per type, because anonymous argument objects repeat at every
	/// call site.
	/// </summary>
	private static readonly System.Collections.Concurrent.ConcurrentDictionary<Type, System.Reflection.PropertyInfo[]> Properties = new();

	/// <summary>
	/// Converts an object into arguments: each public property of a class becomes
	/// a ``{name}``. Allows `TranslateWith("key", new { path, count = 3 })`.
	/// </summary>
	internal static (string Name, object Value)[] ArgsOf( object? args )
	{
		if ( args is null )
		{
			return [];
		}

		// String dictionaries are checked before object dictionaries because they are not
		// IEnumerable of KeyValuePair<string, object>.
		if ( args is IEnumerable<KeyValuePair<string, string>> d )
		{
			return d.Select( p => ( p.Key, ( object )p.Value ) ).ToArray();
		}

		if ( args is IEnumerable<KeyValuePair<string, object>> o )
		{
			return o.Select( p => ( p.Key, p.Value ) ).ToArray();
		}

		return Properties.GetOrAdd( args.GetType(), t => t.GetProperties( System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public ) )
			.Select( p => ( p.Name, p.GetValue( args )! ) ).ToArray();
	}
}
