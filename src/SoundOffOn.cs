using UnityEngine;

[System.Serializable]
public class SoundOffOn : MonoBehaviour {

	public virtual void OnGUI () {
		// OnGUI can run several times per frame, flipping volume each call.
		if(GetComponent<AudioSource>().volume == 1)
			GetComponent<AudioSource>().volume = 0;
		else
			GetComponent<AudioSource>().volume = 1;
	}

    public virtual void Main() {}
}
