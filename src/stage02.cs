/*
 * Bobs the object up and down once per frame, so the rate depends on frame rate.
 */
using System;
using UnityEngine;

[Serializable]
public class stage02 : MonoBehaviour
{
    private float theta;

    public void Start()
    {
    }

    public void Update()
    {
        // Summed over frames, the steps come to about 0.5·sin(theta), so y swings about ±0.5
        // around its start.
        double y = transform.position.y + 0.005 * Mathf.Cos(theta);
        Vector3 position = transform.position;
        transform.position = new Vector3(position.x, (float)y, position.z);
        theta += 0.01f;
    }
}
