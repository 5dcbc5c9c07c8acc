// Plays Unity's part: each argument is a frame, with the buttons held.
using UnityEngine;

var player = new Transform();
var move = new Move { transform = player };
var shoot = new Shoot { transform = player, prefabBullet = new Transform(), shootForce = 10 };
Time.deltaTime = 0.1f;
for (int i = 0; i < args.Length; i++)
{
    Input.StartFrame(args[i].Split('+'));
    move.Update();
    shoot.Update();
    System.Console.WriteLine($"frame {i + 1}: {player.position} {player.eulerAngles}");
}
foreach (var bullet in Object.scene)
{
    System.Console.WriteLine($"bullet: {bullet.position} {bullet.eulerAngles} {bullet.rigidbody.force}");
}
