using System.IO;

/// <summary>
/// Reads the files that saved data is kept in.
/// </summary>
internal static class ES2FileUtility
{
	public static byte[] ReadAllBytes( string path ) {
		return File.ReadAllBytes( path );
	}

	public static Stream CreateFileStream( string path, ES2Settings.ES2FileMode mode ) {
		return new FileStream( path, (FileMode)mode, FileAccess.Read );
	}
}
