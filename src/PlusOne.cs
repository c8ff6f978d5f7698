using UnityEngine;
using UnityEngine.UI;

public class PlusOne : MonoBehaviour
{

 
    
public Text suitcaseone;

    // Update is called once per frame
    void Update()
    {

    }
    
    /// <summary>
    /// Currently does nothing; the text field is never updated here.
    /// </summary>
    public void SuitcaseCollected()
    {

    }
}
