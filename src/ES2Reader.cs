using System.IO;

/// <summary>
/// The base of all readers: the saved data, and the settings that the reader was made with.
/// </summary>
public abstract class ES2Reader
{
	public BinaryReader reader;
	public ES2Settings settings;
}
