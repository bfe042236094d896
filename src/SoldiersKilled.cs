using UnityEngine;
using UnityEngine.UI;
public class SoldiersKilled : MonoBehaviour {

    public Text Killed;
    // Use this for initialization
    
	void Start ()
    {
        Killed = GetComponent<Text>();
    }
	
	// Update is called once per frame
	void Update () {
         
        // Refreshed every frame and shown as a whole number.
        Killed.text = SoldiersPerMission.EnemySoldier.ToString("f0");
	}
}
