using UnityEngine;

/// <summary>
/// Spins the object about its Y axis at 10 degrees per second from -160, keeping its current X and
/// Z.
/// </summary>
public class GoRotation : MonoBehaviour {

	private float _x = 0;
	private float _z = 0;
	private float _value = 0;
	private float _speed = 10;
	// Use this for initialization
	void Start () {
		_x = this.transform.localEulerAngles.x;
		_z = this.transform.localEulerAngles.z;
		_value = -160;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Uses NGUI's RealTime, so the spin continues while Time.timeScale is 0.
		_value += RealTime.deltaTime * _speed;
		this.transform.eulerAngles = new Vector3(this.transform.eulerAngles.x, _value, this.transform.eulerAngles.z);
	}
}
