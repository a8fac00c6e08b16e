#:project ../src/Game.csproj
// Plays the engine's part: makes the scene, calls Start, then runs a frame per input line:
// mouse x in pixels and, if something touches the paddle, its name and x. Each frame prints the
// paddle's x, ball velocity x and y, stage02's y, stage03's z angle and stage04's x.
using UnityEngine;

GameObject ball = new GameObject("ball");
Paddle paddle = new GameObject("paddle").AddComponent<Paddle>();
stage02 bob = new GameObject("stage02").AddComponent<stage02>();
stage03 spin = new GameObject("stage03").AddComponent<stage03>();
stage04 drift = new GameObject("stage04").AddComponent<stage04>();
paddle.Start();
bob.Start();
spin.Start();
drift.Start();
Time.deltaTime = 1f / 60f;
while (Console.ReadLine() is string line)
{
    string[] fields = line.Split(' ');
    Input.mousePosition = new Vector3(float.Parse(fields[0]), 0f, 0f);
    paddle.Update();
    bob.Update();
    spin.Update();
    drift.Update();
    if (fields.Length > 2)
    {
        GameObject other = GameObject.Find(fields[1]) ?? new GameObject(fields[1]);
        other.transform.position = new Vector3(float.Parse(fields[2]), other.transform.position.y, 0f);
        paddle.OnCollisionEnter2D(new Collision2D { gameObject = other });
    }
    Console.WriteLine("{0:F3} {1:F3} {2:F3} {3:F3} {4:F3} {5:F3}", paddle.transform.position.x,
        ball.rigidbody2D.velocity.x, ball.rigidbody2D.velocity.y, bob.transform.position.y,
        spin.transform.eulerAngles.z, drift.transform.position.x);
}
