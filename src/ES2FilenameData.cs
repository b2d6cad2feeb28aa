/// <summary>
/// Where the saved data of an identifier is kept.
/// </summary>
public class ES2FilenameData
{
	public string filePath;
	public string playerPrefsPath;

	public ES2FilenameData( string identifier ) {
		filePath = identifier;
		playerPrefsPath = identifier;
	}
}
