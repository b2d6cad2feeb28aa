using System.IO;
using UnityEngine;

internal sealed class ES2FileReader : ES2Reader
{
	/// <summary>
	/// Creates a new reader using the settings given.
	/// </summary>
	public ES2FileReader( ES2Settings settings ) {
		// Settings must be assigned before CreateStream runs, because it reads the file path from
		// them.
		this.settings = settings;

		reader = new BinaryReader( CreateStream() );
	}

	/// <summary>
	/// Creates a new reader with the specified file name.
	/// </summary>
	public ES2FileReader( string identifier ) {
		settings = new ES2Settings( identifier );

		reader = new BinaryReader( CreateStream() );
	}

	private Stream CreateStream() {
		// Speed mode reads the whole file into memory at once. Otherwise the file stays open and
		// is read from disk as needed.
		if( settings.optimizeMode == ES2Settings.OptimizeMode.Speed ) {
			return new MemoryStream( ES2FileUtility.ReadAllBytes( settings.filenameData.filePath ) );
		} else {
			return ES2FileUtility.CreateFileStream( settings.filenameData.filePath, ES2Settings.ES2FileMode.Open );
		}		
	}
}
