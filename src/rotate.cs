using UnityEngine;

[System.Serializable]
public class rotate : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
		
	}
	
    // Update is called once per frame
    public virtual void Update() {
        // Rotates one degree per second about local x, and about world y below.
        transform.Rotate(Vector3.right * Time.deltaTime);
        transform.Rotate(Vector3.up * Time.deltaTime, Space.World);
    }

    public virtual void Main() {}
}
