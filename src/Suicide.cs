using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Destroys its own GameObject one second after it is created.
/// </summary>
public class Suicide : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(DestroyRoutine());
        
    }
    IEnumerator DestroyRoutine()
   {
     // The delay uses scaled time, so if timeScale is 0 the object is never removed.
     yield return new WaitForSeconds(1f);
     Destroy(gameObject);
   }

    // Update is called once per frame
    void Update()
    {
        
    }

    
}
