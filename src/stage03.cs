/*
 * Spins the object about z at 40 degrees per second.
 */
using System;
using UnityEngine;

[Serializable]
public class stage03 : MonoBehaviour
{
    public void Start()
    {
    }

    public void Update()
    {
        transform.Rotate(0f, 0f, Time.deltaTime * 40f);
    }
}
