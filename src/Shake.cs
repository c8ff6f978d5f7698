/*
 * Sets the camera animator's shake trigger. Player calls it when a Coin hits.
 */
using UnityEngine;

public class Shake : MonoBehaviour
{
    public Animator camAnim;

    public void CamShake()
    {
        camAnim.SetTrigger("shake");
    }
}
