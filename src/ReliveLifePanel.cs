using UnityEngine;

/// <summary>
/// 复活面板: opened by GameUIController.ShowReliveLife after a lethal hit. Revive buys the revive prop
/// with gold coins (GameSingleton.BackToLifePropEntity, which no one owns) and uses it at once; give up
/// settles the level as a fail. Instance is set while the panel is open.
/// </summary>
public class ReliveLifePanel : MonoBehaviour
{
	public static ReliveLifePanel Instance;

	void Awake()
	{
		Instance = this;
		transform.FindChild("Bg/PriceLabel").GetComponent<UILabel>().text = GameSingleton.Instance.BackToLifePropEntity.GoldCoinPrice.ToString();
		UIEventListener.Get(transform.FindChild("Bg/ReliveBtn").gameObject).onClick = ReliveOnClick;
		UIEventListener.Get(transform.FindChild("Bg/GiveUpBtn").gameObject).onClick = GiveUpOnClick;
	}

	void OnDestroy()
	{
		if (Instance == this)
			Instance = null;
	}

	private void ReliveOnClick(GameObject _Go)
	{
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		PropEntity _prop = GameSingleton.Instance.BackToLifePropEntity;
		if (PaySingleton.Instance.UseCoinBuyProp(_prop, 1)._eLostCause != eLostCause.None)
		{
			InfoSingleton.Instance.Add("You don't have enough coins, please recharge");
			return;
		}
		InfoSingleton.Instance.Add("-" + _prop.GoldCoinPrice + "Coin,+" + _prop.Name);
		_prop.Count--;
		GameUIController.Instance.HideReliveLife();
		GameManager.Instance.UseBackToLifeProp();
	}

	private void GiveUpOnClick(GameObject _Go)
	{
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		GameUIController.Instance.HideReliveLife();
		GameManager.Instance.StatementGameDataMethod(false, ePlayerDeadReasonType.None);
	}
}
