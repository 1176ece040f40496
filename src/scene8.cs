using UnityEngine;

[System.Serializable]
public class scene8 : MonoBehaviour {
	
	public float timer = 10;
	// Update is called once per frame
	public virtual void Update () {
		timer -= Time.deltaTime;
		if (timer <= 0) {
			// Loads build index 8 when the countdown drops to zero or below.
			Application.LoadLevel (8);
		}
	}

    public virtual void Main() {}
}
