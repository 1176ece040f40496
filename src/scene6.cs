using UnityEngine;

[System.Serializable]
public class scene6 : MonoBehaviour
{
	public float timer = 5;
	// Update is called once per frame
	public virtual void Update ()
	{
		timer -= Time.deltaTime;
		if (timer <= 0)
		{
			// Half the other timers: five seconds, then loads build index 6.
			Application.LoadLevel (6);
		}
	}

    public virtual void Main() {}
}
