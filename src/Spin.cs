/*
 * Rotates the object every frame by spinx, spiny, spinz degrees, so speed follows frame rate.
 */
using UnityEngine;

[System.Serializable]
public class Spin : MonoBehaviour
{
	public int	spinx = 5;
	public int	spiny;
	public int	spinz;
	
	public virtual void Update ()
	{
		transform.Rotate(spinx,spiny,spinz);
	}

    public virtual void Main() {}
}
