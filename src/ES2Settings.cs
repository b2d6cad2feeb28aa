using System.IO;

/// <summary>
/// The settings that saved data is read with.
/// </summary>
public class ES2Settings
{
	/// <summary>
	/// Speed reads the whole file into memory at once; Memory reads it from disk as needed.
	/// </summary>
	public enum OptimizeMode { Speed, Memory }

	public enum ES2FileMode { Open = FileMode.Open }

	public OptimizeMode optimizeMode = OptimizeMode.Speed;
	public ES2FilenameData filenameData;

	/// <summary>
	/// Creates settings for the file or PlayerPrefs key named by the identifier.
	/// </summary>
	public ES2Settings( string identifier ) {
		filenameData = new ES2FilenameData( identifier );
	}
}
