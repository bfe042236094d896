/*
 * Types text into a UI Text one character at a time. Start launches a coroutine that, every 0.15
 * seconds, shows one more leading character.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class AnimatedText : MonoBehaviour {
	public UnityEngine.UI.Text TextArea;
	public string[] MissionStateMent;
	int stringIndex;
	int CharterIndex;

	// Use this for initialization
	void Start () {
		StartCoroutine ("WaitForNextLetter");



	}

	IEnumerator WaitForNextLetter(){
		while(true){
			yield return new WaitForSeconds (0.15f);
			// The <= lets the last pass show the full string. After that, the loop keeps ticking
			// without changing the text.
			if (CharterIndex <= MissionStateMent[stringIndex].Length) {
				TextArea.text = MissionStateMent[stringIndex].Substring (0, CharterIndex);
				CharterIndex = CharterIndex + 1;
			}
			}
	}
	IEnumerator ClearingScreen(){
		yield return new WaitForSeconds(5);
		gameObject.SetActive (false);

	}

	// Update is called once per frame
	void Update () {
	
	}
}
