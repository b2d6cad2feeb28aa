// A stand-in for Unity's PlayerPrefs, which can't run here: the values are kept in memory.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, string> values = new Dictionary<string, string>();

		public static bool HasKey( string key ) {
			return values.ContainsKey( key );
		}

		public static string GetString( string key ) {
			return values[ key ];
		}

		public static void SetString( string key, string value ) {
			values[ key ] = value;
		}
	}
}
