using System.ComponentModel;

namespace DraraRia;

/// <summary>
/// Description read from the catalogue; the key is the text passed to the base attribute.
/// </summary>
[AttributeUsage( AttributeTargets.All )]
public sealed class LocalizedDescriptionAttribute : DescriptionAttribute
{
	public LocalizedDescriptionAttribute( string key ) : base( key )
	{
		// The base attribute receives the key, so a reader that bypasses the override sees the
		// key, not the text.
		Key = key;
	}

	public string Key { get; }
	/// <summary>
	/// Read on every access, so a language change shows without rebuilding the property grid.
	/// </summary>
	public override string Description => Localization.Translate( Key );
}

/// <summary>
/// Display name read from the catalogue; the key is the text passed to the base attribute.
/// Categories use <see cref="LocalizedCategoryAttribute"/>.
/// </summary>
[AttributeUsage( AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event )]
public sealed class LocalizedDisplayNameAttribute : DisplayNameAttribute
{
	public LocalizedDisplayNameAttribute( string key ) : base( key )
	{
		Key = key;
	}

	public string Key { get; }
	public override string DisplayName => Localization.Translate( Key );
}

/// <summary>
/// PropertyGrid category read from the catalogue.
/// </summary>
[AttributeUsage( AttributeTargets.All )]
public sealed class LocalizedCategoryAttribute : CategoryAttribute
{
	public LocalizedCategoryAttribute( string key ) : base( key ) { }

	/// <summary>
	/// CategoryAttribute caches the result after the first read, so a later language change may not
	/// show.
	/// </summary>
	protected override string GetLocalizedString( string value ) => Localization.Translate( value );
}
