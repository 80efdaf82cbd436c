/*
 * Records which named letter cubes have entered this object's trigger and shows a small button for
 * each one in two rows at the top-left. It loads level 2 once FinalArc is entered after 14 letter
 * entries. OnTriggerEnter sets the flags and the counter, and OnGUI reads them on each GUI pass.
 */
using UnityEngine;

public class MarkLetter : MonoBehaviour 
{
	/// <summary>
	/// There is one flag per cube name, and doubled letters use a doubled suffix, such as CubeAA
	/// for the second A.
	/// </summary>
	bool isDestroyedCubeG, isDestroyedCubeA, isDestroyedCubeM, isDestroyedCubeE, isDestroyedCubeJ, isDestroyedCubeAA, isDestroyedCubeMM, isDestroyedCubeP,
	isDestroyedCubeL, isDestroyedCubeO, isDestroyedCubeV, isDestroyedCubeD, isDestroyedCubeI, isDestroyedCubeVV;

	bool arcIsFind;
	/// <summary>
	/// This counts entries, not distinct cubes, so the same cube entering twice adds two.
	/// </summary>
	int counter;
	
	void OnTriggerEnter(Collider col)
	{
		if(col.transform.name == "CubeA")
		{
			counter++;
			isDestroyedCubeA = true;
		}
		else if(col.transform.name == "CubeAA")
		{
			counter++;
			isDestroyedCubeAA = true;
		}
		else if(col.transform.name == "CubeG")
		{
			counter++;
			isDestroyedCubeG = true;
		}
		else if(col.transform.name == "CubeM")
		{
			counter++;
			isDestroyedCubeM = true;
		}
		else if(col.transform.name == "CubeJ")
		{
			counter++;
			isDestroyedCubeJ = true;
		}
		else if(col.transform.name == "CubeMM")
		{
			counter++;
			isDestroyedCubeMM = true;
		}
		else if(col.transform.name == "CubeE")
		{
			counter++;
			isDestroyedCubeE = true;
		}
			else if(col.transform.name == "CubeP")
		{
			counter++;
			isDestroyedCubeP = true;
		}
		else if(col.transform.name == "CubeL")
		{
			counter++;
			isDestroyedCubeL = true;
		}
		else if(col.transform.name == "CubeO")
		{
			counter++;
			isDestroyedCubeO = true;
		}
		else if(col.transform.name == "CubeV")
		{
			counter++;
			isDestroyedCubeV = true;
		}
		else if(col.transform.name == "CubeD")
		{
			counter++;
			isDestroyedCubeD = true;
		}
		else if(col.transform.name == "CubeI")
		{
			counter++;
			isDestroyedCubeI = true;
		}
		else if(col.transform.name == "CubeVV")
		{
			counter++;
			isDestroyedCubeVV = true;
		}
		// Only a count of exactly 14 at the moment FinalArc enters sets the flag. A count above 14
		// never sets it, and reaching 14 later needs another FinalArc entry.
		if(col.transform.name == "FinalArc" && counter == 14)
		{
			arcIsFind = true;
		}
	}
	
	void OnGUI()
	{
		#region TopButtons

		// The && skips GUI.Button while the flag is false, so that button is not drawn, and
		// clicking a drawn button does nothing. Buttons are 25 pixels wide, placed in 26-pixel
		// steps from x 18.
		if(isDestroyedCubeA && GUI.Button(new Rect(18, 30, 25, 25), "A"))
		{
		}
		if(isDestroyedCubeG && GUI.Button (new Rect (44, 30, 25, 25), "G"))
		{

		}
		if(isDestroyedCubeM && GUI.Button (new Rect (70, 30, 25, 25), "M"))
		{

		}
		if(isDestroyedCubeMM && GUI.Button (new Rect (96, 30, 25, 25), "M"))
		{

		}
		if(isDestroyedCubeJ && GUI.Button (new Rect (122, 30, 25, 25), "J"))
		{

		}
	
		if(isDestroyedCubeE && GUI.Button (new Rect (148, 30, 25, 25), "E"))
		{

		}
		if(isDestroyedCubeAA && GUI.Button (new Rect (174, 30, 25, 25), "A"))
		{

		}
		#endregion
		
		//Next Line
		#region BottomButtons
		if(isDestroyedCubeL && GUI.Button(new Rect(18, 60, 25, 25), "L"))
		{

		}
		if(isDestroyedCubeD && GUI.Button (new Rect (44, 60, 25, 25), "D"))
		{

		}
		if(isDestroyedCubeO && GUI.Button (new Rect (70, 60, 25, 25), "O"))
		{

		}
		if(isDestroyedCubeI && GUI.Button (new Rect (96, 60, 25, 25), "I"))
		{

		}
		if(isDestroyedCubeP && GUI.Button (new Rect (122, 60, 25, 25), "P"))
		{

		}
		if(isDestroyedCubeV && GUI.Button (new Rect (148, 60, 25, 25), "V"))
		{

		}
		if(isDestroyedCubeVV && GUI.Button (new Rect (174, 60, 25, 25), "V"))
		{

		}
		#endregion

		// Once the flag is set, level 2 loads on the next GUI pass.
		if(arcIsFind)
		{
			Application.LoadLevel (2);
		}
	}
	
	
}
