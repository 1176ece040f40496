/*
 * Unit tests build each script on a bare GameObject and call its engine messages by hand, checking
 * the changes seen through the stub engine's transform, audio volume, loaded level and render
 * settings. Time.deltaTime, Event.current, Application.loadedLevel and RenderSettings are static
 * and shared across tests, so each test sets what it reads before acting. The last test runs the
 * host's entry point in-process to check its output and exit codes.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ScriptTests {
	/// <summary>
	/// The AudioSource is added before the script so scripts that look it up with GetComponent find
	/// one.
	/// </summary>
	static T Make<T> () where T : MonoBehaviour {
		var gameObject = new GameObject();
		gameObject.AddComponent<AudioSource>();
		return gameObject.AddComponent<T>();
	}

	[Fact]
	public void SpinTurnsBySpinEachUpdate () {
		var spin = Make<Spin>();
		spin.spinz = 2;
		spin.Update();
		spin.Update();
		// Two updates with spinz 2 must give x 10 and z 4, so each Update is expected to turn by 5
		// about x and by spinz about z.
		Assert.Equal(new Vector3(10, 0, 4), spin.transform.eulerAngles);
	}

	[Fact]
	public void RotateTurnsByDeltaTimeAboutXAndY () {
		var r = Make<rotate>();
		Time.deltaTime = 0.5f;
		r.Update();
		Assert.Equal(new Vector3(0.5f, 0.5f, 0), r.transform.eulerAngles);
	}

	[Fact]
	public void SoundOffOnFlipsVolumeOnClicksOnly () {
		var sound = Make<SoundOffOn>();
		var audio = sound.GetComponent<AudioSource>();
		Event.current.type = EventType.Repaint;
		sound.OnGUI();
		// A repaint leaves the volume at 1; each click then toggles it, 1 to 0 and back to 1.
		Assert.Equal(1, audio.volume);
		Event.current.type = EventType.MouseDown;
		sound.OnGUI();
		Assert.Equal(0, audio.volume);
		sound.OnGUI();
		Assert.Equal(1, audio.volume);
	}

	[Fact]
	public void ScenesLoadTheirLevelWhenTheTimerRunsOut () {
		Time.deltaTime = 1;
		foreach (var (update, seconds, level) in new (Action, int, int)[] {
			(Make<scene1>().Update, 10, 1), (Make<scene5>().Update, 10, 3), (Make<scene6>().Update, 5, 6),
			(Make<scene7>().Update, 10, 4), (Make<scene8>().Update, 10, 8) }) {
			Application.loadedLevel = -1;
			// With deltaTime 1 each update is one second: for scene6, four updates must leave the
			// level at -1 and the fifth must load level 6.
			for (int i = 1; i < seconds; i++) update();
			Assert.Equal(-1, Application.loadedLevel);
			update();
			Assert.Equal(level, Application.loadedLevel);
		}
	}

	[Fact]
	public void UnderwaterSwitchesFogOnWhenEnteredAndOffWhenLeft () {
		var water = Make<underwater>();
		water.skybox = new Material();
		water.OnTriggerEnter(new Collider());
		Assert.True(RenderSettings.fog);
		Assert.Equal(water.fogColor, RenderSettings.fogColor);
		Assert.Equal(water.fogDensity, RenderSettings.fogDensity);
		Assert.Same(water.skybox, RenderSettings.skybox);
		water.OnTriggerExit();
		Assert.False(RenderSettings.fog);
	}

	[Fact]
	public void HostRunsTheNamedScriptAndRefusesAnUnknownName () {
		var output = new StringWriter();
		Console.SetOut(output);
		var host = typeof(Spin).Assembly.EntryPoint;
		// Three frames of 2 seconds give scene6 six seconds, past its five, so frame 3 must report
		// level 6.
		Assert.Equal(0, host.Invoke(null, new object[] { new[] { "scene6", "3", "2" } }));
		Assert.Matches("frame 3: .* level 6", output.ToString());
		Assert.Equal(1, host.Invoke(null, new object[] { new[] { "Nope" } }));
	}
}
