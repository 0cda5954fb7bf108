using UnityEngine;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// 数值渐变: counts from one value to another over a time in unscaled time (the results panel
/// counts while the game is paused), calling the target's update method by name each frame with
/// the value as an int or a float, whichever that method takes, then its completion method.
/// An empty method name means none.
/// </summary>
public class FloatLerpSingleton
{
	public static readonly FloatLerpSingleton Instance = new FloatLerpSingleton();

	private FloatLerpRunner _runner;

	private FloatLerpSingleton() {}

	public void FloatLerpMethodOneShot(float _From, float _To, float _Time, GameObject _Target, string _OnUpdate, string _OnComplete)
	{
		// The runner lives on a hidden object kept across scenes; it is made again if it was lost.
		if (_runner == null)
		{
			GameObject _go = new GameObject("FloatLerpRunner");
			Object.DontDestroyOnLoad(_go);
			_runner = _go.AddComponent<FloatLerpRunner>();
		}
		_runner.Lerps.Add(new FloatLerpRunner.Lerp { From = _From, To = _To, Time = _Time, Target = _Target, OnUpdate = _OnUpdate, OnComplete = _OnComplete });
	}
}

/// <summary>
/// Runs FloatLerpSingleton's count-ups, one step a frame.
/// </summary>
public class FloatLerpRunner : MonoBehaviour
{
	public class Lerp
	{
		public float From, To, Time, Elapsed;
		public GameObject Target;
		public string OnUpdate, OnComplete;
	}

	public List<Lerp> Lerps = new List<Lerp>();

	void Update()
	{
		// A copy, so a completion method may start new count-ups.
		foreach (Lerp _lerp in Lerps.ToArray())
		{
			// A target destroyed mid-count (its panel closed) just drops the count.
			if (_lerp.Target == null)
			{
				Lerps.Remove(_lerp);
				continue;
			}
			_lerp.Elapsed += UnityEngine.Time.unscaledDeltaTime;
			bool _done = _lerp.Elapsed >= _lerp.Time;
			float _value = _done ? _lerp.To : _lerp.From + (_lerp.To - _lerp.From) * _lerp.Elapsed / _lerp.Time;
			Call(_lerp.Target, _lerp.OnUpdate, _value);
			if (_done)
			{
				Lerps.Remove(_lerp);
				Call(_lerp.Target, _lerp.OnComplete, null);
			}
		}
	}

	// Calls the first method of that name on the target's components, converting the value to the
	// method's parameter type.
	private static void Call(GameObject _Target, string _Method, object _Value)
	{
		if (string.IsNullOrEmpty(_Method))
		{
			return;
		}
		foreach (MonoBehaviour _mb in _Target.GetComponents<MonoBehaviour>())
		{
			MethodInfo _info = _mb.GetType().GetMethod(_Method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (_info == null)
			{
				continue;
			}
			ParameterInfo[] _params = _info.GetParameters();
			object[] _args = new object[0];
			if (_params.Length == 1)
			{
				float _f = (float)_Value;
				_args = new object[] { _params[0].ParameterType == typeof(int) ? (object)(int)System.Math.Round(_f) : _f };
			}
			_info.Invoke(_mb, _args);
			return;
		}
		Debug.LogError("FloatLerp: no method " + _Method + " on " + _Target.name);
	}
}
