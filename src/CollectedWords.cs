using UnityEngine;

public class CollectedWords : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnGUI() {
		// The box at 10,10 sized 200 by 85 frames both tray rows.
		GUI.Box(new Rect (10,10,200,85), "Collected Words");			
	}
}
