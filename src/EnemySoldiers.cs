using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;


public class EnemySoldiers : MonoBehaviour
{
    public Transform Player;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        transform.LookAt(Player);
    }
}
