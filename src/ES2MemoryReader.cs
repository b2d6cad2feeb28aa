using UnityEngine;
using System.IO;

internal sealed class ES2MemoryReader : ES2Reader
{
	/// <summary>
	/// Creates a new reader using the byte data.
	/// </summary>
	public ES2MemoryReader( byte[] bytes ) {
		// Reading starts at the first byte of the given buffer.
		reader = new BinaryReader( new MemoryStream( bytes ) );
		// Default settings are built from an empty identifier, since the data comes from no file.
		settings = new ES2Settings( "" );
	}

	/// <summary>
	/// Creates a new reader using the byte data.
	/// </summary>
	public ES2MemoryReader( byte[] bytes, ES2Settings settings ) {
		reader = new BinaryReader( new MemoryStream( bytes ) );
		this.settings = settings;
	}
}
