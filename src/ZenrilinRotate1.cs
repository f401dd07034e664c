/*
 * Spins its object about local z at 800 degrees per second, independent of frame rate.
 */
using System;
using UnityEngine;

[Serializable]
public class ZenrilinRotate1 : MonoBehaviour
{
    public virtual void Update()
    {
        transform.Rotate(0f, 0f, 800f * Time.deltaTime);
    }
}
