/*
 * Sways the object sideways once per frame, so the rate depends on frame rate.
 */
using System;
using UnityEngine;

[Serializable]
public class stage04 : MonoBehaviour
{
    private float theta;

    public void Start()
    {
    }

    public void Update()
    {
        // Summed over frames, the steps come to about 0.8·sin(theta), so x swings about ±0.8
        // around its start.
        double x = transform.position.x + 0.008 * Mathf.Cos(theta);
        Vector3 position = transform.position;
        transform.position = new Vector3((float)x, position.y, position.z);
        theta += 0.01f;
    }
}
