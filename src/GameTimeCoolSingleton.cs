/*
 * Keeps the start times of the car and gun endless cooldowns. They are loaded from PlayerPrefs
 * when Instance is first read and written back on every change as comma-separated year, month,
 * day, hour, minute and second. A missing or unreadable value loads as DateTime.MaxValue.
 */
using UnityEngine;
using System;

public class GameTimeCoolSingleton
{
    public static readonly GameTimeCoolSingleton Instance = new GameTimeCoolSingleton();
    private DateTime _startCarEndLessTime;
    private DateTime _startGunEndLessTime;

    private GameTimeCoolSingleton()
    {
        Init();
    }

    private void Init()
    {
        LoadDateTime();
    }

    public DateTime GetDateTime(eMatchLevelType _Type)
    {
        // Returned for any type other than the two endless ones.
        DateTime time = System.DateTime.MaxValue;

        switch (_Type)
        {
            case eMatchLevelType.GunEndLess:
                time = this._startGunEndLessTime;
                break;
            case eMatchLevelType.CarEndLess:
                time = this._startCarEndLessTime;
                break;
        }
        return time;
    }

    public void StartGameTimeCd(eMatchLevelType _Type, DateTime _Time)
    {
        switch (_Type)
        {
            case eMatchLevelType.GunEndLess:
                this._startGunEndLessTime = _Time;
                break;
            case eMatchLevelType.CarEndLess:
                this._startCarEndLessTime = _Time;
                break;
        }

        // Writes both keys. A time never set stays MaxValue, saves as 9999,12,31,23,59,59 and
        // loads back as a date still far ahead.
        SaveDateTime();
    }

    private void LoadDateTime()
    {
        string _car = PlayerPrefs.GetString("Key_GameTimeCd_CarEndLessDateTime", string.Empty);
        string _gun = PlayerPrefs.GetString("Key_GameTimeCd_GunEndLessDateTime", string.Empty);

        _startCarEndLessTime = GetDateTime(_car);
        _startGunEndLessTime = GetDateTime(_gun);
    }

    private void SaveDateTime()
    {
        // Only whole seconds are stored, so milliseconds are dropped.
        string _car = this._startCarEndLessTime.Year + ","
            + this._startCarEndLessTime.Month + ","
            + this._startCarEndLessTime.Day + ","
            + this._startCarEndLessTime.Hour + ","
            + this._startCarEndLessTime.Minute + ","
            + this._startCarEndLessTime.Second;

        string _gun = this._startGunEndLessTime.Year + ","
            + this._startGunEndLessTime.Month + ","
            + this._startGunEndLessTime.Day + ","
            + this._startGunEndLessTime.Hour + ","
            + this._startGunEndLessTime.Minute + ","
            + this._startGunEndLessTime.Second;

        PlayerPrefs.SetString("Key_GameTimeCd_CarEndLessDateTime", _car);
        PlayerPrefs.SetString("Key_GameTimeCd_GunEndLessDateTime", _gun);
    }

    /// <summary>
    /// Overload of the public GetDateTime, chosen by its string argument.
    /// </summary>
    private DateTime GetDateTime(string _Str)
    {
        string[] _b = _Str.Split(',');
        DateTime time;

        // An empty string splits into one empty part, so int.Parse throws. Fewer than six parts or
        // an impossible date also throw, and all of these fall to the catch.
        try
        {
            int _bY = int.Parse(_b[0]);
            int _bM = int.Parse(_b[1]);
            int _bD = int.Parse(_b[2]);
            int _bHou = int.Parse(_b[3]);
            int _bMin = int.Parse(_b[4]);
            int _bSec = int.Parse(_b[5]);

            time = new DateTime(_bY, _bM, _bD, _bHou, _bMin, _bSec);
        }
        catch
        {
            time = System.DateTime.MaxValue;
        }

        return time;
    }
}
