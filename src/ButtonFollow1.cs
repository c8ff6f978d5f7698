/*
 * Start and Update are empty, so attaching this component does nothing.
 */
using UnityEngine;

public class ButtonFollow1 : MonoBehaviour
{
    void Start()
    {
    }

    void Update()
    {
    }
}
