using UnityEngine;

[System.Serializable]
public class SoundOffOn : MonoBehaviour {

	public virtual void OnGUI () {
		// OnGUI runs for every GUI event: flip on a click only.
		if(Event.current.type != EventType.MouseDown) return;
		if(GetComponent<AudioSource>().volume == 1)
			GetComponent<AudioSource>().volume = 0;
		else
			GetComponent<AudioSource>().volume = 1;
	}

    public virtual void Main() {}
}
