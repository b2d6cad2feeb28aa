#:project ../src/SaveData.csproj
using System;
using System.IO;
using UnityEngine;

// Reads the file named on the command line through each reader and prints the bytes each gives back.
byte[] bytes = File.ReadAllBytes( args[ 0 ] );
ES2Settings settings = new ES2Settings( args[ 0 ] );
settings.optimizeMode = ES2Settings.OptimizeMode.Memory;
PlayerPrefs.SetString( "example", Convert.ToBase64String( bytes ) );
ES2Reader[] readers = { new ES2FileReader( args[ 0 ] ), new ES2FileReader( settings ), new ES2MemoryReader( bytes ), new ES2PlayerPrefsReader( "example" ) };
foreach( ES2Reader reader in readers ) {
	Console.WriteLine( reader.GetType().Name + ": " + Convert.ToHexString( reader.reader.ReadBytes( bytes.Length ) ) );
}
