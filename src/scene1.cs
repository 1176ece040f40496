using UnityEngine;

[System.Serializable]
public class scene1 : MonoBehaviour {

	public float timer = 10;
	// Update is called once per frame
	public virtual void Update () {
		timer -= Time.deltaTime;
		if (timer <= 0) {
			// Loads build index 1 once the ten second countdown reaches zero.
			Application.LoadLevel (1);
		}
	}

    public virtual void Main() {}
}
