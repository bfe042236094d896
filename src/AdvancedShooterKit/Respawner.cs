using System.Collections;
using UnityEngine;

namespace AdvancedShooterKit
{
	/// <summary>
	/// Takes an object out for a delay, then brings it back and sends it OnRespawn.
	/// </summary>
	public class Respawner : MonoBehaviour
	{
		static Respawner instance;


		public static void StartRespawn( GameObject target, float delay )
		{
			if( instance == null ) instance = new GameObject( "Respawner" ).AddComponent<Respawner>();
			target.SetActive( false );
			instance.StartCoroutine( instance.Respawn( target, delay ) );
		}


		IEnumerator Respawn( GameObject target, float delay )
		{
			yield return new WaitForSeconds( delay );
			target.SetActive( true );
			target.SendMessage( "OnRespawn" );
		}
	}
}
