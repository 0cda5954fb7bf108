using UnityEngine;

/// <summary>
/// 粒子特效: builds a UI effect (a view under Resources/Particle) under a parent widget.
/// </summary>
public class ParticleSingleton
{
	public static readonly ParticleSingleton Instance = new ParticleSingleton();

	private ParticleSingleton() {}

	public GameObject ParticleInstantiatOnNGUI(eParticleType _Type, Transform _Parent)
	{
		// The view is named after the member without its "e", e.g. Particle/MapCurrentNormalMaxLevel.
		GameObject _prefab = Resources.Load("Particle/" + _Type.ToString().Substring(1)) as GameObject;
		return NGUITools.AddChild(_Parent.gameObject, _prefab);
	}
}
