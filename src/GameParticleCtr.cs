using UnityEngine;

/// <summary>
/// 受伤特效: on the in-level UI root (GameUIController). A short red flash on each hit and a red
/// frame that stays while health is very low.
/// </summary>
public class GameParticleCtr : MonoBehaviour
{
	public static GameParticleCtr Instance;

	private GameObject _minusHpEffect;
	private GameObject _hpVeryLowEffect;
	private float _minusHpTime = 0.3f;

	void Awake()
	{
		Instance = this;
		_minusHpEffect = AddEffect("MinusHpEffect");
		_hpVeryLowEffect = AddEffect("HpVeryLowEffect");
	}

	private GameObject AddEffect(string _Name)
	{
		GameObject _effect = new GameObject(_Name);
		_effect.transform.parent = transform;
		_effect.layer = gameObject.layer;
		_effect.AddComponent<UISprite>().color = Color.red;
		_effect.SetActive(false);
		return _effect;
	}

	public void PlayMinusHp()
	{
		_minusHpEffect.SetActive(true);
		CancelInvoke("HideMinusHp");
		Invoke("HideMinusHp", _minusHpTime);
	}

	private void HideMinusHp()
	{
		_minusHpEffect.SetActive(false);
	}

	public void PlayHpVeryLow(bool _IsVeryLow)
	{
		_hpVeryLowEffect.SetActive(_IsVeryLow);
	}

	public void HideHPVeryLow()
	{
		_hpVeryLowEffect.SetActive(false);
	}
}
