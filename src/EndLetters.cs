/*
 * Shows a text field and two rows of letter buttons, where each press appends its letter, and
 * loads level 3 once the trimmed text matches the target word. The field is read and compared
 * before the buttons are handled, so a letter added by a button is checked on the next OnGUI pass.
 */
using UnityEngine;

public class EndLetters : MonoBehaviour {
	private string MatchWord = "PLOVDIVGAMEJAM";
	/// <summary>
	/// Starts as a single space, which AreEqual trims away, so it never blocks a match.
	/// </summary>
	private string stringToEdit = " ";

	// Use this for initialization
	void Start () 
	{

	}

	// Update is called once per frame
	void Update () 
	{

	}
	 
	void OnGUI()
	{
		// The player can also type into this field directly, and its result replaces the stored
		// text on each pass.
		stringToEdit = GUI.TextField(new Rect(Screen.width / 2 -123, 120, 287, 50), stringToEdit, 25);

		if(AreEqual(stringToEdit))
		{
			Application.LoadLevel (3);
		}

		#region LetterButtons
		// Each row has seven 40-pixel buttons spaced 41 pixels apart, from 123 left to 123 right
		// of screen centre, with the first row at y 30.
		if (GUI.Button(new Rect(Screen.width /2 - 123 , 30, 40, 40), "A"))
		{
			stringToEdit += "A";
		}
		if (GUI.Button(new Rect(Screen.width /2 - 82, 30, 40, 40), "G"))
		{
			stringToEdit += "G";
		}

		if (GUI.Button(new Rect(Screen.width /2 - 41, 30, 40, 40), "M"))
		{
			stringToEdit += "M";
		}

		if (GUI.Button(new Rect(Screen.width /2 , 30, 40, 40), "M"))
		{
			stringToEdit += "M";
		}

		if (GUI.Button(new Rect(Screen.width /2 + 41, 30, 40, 40), "J"))
		{
			stringToEdit += "J";
		}

		if (GUI.Button(new Rect(Screen.width /2 + 82, 30, 40, 40), "E"))
		{
			stringToEdit += "E";
		}
		if (GUI.Button(new Rect(Screen.width /2 + 123, 30, 40, 40), "A"))
		{
			stringToEdit += "A";
		}
		//Next Line
		if (GUI.Button(new Rect(Screen.width /2 - 123 , 75, 40, 40), "L"))
		{
			stringToEdit += "L";
		}
		if (GUI.Button(new Rect(Screen.width /2 - 82, 75, 40, 40), "D"))
		{
			stringToEdit += "D";
		}
		
		if (GUI.Button(new Rect(Screen.width /2 - 41, 75, 40, 40), "O"))
		{
			stringToEdit += "O";
		}
		
		if (GUI.Button(new Rect(Screen.width /2 , 75, 40, 40), "I"))
		{
			stringToEdit += "I";
		}
		
		if (GUI.Button(new Rect(Screen.width /2 + 41, 75, 40, 40), "P"))
		{
			stringToEdit += "P";
		}
		
		if (GUI.Button(new Rect(Screen.width /2 + 82, 75, 40, 40), "V"))
		{
			stringToEdit += "V";
		}
		if (GUI.Button(new Rect(Screen.width /2 + 123, 75, 40, 40), "V"))
		{
			stringToEdit += "V";
		}
		#endregion
	}	

	public bool AreEqual(string stringToEdit)
		{
		// The comparison is case-sensitive after trimming both sides, so lowercase typing never
		// matches.
		if(stringToEdit.Trim() == MatchWord.Trim())
		{
			return true;
		}
		return false;
	}

	void ShowGUI(int windowID)
	{
		GUI.Label (new Rect (540,100,500,300), "PUT YOUR MESSAGE HERE");
	
		if (GUI.Button (new Rect (550,200, 75, 30), "OK"))
		{

		}
	}


}
