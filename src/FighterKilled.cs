using UnityEngine;
using UnityEngine.UI;

public class FighterKilled : MonoBehaviour
{
    public Text Killed;

    // Start is called before the first frame update
    void Start()
    {
        Killed = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        Killed.text = SoldiersPerMission.FighterJet.ToString("f0");
    }
}
