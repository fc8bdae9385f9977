using System.Globalization;
using System.Text.RegularExpressions;

namespace DraraRia;

/// <summary>
/// Exception whose message is a catalogue key with arguments. The key and the
/// arguments are kept, so that an outer component can show the message in any language.
///
/// The `Message` is always in Polish — in logs, tests and as fallback.
/// </summary>
public class LocalizedException : Exception
{
	public LocalizedException( string keyOrMessage, params (string Name, object Value)[] args ) : this( keyOrMessage, null, args ) { }

	/// <summary>
	/// The base constructor runs first, so the Polish message is built before Key is set; IsKey is
	/// therefore evaluated twice.
	/// </summary>
	public LocalizedException( string keyOrMessage, Exception? inner, params (string Name, object Value)[] args ) : base( PolishMessage( keyOrMessage, args ), inner )
	{
		// A free-form message keeps a null Key, and MessageIn then returns the fixed Polish
		// Message.
		Key = IsKey( keyOrMessage ) ? keyOrMessage : null;
		Args = args;
	}

	/// <summary>Message key, or `null` when the message has not come from the catalogue.</summary>
	public string? Key { get; }

	/// <summary>Exception substitution parameters.</summary>
	public IReadOnlyList<(string Name, object Value)> Args { get; }

	/// <summary>Message in <paramref name="language"/> — the caller decides the language, not the state.</summary>
	public string MessageIn( string language )
		=> Key is null ? Message : Localization.LocalizerFor( language ).TranslateWith( Key, Args.ToArray() );

	/// <summary>Message in the current interface language.</summary>
	public string LocalizedMessage => MessageIn( Localization.Language );

	/// <summary>Parameters as text — for recording in a log, which we are not allowed to localise.</summary>
	public Dictionary<string, string>? ArgsAsText()
		=> Args.Count == 0
			? null
			: Args.ToDictionary( a => a.Name, a => a.Value is IFormattable f ? f.ToString( null, CultureInfo.InvariantCulture ) : a.Value?.ToString() ?? "" );

	// `Exception.Message` is fixed at construction, so it is rendered in Polish.
	private static string PolishMessage( string keyOrMessage, (string Name, object Value)[] args )
		=> IsKey( keyOrMessage ) ? Localization.LocalizerFor( "pl" ).TranslateWith( keyOrMessage, args ) : keyOrMessage;

	/// <summary>
	/// Message keys always have a dot (`database.decrypt_failed`) and exist in the catalogue;
	/// anything else is a free-form message.
	/// </summary>
	public static bool IsKey( string text )
		=> text is not null && KeyRegex.IsMatch( text ) && Localization.LocalizerFor( "pl" ).Find( text ) is not null;

	/// <summary>
	/// Example: "database.decrypt_failed" matches; "Decrypt failed." does not, being uppercase at
	/// the start and containing a space.
	/// </summary>
	private static readonly Regex KeyRegex = new( @"^[a-z0-9][a-zA-Z0-9_-]*(\.[a-zA-Z0-9][a-zA-Z0-9_-]*)+$", RegexOptions.Compiled | RegexOptions.CultureInvariant );
}
