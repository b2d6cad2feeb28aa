/*
 * Checks that each reader hands back the stored bytes, comparing what a 16-byte read returns with
 * the expected array.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ReaderTests
{
	private static readonly byte[] data = { 5, 7, 0, 0 };

	private static byte[] Read( ES2Reader reader ) {
		// ReadBytes returns fewer than 16 bytes at the end of the stream, so the result's length
		// shows exactly what the reader holds.
		return reader.reader.ReadBytes( 16 );
	}

	[Fact]
	public void FileReaderGivesTheFileBytesInBothModes() {
		string path = Path.GetTempFileName();
		File.WriteAllBytes( path, data );
		ES2Settings settings = new ES2Settings( path );
		settings.optimizeMode = ES2Settings.OptimizeMode.Memory;
		Assert.Equal( data, Read( new ES2FileReader( path ) ) );
		Assert.Equal( data, Read( new ES2FileReader( settings ) ) );
		// With the same settings now pointing at a path that doesn't exist, the constructor is
		// expected to throw.
		settings.filenameData.filePath += ".missing";
		Assert.Throws<FileNotFoundException>( () => new ES2FileReader( settings ) );
	}

	[Fact]
	public void MemoryReaderGivesTheBytesFromTheFirst() {
		Assert.Equal( data, Read( new ES2MemoryReader( data ) ) );
	}

	[Fact]
	public void PlayerPrefsReaderDecodesAndCutsTrailingZeros() {
		PlayerPrefs.SetString( "save", Convert.ToBase64String( data ) );
		// The stored {5,7,0,0} should come back as {5,7}.
		Assert.Equal( new byte[] { 5, 7 }, Read( new ES2PlayerPrefsReader( "save" ) ) );
		Assert.Empty( Read( new ES2PlayerPrefsReader( "missing" ) ) );
		PlayerPrefs.SetString( "zeros", Convert.ToBase64String( new byte[ 3 ] ) );
		Assert.Empty( Read( new ES2PlayerPrefsReader( "zeros" ) ) );
	}
}
