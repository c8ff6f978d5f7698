using UnityEngine;

/// <summary>
/// Has empty Start and Update methods, so attaching it changes nothing.
/// </summary>
public class Sesameee : MonoBehaviour {

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
