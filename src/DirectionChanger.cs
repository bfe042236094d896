/*
 * Turns each of three fighter objects to world rotation zero as it enters this trigger, matched by
 * exact object name. The first fighter also enables another box, and the third hides this box two
 * seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DirectionChanger : MonoBehaviour
{
    public GameObject fighter1;
    public GameObject fighter2;
    public GameObject fighter3;
    public GameObject OtherBoxCollider;
    public GameObject ThisBox;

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
        // Names are compared exactly, so any other name leaves every branch skipped.
        if (other.gameObject.name == "Fighter")
        {
            fighter1.transform.rotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
            OtherBoxCollider.SetActive(true);
        }

        if (other.gameObject.name == "Fighter (1)")
        {
            fighter2.transform.rotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
        }

        if (other.gameObject.name == "Fighter (2)")
        {
            fighter3.transform.rotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
            // The string must match the coroutine method's name.
            StartCoroutine("WaitForDelay");
        }
    }

    IEnumerator WaitForDelay()
    {
        yield return new WaitForSeconds(2f);
        ThisBox.SetActive(false);
    }
}
