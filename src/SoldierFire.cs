/*
 * Turns an enemy toward the player every frame. On each frame that its forward ray of up to 1000
 * units hits an object tagged Player, it lowers HeliHealth.Health by 0.05 times the difficulty
 * multiplier.
 */
using UnityEngine;

public class SoldierFire : MonoBehaviour {

    public Transform player;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        RaycastHit hit;
        Vector3 fwd = transform.TransformDirection(Vector3.forward);
        // The ray uses the facing from before this frame's LookAt, so it trails the turn by one
        // frame.
        var hasHit = Physics.Raycast(transform.position, fwd * 1000, out hit, 1000);
        Debug.DrawRay(transform.position, fwd * 1000, Color.magenta);
        transform.LookAt(player);
        if (hasHit && hit.collider != null && hit.collider.gameObject.tag == "Player")
        {
            HeliHealth.Health -= 0.05f * PlayScreen.DifficultyValue;
        }
	}
}
