/*
 * Displays one sign-in day: its day number, item icon, count and a claimed mark. Awake finds each
 * part by child name, and UpdateInfoMessage sets them all from a SignedEntity.
 */
using UnityEngine;

public class SingedInItem : MonoBehaviour {
    //IDLabel
    private UILabel _dayLabel;
    //物品
    private UISprite _concreteProductBg;
    //是否领取
    private UISprite _isGetSprite;

    private UILabel _numLabel;


    void Awake () 
    {
        Init();
    }

    void Start()
    {
        
    }

    void Init()
    {
        //签到天数
        _dayLabel = transform.FindChild("DayLabel").GetComponent<UILabel>();
        //当前签到的图片物品
        _concreteProductBg = transform.FindChild("ConcreteProductBg").GetComponent<UISprite>();
        //用于显示是否领取的精灵图片
        _isGetSprite = transform.FindChild("Sprite").GetComponent<UISprite>();
        // The child names must exist under this item, because Awake runs Init and FindChild would
        // otherwise return null before GetComponent.
        _numLabel = transform.FindChild("NumLabel").GetComponent <UILabel>();

    }

    /// <summary>
    /// 签到界面中更新签到情况
    /// </summary>
    /// <param name="_SignedEntity"></param>
    public void UpdateInfoMessage(SignedEntity _SignedEntity , int _Index)
    {
        // For example, Day 3 shows as "Day3", and a Count of 5 shows as "*5" on the count label
        // below.
        _dayLabel.text = "Day" + _SignedEntity.Day.ToString () ;
        _concreteProductBg.spriteName = _SignedEntity.IconName;
        // MakePixelPerfect resizes the sprite to the native size of the newly named image.
        _concreteProductBg.MakePixelPerfect();
        _numLabel.text = "*" + _SignedEntity.Count.ToString();

        if (_Index == 0)
        {
            _isGetSprite.gameObject.SetActive(false);
        }

        // Claimed days show the mark and hide the count. Unclaimed days hide the mark and show the
        // count.
        if (_SignedEntity.isGet)
        {
            //已领取
            _isGetSprite.gameObject.SetActive(true);
            _numLabel.gameObject.SetActive(false);
        }
        else
        {
            _isGetSprite.gameObject.SetActive(false);
            _numLabel.gameObject.SetActive(true);
        }
    }
}
