using UnityEngine;

namespace AdvancedShooterKit
{
	public static class Utils
	{
		public static class LevelCache
		{
			static Transform cache;

			/// <summary>
			/// Puts the transform under the one level-cache object, made on first use in each level.
			/// </summary>
			public static void MoveToCache( Transform target )
			{
				if( cache == null ) cache = new GameObject( "LevelCache" ).transform;
				target.SetParent( cache );
			}
		}
	}
}
