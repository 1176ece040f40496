// The host: plays the engine's part for one script in src/, frame by frame.
using System;
using UnityEngine;

// Type.GetType must find a MonoBehaviour subclass from the bare name in args[0]; an empty, unknown
// or non-script name prints the message and exits with 1.
if (args.Length == 0 || Type.GetType(args[0]) is not Type type || !type.IsSubclassOf(typeof(MonoBehaviour))) {
	Console.WriteLine($"No script named '{string.Join(" ", args)}'.");
	return 1;
}
int frames = args.Length > 1 ? int.Parse(args[1]) : 1;
float seconds = args.Length > 2 ? float.Parse(args[2]) : 0.02f;
var gameObject = new GameObject();
// The AudioSource goes on first, so a script that asks for GetComponent<AudioSource>() finds it.
var audio = gameObject.AddComponent<AudioSource>();
var script = gameObject.AddComponent(type);

// Send does nothing when the script has no public method by that name; any method that takes
// parameters gets one new Collider as its argument.
void Send (string message) {
	var method = type.GetMethod(message);
	method?.Invoke(script, method.GetParameters().Length == 0 ? null : new object[] { new Collider() });
}

Send("Start");
for (int frame = 1; frame <= frames; frame++) {
	Time.deltaTime = seconds;
	// The trigger is entered on frame 1 only and left on the last frame only when there is more
	// than one frame, so a one-frame run never exits.
	if (frame == 1) Send("OnTriggerEnter");
	Send("Update");
	// The first frame's OnGUI sees a mouse click and every later one a repaint.
	Event.current.type = frame == 1 ? EventType.MouseDown : EventType.Repaint;
	Send("OnGUI");
	if (frame == frames && frames > 1) Send("OnTriggerExit");
	Console.WriteLine($"frame {frame}: rotation {gameObject.transform.eulerAngles}, volume {audio.volume}, level {Application.loadedLevel}, fog {RenderSettings.fog} {RenderSettings.fogDensity}");
}
return 0;
