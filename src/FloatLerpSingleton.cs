using UnityEngine;
using System.Collections;

/// <summary>
/// 数值渐变: counts from one value to another over a time in unscaled time (the results panel
/// counts while the game is paused), through iTween.ValueTo on the target: its update method gets
/// the value each frame as an int or a float, whichever it takes, then its completion method runs.
/// An empty method name means none.
/// </summary>
public class FloatLerpSingleton
{
	public static readonly FloatLerpSingleton Instance = new FloatLerpSingleton();

	private FloatLerpSingleton() {}

	public void FloatLerpMethodOneShot(float _From, float _To, float _Time, GameObject _Target, string _OnUpdate, string _OnComplete)
	{
		Hashtable _args = iTween.Hash("from", _From, "to", _To, "time", _Time, "ignoretimescale", true);
		if (!string.IsNullOrEmpty(_OnUpdate))
			_args["onupdate"] = _OnUpdate;
		if (!string.IsNullOrEmpty(_OnComplete))
			_args["oncomplete"] = _OnComplete;
		iTween.ValueTo(_Target, _args);
	}
}
