/*
 * Spins the object about its Y axis at 50 degrees a second and destroys it when the player enters
 * its trigger.
 */
using UnityEngine;

public class Cube : MonoBehaviour 
{
	public Transform player;
	int rotationSpeed = 50;
	void OnTriggerEnter (Collider other)
	{
		if(other.transform == player)
		{
		    Destroy (gameObject);
		}
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		transform.Rotate(0, rotationSpeed * Time.deltaTime, 0);
	}
	
}
