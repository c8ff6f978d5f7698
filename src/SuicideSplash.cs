using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Removes a splash effect about a third of a second after it spawns.
/// </summary>
public class SuicideSplash : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(DestroyRoutine());
        
    }
    IEnumerator DestroyRoutine()
   {
     // 0.33333334f is the float closest to one third of a second.
     yield return new WaitForSeconds(0.33333334f);
     Destroy(gameObject);
   }
    
}
