// The start: plays the Unity host.
using UnityEngine;

var prompt = new GameObject();
var winScreen = new GameObject();
var ui = new GameObject();
ui.AddComponent<UIMessageManager>().SetSerializedField("_winScreen", winScreen);
var rocket = new GameObject();
var body = rocket.AddComponent<Rigidbody2D>();
var launch = rocket.AddComponent<LaunchIntoSpace>();
launch.SetSerializedField("_launchPrompt", prompt);
// An optional first argument overrides the thrust.
if (args.Length > 0)
    launch.SetSerializedField("_thrust", float.Parse(args[0]));
launch._canLaunch = true; // it starts in the planet's trigger
// Awake sets UIMessageManager.Instance before the rocket's Start, matching Unity's order.
ui.SendMessage("Awake");
rocket.SendMessage("Start");
// A fixed 60 fps step.
Time.deltaTime = 1f / 60;
// Each input line is one frame, naming the key pressed; reading stops at end of input.
while ((Input.KeyDown = Console.ReadLine()) != null)
{
    rocket.SendMessage("Update");
    Console.WriteLine($"prompt {prompt.activeSelf}, speed {body.velocity.magnitude:F3}, win {winScreen.activeSelf}");
}
