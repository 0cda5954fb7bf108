using UnityEngine;

/// <summary>
/// 提示信息: short messages at the top right of the current UI root, one label each under
/// "InfoMessages". Quit clears them (a closing window calls it).
/// </summary>
public class InfoSingleton
{
	public static readonly InfoSingleton Instance = new InfoSingleton();

	//消息的父物体, dies with its scene
	private GameObject _messages;

	private InfoSingleton() {}

	public void Add(string _Message)
	{
		UILabel _label = new GameObject("Info").AddComponent<UILabel>();
		_label.transform.parent = GetMessages().transform;
		_label.text = _Message;
	}

	public void Add(string _Message1, string _Message2)
	{
		Add(_Message1);
		Add(_Message2);
	}

	public void Quit()
	{
		if (_messages != null)
		{
			Object.Destroy(_messages);
		}
		_messages = null;
	}

	private GameObject GetMessages()
	{
		if (_messages == null)
		{
			_messages = new GameObject("InfoMessages");
			UIRoot _root = Object.FindObjectOfType<UIRoot>();
			if (_root != null)
			{
				_messages.transform.parent = _root.transform;
			}
		}
		return _messages;
	}
}
