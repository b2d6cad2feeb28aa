using System;
using System.IO;
using UnityEngine;

internal sealed class ES2PlayerPrefsReader : ES2Reader
{
	/// <summary>
	/// Creates a new reader using the settings given.
	/// </summary>
	public ES2PlayerPrefsReader( ES2Settings settings ) {
		this.settings = settings;

		reader = new BinaryReader( CreateStream() );
	}

	/// <summary>
	/// Creates a new reader with the specified file name.
	/// </summary>
	public ES2PlayerPrefsReader( string identifier ) {
		settings = new ES2Settings( identifier );

		reader = new BinaryReader( CreateStream() );
	}

	private Stream CreateStream() {
		// A missing key gives an empty stream instead of an error.
		if( !PlayerPrefs.HasKey( settings.filenameData.playerPrefsPath ) ) {
			return new MemoryStream();
		} else {
			MemoryStream ms = new MemoryStream( Convert.FromBase64String( PlayerPrefs.GetString( settings.filenameData.playerPrefsPath ) ) );

			if( ms.Length > 0 ) {
				// Remove trailing 0's.
				ms.Position = ms.Length - 1;
				// Each zero in last place is cut off and the new last byte is checked, so 05 07 00
				// 00 becomes 05 07.
				while( ms.ReadByte() == 0 ) {
					ms.SetLength( ms.Length - 1 );
					ms.Position = Math.Max( ms.Length - 1, 0 ); // Data of zeros alone ends empty.
				}
			}

			// Trimming leaves the position near the end of the data.
			ms.Position = 0; // Reset position back to the start.

			return ms;
		}
	}
}
