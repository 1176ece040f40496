using UnityEngine;

[System.Serializable]
public class scene7 : MonoBehaviour {
	
	public float timer = 10;
	// Update is called once per frame
	public virtual void Update () {
		timer -= Time.deltaTime;
		if (timer <= 0) {
			// Loads build index 4 after ten seconds of frame time elapse.
			Application.LoadLevel (4);
		}
	}

    public virtual void Main() {}
}
