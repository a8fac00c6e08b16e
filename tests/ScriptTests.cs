/*
 * Drives the Paddle and stage scripts by hand: each test sets input, delta time or positions,
 * calls Update or OnCollisionEnter2D directly, then asserts positions, angles, velocities or
 * speed. Input.mousePosition, Time.deltaTime and the object list behind GameObject.Find are
 * static, so they carry over between tests.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void PaddleFollowsTheMouse()
    {
        Paddle paddle = new GameObject("paddle").AddComponent<Paddle>();
        paddle.transform.position = new Vector3(0f, -4f, 0f);
        // Through the stub camera, 480 pixels becomes 0.75 of the 640-pixel width.
        Input.mousePosition = new Vector3(480f, 0f, 0f);
        paddle.Update();
        Assert.Equal(1.5f, paddle.transform.position.x);
        Assert.Equal(-4f, paddle.transform.position.y);
    }

    [Fact]
    public void PaddleSendsTheBallBack()
    {
        Paddle paddle = new GameObject("paddle").AddComponent<Paddle>();
        GameObject ball = new GameObject("ball");
        ball.transform.position = new Vector3(-1f, 0f, 0f);
        paddle.OnCollisionEnter2D(new Collision2D { gameObject = new GameObject("wall") });
        Collision2D byBall = new Collision2D { gameObject = ball };
        paddle.OnCollisionEnter2D(byBall);
        Assert.Equal(0.841f, ball.rigidbody2D.velocity.x, 3);
        Assert.Equal(0.540f, ball.rigidbody2D.velocity.y, 3);
        // Hit 1 was the call above; the asserts demand speed 1 through hit 31, 1.3 at hit 32, and
        // 1.69 (1.3 times 1.3) after hit 256.
        for (int hit = 2; hit <= 256; hit++)
        {
            paddle.OnCollisionEnter2D(byBall);
            if (hit <= 32)
            {
                Assert.Equal(hit == 32 ? 1.3f : 1f, paddle.speed, 4);
            }
        }
        Assert.Equal(1.69f, paddle.speed, 4);
    }

    [Fact]
    public void StagesBobSpinAndDrift()
    {
        stage02 bob = new GameObject("stage02").AddComponent<stage02>();
        stage03 spin = new GameObject("stage03").AddComponent<stage03>();
        stage04 drift = new GameObject("stage04").AddComponent<stage04>();
        Time.deltaTime = 0.25f;
        for (int frame = 0; frame < 2; frame++)
        {
            bob.Update();
            spin.Update();
            drift.Update();
        }
        Assert.Equal(0.01f, bob.transform.position.y, 4);
        Assert.Equal(20f, spin.transform.eulerAngles.z);
        Assert.Equal(0.016f, drift.transform.position.x, 4);
    }
}
