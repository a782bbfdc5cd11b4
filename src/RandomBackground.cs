/*
 * A MonoBehaviour component with a Start hook and no further behaviour.
 */
using UnityEngine;

public class RandomBackground : MonoBehaviour
{
    void Start()
    {
    }
}
