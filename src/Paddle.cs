/*
 * Moves a paddle sideways with the mouse. On each hit from the object named "ball", it redirects
 * the ball by where it struck and counts hits to change speed.
 */
using System;
using UnityEngine;

[Serializable]
public class Paddle : MonoBehaviour
{
    public float speed;

    private int count;

    private GameObject ball;

    public Paddle()
    {
        speed = 1f;
    }

    public void Start()
    {
        ball = GameObject.Find("ball");
    }

    public void Update()
    {
        Vector3 screenToViewportPoint = Camera.main.ScreenToViewportPoint(Input.mousePosition);
        // Viewport x runs from 0 to 1, so the paddle's x spans -3 to 3; a mouse at three-quarters
        // width gives 1.5.
        transform.position = new Vector2((screenToViewportPoint.x - 0.5f) * 6f, transform.position.y);
    }

    public void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.name == "ball")
        {
            Rigidbody2D rigidbody2D = collision.gameObject.rigidbody2D;
            Vector3 position = transform.position;
            Vector3 ballPosition = collision.gameObject.transform.position;
            float offset = position.x - ballPosition.x;
            // The x offset is used as an angle in radians, so the speed always equals `speed`; a
            // centred hit (offset 0) sends the ball straight up.
            rigidbody2D.velocity = new Vector2(speed * Mathf.Sin(offset), speed * Mathf.Cos(offset));
            count++;
            Debug.Log("count = " + count + ", speed = " + speed);
            // At hit 256 both branches run: speed is multiplied by 1.3 first, then divided.
            if (count % 32 == 0)
            {
                speed *= 1.3f;
            }
            if (count % 256 == 0)
            {
                speed /= 4.826809f;
            }
        }
    }
}
