using UnityEngine;

[System.Serializable]
public class scene5 : MonoBehaviour {
	
	public float timer = 10;
	// Update is called once per frame
	public virtual void Update () {
		timer -= Time.deltaTime;
		if (timer <= 0) {
			// After ten seconds, loads build index 3; stays there if never reached.
			Application.LoadLevel (3);
		}
	}

    public virtual void Main() {}
}
