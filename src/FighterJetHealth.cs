/*
 * Keeps the fighter's health in a static field shared by every instance. Once it reaches zero,
 * this script disables the fighter's CharterScript, shows a particle object and records the kill,
 * then reveals the mission-success object four seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FighterJetHealth : MonoBehaviour
{
    public static float FighterHealth = 125f;

    public GameObject Fighter;
    public GameObject particle;
    public GameObject MissionSuccess;

    // Start is called before the first frame update
    void Start()
    {
        // Static fields outlive scene reloads, so Start restores full health.
        FighterHealth = 125f;
    }

    // Update is called once per frame
    void Update()
    {
        if (FighterHealth <= 0)
        {
            Fighter.GetComponent<CharterScript>().enabled = false;
            particle.SetActive(true);
            SoldiersPerMission.FighterJet = 1;
            StartCoroutine("FighterSuccessWait");
        }
    }

    IEnumerator FighterSuccessWait()
    {
        yield return new WaitForSeconds(4f);
        MissionSuccess.SetActive(true);
    }
}
