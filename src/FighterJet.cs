using UnityEngine;

public class FighterJet : MonoBehaviour
{
    public GameObject fighterjet;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnTriggerEnter(Collider other)
    {
        print("yes yes");

        if (other.gameObject.name == "Fighter")
        {
            print("Bird in the cage");
            fighterjet.transform.rotation = Quaternion.Euler(-28.0f, 0.0f, 5.0f);
            Destroy(fighterjet, 37f);
        }
    }
}
